/*
 * Checks the spell and skill-hint lookup tables against their own data: per-class spell rows, icon
 * and level lookups, exact-key attribute searches, and how table-based and formula-based hint
 * stats move from one skill level to the next. Most expected values come from the catalog or the
 * Globals constants, with the MeteorStrike figures and the zero results for Spell.None written out
 * directly.
 */
using System.Linq;

public class CatalogTests
{
    [Theory]
    [InlineData(MirClass.Warrior, 0)]
    [InlineData(MirClass.Wizard, 1)]
    [InlineData(MirClass.Taoist, 2)]
    [InlineData(MirClass.Assassin, 3)]
    [InlineData(MirClass.Archer, 4)]
    [InlineData(MirClass.Monk, 5)]
    public void SpellCatalog_ForListsTheClassRowInOrder(MirClass cls, int row)
    {
        // AllEntries holds 17 spells per class, in the row order above; for example, Taoist is row
        // 2, so its spells are entries 34 through 50.
        var expected = SpellCatalog.AllEntries.Skip(row * 17).Take(17).Select(e => e.Spell);

        Assert.Equal(expected, SpellCatalog.For(cls));
    }

    [Fact]
    public void SpellCatalog_IconAndRequiredLevelComeFromTheTable()
    {
        Assert.Equal(52, SpellCatalog.IconOf(Spell.MeteorStrike));
        Assert.Equal(65, SpellCatalog.RequiredLevelFor(Spell.MeteorStrike));
        // Spell.None yields zero for both lookups.
        Assert.Equal(0, SpellCatalog.IconOf(Spell.None));
        Assert.Equal(0, SpellCatalog.RequiredLevelFor(Spell.None));
    }

    [Fact]
    public void SkillHintCatalog_ForFindsTheSpellEntry()
    {
        var slaying = SkillHintCatalog.For(Spell.Slaying);

        Assert.Equal(MirClass.Warrior, slaying.Class);
        // Each Slaying stat's Levels array must match the Globals array for that stat, in the
        // order DC, ACC, AGIL.
        Assert.Equal(new[] { Globals.SlayingDC, Globals.SlayingACC, Globals.SlayingAGIL }, slaying.Stats.Select(s => s.Levels));
        Assert.Null(SkillHintCatalog.For(Spell.None));
    }

    [Fact]
    public void SkillHintCatalog_AttributeLookupsMatchExactKeys()
    {
        Assert.Equal(Spell.Fencing, SkillHintCatalog.ForAttribute("FencingBonus").Spell);
        // Keys are case-sensitive, so the lowercase spelling finds nothing.
        Assert.Null(SkillHintCatalog.ForAttribute("fencingbonus"));
        Assert.Null(SkillHintCatalog.ForAttribute("NoSuchBonus"));
        // A null key gives null.
        Assert.Null(SkillHintCatalog.ForAttribute(null));
        Assert.Equal(MirClass.Wizard, SkillHintCatalog.ClassForAttribute("FireWallPVE"));
        Assert.Null(SkillHintCatalog.ClassForAttribute("NoSuchBonus"));
    }

    [Fact]
    public void SkillHintCatalog_TableStatClampsAtTheLastLevel()
    {
        var stat = SkillHintCatalog.For(Spell.Fencing).Stats[0];
        int last = Globals.FencingLevels.Length - 1;

        // Current reads the table at the given level and Next reads it at level + 1, so level 1
        // gives FencingLevels[1] and FencingLevels[2].
        Assert.Equal(Globals.FencingLevels[1], SkillHintCatalog.Current(stat, 1));
        Assert.Equal(Globals.FencingLevels[2], SkillHintCatalog.Next(stat, 1));
        // At the last index Next cannot step past the table, so it equals Current, and any higher
        // level, here last + 3, also reads the last entry.
        Assert.Equal(SkillHintCatalog.Current(stat, last), SkillHintCatalog.Next(stat, last));
        Assert.Equal(Globals.FencingLevels[last], SkillHintCatalog.Current(stat, last + 3));
    }

    [Fact]
    public void SkillHintCatalog_FormulaStatGrowsByLevel()
    {
        var stat = SkillHintCatalog.For(Spell.MasterSummoner).Stats[0];

        // A formula stat is the base rate plus level times the per-level bonus, so at level 2
        // Current uses 2 and Next uses 3.
        Assert.Equal(Globals.MasterSummonerRate + 2 * Globals.MasterSummonerBonusPerLevel, SkillHintCatalog.Current(stat, 2));
        Assert.Equal(Globals.MasterSummonerRate + 3 * Globals.MasterSummonerBonusPerLevel, SkillHintCatalog.Next(stat, 2));
    }
}
