/// <summary>
/// Plain data holders for one skill tooltip, with no logic of their own. SkillHintEntry ties a
/// Spell and MirClass to text keys, an array of SkillHintStat values, an ordered list of
/// SkillHintArg items and a SkillHintDisplay layout whose Stats hold per-line SkillHintDisplayStat
/// settings. SkillHintArg.Stat defaults to -1 unless a value is passed. Every array field except
/// SkillHintStat.Levels starts empty rather than null, while Name, BonusKey, Spell and Display get
/// no initial value.
/// </summary>
public sealed class SkillHintStat
{
    public int[] Levels;
    public int Const;
    public bool Formula;
    public int Base;
    public int PerLevel;
}

public enum SkillHintArgKind
{
    Cost,
    Level,
    LevelValue,
    Current,
    Next,
    CurrentPlus,
    CurrentPlusHoly,
    Const,
    ConstPlus,
    FormulaCurrent,
    FormulaNext,
    FormulaPlus
}

public sealed class SkillHintArg
{
    public SkillHintArgKind Kind;
    public int Stat = -1;

    public SkillHintArg() { }
    public SkillHintArg(SkillHintArgKind kind, int stat = -1)
    {
        Kind = kind;
        Stat = stat;
    }
}

public sealed class SkillHintDisplayStat
{
    public string Label = "";
    public bool Plus;
    public string Suffix = "";
    public bool HolyBonus;
    public bool WithBonus = true;
}

public sealed class SkillHintDisplay
{
    public string Name;
    public bool Bullet;
    public bool BonusIncludesHoly;
    public bool DamageTemplate;
    public string Description = "";
    public bool BlankAfterName = true;
    public string Sep = " - ";
    public string TotalLabel = "Total Skill Stats + Bonus";
    public SkillHintDisplayStat[] Stats = System.Array.Empty<SkillHintDisplayStat>();
}

public sealed class SkillHintEntry
{
    public Spell Spell;
    public MirClass Class;
    public string BonusKey;
    public ClientTextKeys DescriptionKey;
    public string[] AttributeKeys = System.Array.Empty<string>();
    public SkillHintStat[] Stats = System.Array.Empty<SkillHintStat>();
    public SkillHintArg[] Args = System.Array.Empty<SkillHintArg>();
    public SkillHintDisplay Display;
}
