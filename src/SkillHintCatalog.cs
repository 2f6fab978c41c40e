/*
 * Holds a fixed catalog of skill-hint descriptions, one entry per spell, which the static
 * constructor builds once and then indexes by spell and by attribute key string. Each entry pairs
 * a spell with its class, its attribute keys and its description text key. It also carries a list
 * of stat sources (per-level tables, constants, or a base-plus-per-level formula) and a list of
 * argument descriptors whose integer points into that stat list. Callers find an entry through For
 * or ForAttribute, then use Current and Next to turn its table or formula stats into numbers for a
 * skill level. The short builder methods at the bottom create the stat, argument, key and display
 * objects the table is written with.
 */
using System.Linq;

/// <summary>
/// Shared engine-skill descriptions for hints.
/// </summary>
public static class SkillHintCatalog
{
    /// <summary>
    /// The full list in declaration order, grouped by class: Warrior, Wizard, Taoist, Assassin,
    /// Archer, then Monk. The array reference cannot be reassigned, but its slots can. The two
    /// lookup dictionaries are filled once from the original contents, so replacing a slot later
    /// leaves For and ForAttribute still returning the old entry.
    /// </summary>
    public static readonly SkillHintEntry[] Entries;

    /// <summary>
    /// Runs once, before any static member is first used. Static field initializers, such as the
    /// class key arrays, run before this body. Inside it the order matters: Entries must be fully
    /// built before the indexing loop reads it. The readonly dictionaries can only be assigned here
    /// or in an initializer, so the index has to be built in this body.
    /// </summary>
    static SkillHintCatalog()
    {
        // Argument lists mostly share one shape: Cost, then Cur for each stat, then Nxt for each,
        // then a plus value (Pls, or PlsH) for each, then Const or ConstP for trailing constant
        // stats. The integer is a position in that entry's Stats, so adding or reordering stats
        // means renumbering the args. For example, ImmortalShield's Stats are {table, C(40)}, so
        // Const(1) names the 40. A Cur in a plus slot (Redemption, EnergyShield) matches a display
        // stat with WithBonus = false. Every Assassin, Archer and Monk entry leaves Display unset.
        Entries = new[]
        {
            new SkillHintEntry { Spell = Spell.Fencing, Class = MirClass.Warrior, AttributeKeys = Bonus("Fencing"), BonusKey = "FencingBonus", DescriptionKey = ClientTextKeys.FencingSkillDescription,
                Stats = new[] { A(Globals.FencingLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "Fencing", Description = "Increase accuracy.", Stats = new[] { new SkillHintDisplayStat { Label = "Acc", Plus = true } } } },
            new SkillHintEntry { Spell = Spell.Slaying, Class = MirClass.Warrior, AttributeKeys = Bonus("Slaying"), BonusKey = "SlayingBonus", DescriptionKey = ClientTextKeys.SlayingSkillDescription,
                Stats = new[] { A(Globals.SlayingDC), A(Globals.SlayingACC), A(Globals.SlayingAGIL) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), Pls(0), Pls(1), Pls(2) },
                Display = new SkillHintDisplay { Name = "Slaying", Description = "Increase DC/Acc/Agil.", Sep = " -  ",
                    Stats = new[] { new SkillHintDisplayStat { Label = "DC", Plus = true }, new SkillHintDisplayStat { Label = "Acc", Plus = true }, new SkillHintDisplayStat { Label = "Agil", Plus = true } } } },
            new SkillHintEntry { Spell = Spell.Thrusting, Class = MirClass.Warrior, AttributeKeys = PvP("Thrusting"), DescriptionKey = ClientTextKeys.ThrustingSkillDescription,
                Args = new[] { Cost() }, Display = DamageHint("Thrusting") },
            new SkillHintEntry { Spell = Spell.IceSwordBreak, Class = MirClass.Warrior, AttributeKeys = PvP("IceSwordBreak"), DescriptionKey = ClientTextKeys.IceSwordBreakSkillDescription,
                Args = new[] { Cost() }, Display = DamageHint("IceSwordBreak") },
            new SkillHintEntry { Spell = Spell.CrossHalfMoon, Class = MirClass.Warrior, AttributeKeys = PvP("CrossHalfMoon"), DescriptionKey = ClientTextKeys.CrossHalfMoonSkillDescription,
                Args = new[] { Cost() }, Display = DamageHint("CrossHalfMoon") },
            new SkillHintEntry { Spell = Spell.ShoulderDash, Class = MirClass.Warrior, AttributeKeys = Bonus("ShoulderDash"), BonusKey = "ShoulderDashBonus", DescriptionKey = ClientTextKeys.ShoulderDashSkillDescription,
                Stats = new[] { A(Globals.ShoulderDashLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "ShoulderDash", Description = "Increase push range.", Stats = new[] { new SkillHintDisplayStat { Label = "Push", Suffix = " steps" } } } },
            new SkillHintEntry { Spell = Spell.TwinDrakeBlade, Class = MirClass.Warrior, AttributeKeys = PvP("TwinDrakeBlade"), DescriptionKey = ClientTextKeys.TwinDrakeBladeSkillDescription,
                Stats = PvPMvP(Globals.TwinDrakeBladePlayerChanceLevels, Globals.TwinDrakeBladePlayerTimeLevels, Globals.TwinDrakeBladeMonsterChanceLevels, Globals.TwinDrakeBladeMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("TwinDrakeBlade") },
            new SkillHintEntry { Spell = Spell.Entrapment, Class = MirClass.Warrior, AttributeKeys = Bonus("Entrapment"), BonusKey = "EntrapmentBonus", DescriptionKey = ClientTextKeys.EntrapmentSkillDescription,
                Stats = new[] { A(Globals.EntrapmentTimes) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "Entrapment", Description = "Increase Paralysis time.", Stats = new[] { new SkillHintDisplayStat { Label = "Paralyses Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.FlamingSword, Class = MirClass.Warrior, AttributeKeys = PvP("FlamingSword"), DescriptionKey = ClientTextKeys.FlamingSwordSkillDescription,
                Stats = new[] { C(10) }, Args = new[] { Cost(), Const(0) }, Display = DamageHint("FlamingSword") },
            new SkillHintEntry { Spell = Spell.SoulRage, Class = MirClass.Warrior, AttributeKeys = Bonus("SoulRage"), BonusKey = "SoulRageBonus", DescriptionKey = ClientTextKeys.SoulRageSkillDescription,
                Stats = new[] { A(Globals.SoulRageRangeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "SoulRage", Description = "Increase monster call range.", Stats = new[] { new SkillHintDisplayStat { Label = "Call Range", Suffix = " steps" } } } },
            new SkillHintEntry { Spell = Spell.Defiance, Class = MirClass.Warrior, AttributeKeys = Bonus("Defiance"), BonusKey = "DefianceBonus", DescriptionKey = ClientTextKeys.DefianceSkillDescription,
                Stats = new[] { A(Globals.DefianceRateLevels), A(Globals.DefianceTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), PlsH(0), PlsH(1) },
                Display = new SkillHintDisplay { Name = "Defiance", Description = "Increase stats and time.", BonusIncludesHoly = true, Stats = new[] { new SkillHintDisplayStat { Label = "Increase AC/AMC/DC by", Suffix = "%" }, new SkillHintDisplayStat { Label = "Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.CounterAttack, Class = MirClass.Warrior, AttributeKeys = Bonus("CounterAttack"), BonusKey = "CounterAttackBonus", DescriptionKey = ClientTextKeys.CounterAttackSkillDescription,
                Stats = new[] { A(Globals.CounterAttackRateLevels), A(Globals.CounterAttackTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), Pls(0), Pls(1) },
                Display = new SkillHintDisplay { Name = "CounterAttack", Description = "Increase damage reflection.", Stats = new[] { new SkillHintDisplayStat { Label = "Increase Reflect by", Suffix = "%" }, new SkillHintDisplayStat { Label = "Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.ImmortalShield, Class = MirClass.Warrior, AttributeKeys = Bonus("ImmortalShield"), BonusKey = "ImmortalShieldBonus", DescriptionKey = ClientTextKeys.ImmortalShieldSkillDescription,
                Stats = new[] { A(Globals.ImmortalShieldTimeLevels), C(40) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), Const(1) },
                Display = new SkillHintDisplay { Name = "ImmortalShield", Description = "Increase shield time.", Stats = new[] { new SkillHintDisplayStat { Label = "Immortal Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.SlashingBurst, Class = MirClass.Warrior, AttributeKeys = PvP("SlashingBurst"), DescriptionKey = ClientTextKeys.SlashingBurstSkillDescription,
                Stats = new[] { A(Globals.SlashingBurstRangeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0) }, Display = DamageHint("SlashingBurst") },
            new SkillHintEntry { Spell = Spell.Annihilation, Class = MirClass.Warrior, AttributeKeys = PvP("Annihilation"), DescriptionKey = ClientTextKeys.AnnihilationSkillDescription,
                Stats = new[] { C(20) }, Args = new[] { Cost(), Const(0) }, Display = DamageHint("Annihilation") },
            new SkillHintEntry { Spell = Spell.IceSword, Class = MirClass.Warrior, AttributeKeys = PvP("IceSword"), DescriptionKey = ClientTextKeys.IceSwordSkillDescription,
                Stats = PvPMvP(Globals.IceSwordPlayerChanceLevels, Globals.IceSwordPlayerTimeLevels, Globals.IceSwordMonsterChanceLevels, Globals.IceSwordMonsterTimeLevels).Append(C(10)).ToArray(),
                Args = PvPMvPArgs().Append(Const(4)).ToArray(), Display = DamageHint("IceSword") },
            new SkillHintEntry { Spell = Spell.Sacrifice, Class = MirClass.Warrior, AttributeKeys = Bonus("Sacrifice"), BonusKey = "SacrificeBonus", DescriptionKey = ClientTextKeys.SacrificeSkillDescription,
                Stats = new[] { A(Globals.SacrificeRateLevels), A(Globals.IncreaseDCRateLevels), A(Globals.SacrificeTimeLevels) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), PlsH(0), PlsH(1), PlsH(2) },
                Display = new SkillHintDisplay { Name = "Sacrifice", Description = "Sacrifice your stats for a high damage.", BonusIncludesHoly = true, Stats = new[] { new SkillHintDisplayStat { Label = "Decrease AC/AMC/HP by", Suffix = "%" }, new SkillHintDisplayStat { Label = "Increase DC by", Suffix = "%" }, new SkillHintDisplayStat { Label = "Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.FireBall, Class = MirClass.Wizard, AttributeKeys = Bonus("FireBall"), BonusKey = "FireBallBonus", DescriptionKey = ClientTextKeys.FireballSkillDescription,
                Stats = new[] { A(Globals.FireBallExtraBallLevels), C(12) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), Const(1) },
                Display = new SkillHintDisplay { Name = "FireBall", Description = "Increase extra hit target.", Stats = new[] { new SkillHintDisplayStat { Label = "Hits", Suffix = " targets" } } } },
            new SkillHintEntry { Spell = Spell.Repulsion, Class = MirClass.Wizard, AttributeKeys = Bonus("Repulsion"), BonusKey = "RepulsionBonus", DescriptionKey = ClientTextKeys.RepulsionSkillDescription,
                Stats = new[] { A(Globals.RepulsionDistanceLevels), A(Globals.RepulsionStunChanceLevels), A(Globals.RepulsionStunTimeLevels) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), Pls(0), Pls(1), Pls(2) },
                Display = new SkillHintDisplay { Name = "Repulsion", Description = "Push away surrounding targets using the power of fire.", Stats = new[] {
                    new SkillHintDisplayStat { Label = "Push them away", Suffix = " steps" },
                    new SkillHintDisplayStat { Label = "Chance to get stun", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.ElectricShock, Class = MirClass.Wizard, AttributeKeys = Bonus("ElectricShock"), BonusKey = "ElectricShockBonus", DescriptionKey = ClientTextKeys.ElectricShockSkillDescription,
                Stats = new[] { A(Globals.ElectricShockChanceLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "ElectricShock", Description = "Increase chance of tamming monsters.", Stats = new[] { new SkillHintDisplayStat { Label = "Chance", Suffix = "% to tame a monster" } } } },
            new SkillHintEntry { Spell = Spell.GreatFireBall, Class = MirClass.Wizard, AttributeKeys = Bonus("GreatFireBall"), BonusKey = "GreatFireBallBonus", DescriptionKey = ClientTextKeys.GreatFireballSkillDescription,
                Stats = new[] { A(Globals.GreatFireBallExtraBounceLevels), C(5) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), Const(1) },
                Display = new SkillHintDisplay { Name = "GreatFireBall", Description = "Increase extra Bounce target.", Stats = new[] { new SkillHintDisplayStat { Label = "Bounce", Suffix = " targets" } } } },
            new SkillHintEntry { Spell = Spell.FireWall, Class = MirClass.Wizard, AttributeKeys = PvP("FireWall"), DescriptionKey = ClientTextKeys.FireWallSkillDescription,
                Stats = new[] { A(Globals.FireWallTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0) }, Display = DamageHint("FireWall") },
            new SkillHintEntry { Spell = Spell.IceStorm, Class = MirClass.Wizard, AttributeKeys = PvP("IceStorm"), DescriptionKey = ClientTextKeys.IceStormSkillDescription,
                Stats = PvPMvP(Globals.IceStormPlayerChanceLevels, Globals.IceStormPlayerTimeLevels, Globals.IceStormMonsterChanceLevels, Globals.IceStormMonsterTimeLevels),
                Args = PvPMvPArgs() },
            new SkillHintEntry { Spell = Spell.MagicShield, Class = MirClass.Wizard, AttributeKeys = Bonus("MagicShield"), BonusKey = "MagicShieldBonus", DescriptionKey = ClientTextKeys.MagicShieldSkillDescription,
                Stats = new[] { A(Globals.MagicShieldRateLevels), A(Globals.MagicShieldTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), Pls(0), PlsH(1) },
                Display = new SkillHintDisplay { Name = "MagicShield", Description = "Increase absorb damage.\n\nTime scales with Holy stats", Stats = new[] {
                    new SkillHintDisplayStat { Label = "Increase Reduction by", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Time", Suffix = " minutes", HolyBonus = true } } } },
            new SkillHintEntry { Spell = Spell.FlameDisruptor, Class = MirClass.Wizard, AttributeKeys = PvP("FlameDisruptor"), DescriptionKey = ClientTextKeys.FlameDisruptorSkillDescription,
                Stats = PvPMvP(Globals.FlameDisruptorPlayerChanceLevels, Globals.FlameDisruptorPlayerTimeLevels, Globals.FlameDisruptorMonsterChanceLevels, Globals.FlameDisruptorMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("FlameDisruptor") },
            new SkillHintEntry { Spell = Spell.Mirroring, Class = MirClass.Wizard, AttributeKeys = Bonus("Mirroring"), BonusKey = "MirroringBonus", DescriptionKey = ClientTextKeys.MirroringSkillDescription,
                Stats = new[] { C(Globals.MirroringScalingStats) }, Args = new[] { Cost(), Const(0) } },
            new SkillHintEntry { Spell = Spell.FlameField, Class = MirClass.Wizard, AttributeKeys = PvP("FlameField"), DescriptionKey = ClientTextKeys.FlameFieldSkillDescription,
                Stats = PvPMvP(Globals.FlameFieldPlayerChanceLevels, Globals.FlameFieldPlayerTimeLevels, Globals.FlameFieldMonsterChanceLevels, Globals.FlameFieldMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("FlameField") },
            new SkillHintEntry { Spell = Spell.MagicBooster, Class = MirClass.Wizard, AttributeKeys = Bonus("MagicBooster"), BonusKey = "MagicBoosterBonus", DescriptionKey = ClientTextKeys.MagicBoosterSkillDescription,
                Stats = new[] { A(Globals.MagicBoosterRateLevels), A(Globals.MagicBoosterManaRateLevels), A(Globals.MagicBoosterTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), PlsH(0), PlsH(1), PlsH(2) },
                Display = new SkillHintDisplay { Name = "MagicBooster", Description = "Increase magical damage, but consume additional MP.\nStats/Mana and Time scales with Holy stats", BlankAfterName = false, Bullet = true, TotalLabel = "Total Skill Level + Bonus", BonusIncludesHoly = true, Stats = new[] {
                    new SkillHintDisplayStat { Label = "Increase MC by", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Mana consumption by", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.MeteorStrike, Class = MirClass.Wizard, AttributeKeys = PvP("MeteorStrike"), DescriptionKey = ClientTextKeys.MeteorStrikeSkillDescription,
                Stats = PvPMvP(Globals.MeteorStrikePlayerChanceLevels, Globals.MeteorStrikePlayerTimeLevels, Globals.MeteorStrikeMonsterChanceLevels, Globals.MeteorStrikeMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("MeteorStrike") },
            new SkillHintEntry { Spell = Spell.IceThrust, Class = MirClass.Wizard, AttributeKeys = PvP("IceThrust"), DescriptionKey = ClientTextKeys.IceThrustSkillDescription,
                Stats = PvPMvP(Globals.IceStormPlayerChanceLevels, Globals.IceStormPlayerTimeLevels, Globals.IceStormMonsterChanceLevels, Globals.IceStormMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("IceThrust") },
            new SkillHintEntry { Spell = Spell.Blink, Class = MirClass.Wizard, AttributeKeys = Bonus("Blink"), BonusKey = "BlinkBonus", DescriptionKey = ClientTextKeys.BlinkSkillDescription,
                Stats = new[] { A(Globals.BlinkRangeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "Blink", Description = "Increase teleport range.", TotalLabel = "Total Skill Level + Bonus", Stats = new[] { new SkillHintDisplayStat { Label = "Can teleport to maximum", Suffix = " steps" } } } },
            new SkillHintEntry { Spell = Spell.AlmightyPush, Class = MirClass.Wizard, AttributeKeys = PvP("AlmightyPush"), DescriptionKey = ClientTextKeys.AlmightyPushSkillDescription,
                Stats = PvPMvP(Globals.AlmightyPushPlayerChanceLevels, Globals.AlmightyPushPlayerTimeLevels, Globals.AlmightyPushMonsterChanceLevels, Globals.AlmightyPushMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("AlmightyPush") },
            new SkillHintEntry { Spell = Spell.PheonixExplosion, Class = MirClass.Wizard, AttributeKeys = PvP("PheonixExplosion"), DescriptionKey = ClientTextKeys.PheonixExplosionSkillDescription,
                Stats = PvPMvP(Globals.PheonixExplosionPlayerChanceLevels, Globals.PheonixExplosionPlayerTimeLevels, Globals.PheonixExplosionMonsterChanceLevels, Globals.PheonixExplosionMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("PheonixExplosion") },
            new SkillHintEntry { Spell = Spell.FireExplode, Class = MirClass.Wizard, AttributeKeys = PvP("FireExplode"), DescriptionKey = ClientTextKeys.FireExplodeSkillDescription,
                Stats = PvPMvP(Globals.FireExplodePlayerChanceLevels, Globals.FireExplodePlayerTimeLevels, Globals.FireExplodeMonsterChanceLevels, Globals.FireExplodeMonsterTimeLevels),
                Args = PvPMvPArgs(), Display = DamageHint("FireExplode") },
            new SkillHintEntry { Spell = Spell.SpiritSword, Class = MirClass.Taoist, AttributeKeys = Bonus("SpiritSword"), BonusKey = "SpiritSwordBonus", DescriptionKey = ClientTextKeys.SpiritSwordSkillDescription,
                Stats = new[] { A(Globals.SpiritSwordACCLevels), A(Globals.SpiritSwordSCLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), Pls(0), Pls(1) },
                Display = new SkillHintDisplay { Name = "SpiritSword", Description = "Increase SC and Agil.", Stats = new[] { new SkillHintDisplayStat { Label = "Increase ACC by", Plus = true }, new SkillHintDisplayStat { Label = "SC by", Plus = true } } } },
            new SkillHintEntry { Spell = Spell.SpiritRecovery, Class = MirClass.Taoist, AttributeKeys = Bonus("SpiritRecovery"), BonusKey = "SpiritRecoveryBonus", DescriptionKey = ClientTextKeys.SpiritRecoverySkillDescription,
                Stats = new[] { A(Globals.SpiritRecoveryHpMpLevels), A(Globals.SpiritRecoveryMPLoseRateLevels), A(Globals.SpiritRecoveryTimeLevels), C(15) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), Pls(0), Pls(1), Pls(2), Const(3) },
                Display = new SkillHintDisplay { Name = "SpiritRecovery", Description = "HP/MP Regen scales with Holy stats\nIncrease party members HP/MP Regeneration.", Bullet = true, Stats = new[] {
                    new SkillHintDisplayStat { Label = "Increase HP/MP regen by", Plus = true },
                    new SkillHintDisplayStat { Label = "Decrease your MPRegen by", Suffix = "%/sec" },
                    new SkillHintDisplayStat { Label = "Time", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.Poisoning, Class = MirClass.Taoist, AttributeKeys = Bonus("Poisoning"), BonusKey = "PoisoningBonus", DescriptionKey = ClientTextKeys.PoisoningSkillDescription,
                Stats = new[] { A(Globals.PoisoningExtraLevels), C(20) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), Const(1) },
                Display = new SkillHintDisplay { Name = "Poisoning", Description = "Increase extra poisoning targets.", Stats = new[] { new SkillHintDisplayStat { Label = "Hits", Suffix = " targets" } } } },
            new SkillHintEntry { Spell = Spell.SoulFireBall, Class = MirClass.Taoist, AttributeKeys = Bonus("SoulFireBall"), BonusKey = "SoulFireBallBonus", DescriptionKey = ClientTextKeys.SoulFireBallSkillDescription,
                Stats = new[] { A(Globals.SoulFireBallExtraLevels), C(12) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), Const(1) },
                Display = new SkillHintDisplay { Name = "SoulFireBall", Description = "Increase hitting targets.", Stats = new[] { new SkillHintDisplayStat { Label = "Hits", Suffix = " targets" } } } },
            new SkillHintEntry { Spell = Spell.MasterSummoner, Class = MirClass.Taoist, AttributeKeys = Bonus("MasterSummoner"), BonusKey = "MasterSummonerBonus", DescriptionKey = ClientTextKeys.MasterSummonerSkillDescription,
                Stats = new[] { F(Globals.MasterSummonerRate, Globals.MasterSummonerBonusPerLevel) },
                Args = new[] { Cost(), FCur(), FNxt(), FPls() }, Display = new SkillHintDisplay { Name = "MasterSummoner", Description = "Increase pets damage.", Stats = new[] { new SkillHintDisplayStat { Label = "Scales by", Suffix = "% from your stats" } } } },
            new SkillHintEntry { Spell = Spell.HidingAura, Class = MirClass.Taoist, AttributeKeys = Bonus("HidingAura"), BonusKey = "HidingAuraBonus", DescriptionKey = ClientTextKeys.HidingAuraSkillDescription,
                Stats = new[] { A(Globals.HidingAuraTimeLevels), C(15), C(5) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), Const(1), ConstP(2) },
                Display = new SkillHintDisplay { Name = "HidingAura", Description = "Increase time for hiding.", Stats = new[] { new SkillHintDisplayStat { Label = "Hiding for", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.Redemption, Class = MirClass.Taoist, AttributeKeys = Bonus("Redemption"), BonusKey = "RedemptionBonus", DescriptionKey = ClientTextKeys.RedemptionSkillDescription,
                Stats = new[] { A(Globals.RedemptionRateLevels), A(Globals.RedemptionTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), Cur(0), Pls(1) },
                Display = new SkillHintDisplay { Name = "Redemption", Description = "Increase Stats Rate and Time.\nStats increase with Holy (not rate).\nTime increase with Holy.", Stats = new[] { new SkillHintDisplayStat { Label = "Increase Stats by", Suffix = "%", WithBonus = false }, new SkillHintDisplayStat { Label = "Time", Suffix = " minutes" } } } },
            new SkillHintEntry { Spell = Spell.Revelation, Class = MirClass.Taoist, AttributeKeys = Bonus("Revelation"), BonusKey = "RevelationBonus", DescriptionKey = ClientTextKeys.RevelationSkillDescription,
                Stats = new[] { A(Globals.RevelationTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "Revelation", Description = "Increase time for revelation.", Stats = new[] { new SkillHintDisplayStat { Label = "Revelation for", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.TrapHexagon, Class = MirClass.Taoist, AttributeKeys = Bonus("TrapHexagon"), BonusKey = "TrapHexagonBonus", DescriptionKey = ClientTextKeys.TrapHexagonSkillDescription,
                Stats = new[] { A(Globals.TrapHexagonTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) },
                Display = new SkillHintDisplay { Name = "TrapHexagon", Description = "Increase time for Trap.", Stats = new[] { new SkillHintDisplayStat { Label = "Trap for", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.PurificationAura, Class = MirClass.Taoist, AttributeKeys = Bonus("PurificationAura"), BonusKey = "PurificationAuraBonus", DescriptionKey = ClientTextKeys.PurificationAuraSkillDescription,
                Stats = new[] { A(Globals.PurificationAuraTimeLevels), C(5), C(15) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0), ConstP(1), Const(2) },
                Display = new SkillHintDisplay { Name = "PurificationAura", Description = "Increase time for Caster/Member.", Bullet = true, Stats = new[] { new SkillHintDisplayStat { Label = "Caster Buff time:", Suffix = " seconds" }, new SkillHintDisplayStat { Label = "Member Buff time:", Suffix = " seconds" } } } },
            new SkillHintEntry { Spell = Spell.PoisonCircle, Class = MirClass.Taoist, AttributeKeys = PvP("PoisonCircle"), DescriptionKey = ClientTextKeys.PoisonCircleSkillDescription,
                Stats = PvPMvP(Globals.PoisonCirclePlayerChanceLevels, Globals.PoisonCirclePlayerTimeLevels, Globals.PoisonCircleMonsterChanceLevels, Globals.PoisonCircleMonsterTimeLevels),
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Cur(3), Nxt(0), Nxt(1), Nxt(2), Nxt(3) } },
            new SkillHintEntry { Spell = Spell.EnergyShield, Class = MirClass.Taoist, AttributeKeys = Bonus("EnergyShield"), BonusKey = "EnergyShieldBonus", DescriptionKey = ClientTextKeys.EnergyShieldSkillDescription,
                Stats = new[] { A(Globals.EnergyShieldChanceLevels), A(Globals.EnergyShieldHPGainLevels), A(Globals.EnergyShieldTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), Pls(0), Cur(1), Pls(2) },
                Display = new SkillHintDisplay { Name = "EnergyShield", Description = "Castable on self and friendly targets.\nHas a chance to restore HP when receiving damage.", Bullet = true, Stats = new[] {
                    new SkillHintDisplayStat { Label = "Heal Chance:", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "HP Restore:", WithBonus = false },
                    new SkillHintDisplayStat { Label = "Duration:", Suffix = " seconds" }
                } } },
            new SkillHintEntry { Spell = Spell.PetEnhancer, Class = MirClass.Taoist, AttributeKeys = Bonus("PetEnhancer"), BonusKey = "PetEnhancerBonus", DescriptionKey = ClientTextKeys.PetEnhancerSkillDescription,
                Stats = new[] { A(Globals.PetEnhancerDefenceLevels), A(Globals.PetEnhancerDamageLevels), A(Globals.PetEnhancerHealthLevels), A(Globals.PetEnhancerTimeLevels) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Cur(3), Nxt(0), Nxt(1), Nxt(2), Nxt(3), Pls(0), Pls(1), Pls(2), Pls(3) },
                Display = new SkillHintDisplay { Name = "PetEnhancer", Description = "Strengthening pets defence and power.", Bullet = true, Stats = new[] {
                    new SkillHintDisplayStat { Label = "Defence:", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Damage:", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Health:", Suffix = "%" },
                    new SkillHintDisplayStat { Label = "Time:", Suffix = " minutes" }
                } } },
            new SkillHintEntry { Spell = Spell.HealingCircle, Class = MirClass.Taoist, AttributeKeys = PvP("HealingCircle"), DescriptionKey = ClientTextKeys.HealingCircleSkillDescription,
                Args = new[] { Cost() }, Display = DamageHint("HealingCircle") },
            new SkillHintEntry { Spell = Spell.YinYangBurst, Class = MirClass.Taoist, AttributeKeys = PvP("YinYangBurst"), DescriptionKey = ClientTextKeys.YinYangBurstSkillDescription,
                Args = new[] { Cost() }, Display = DamageHint("YinYangBurst") },
            new SkillHintEntry { Spell = Spell.SwordsOfLight, Class = MirClass.Taoist, AttributeKeys = PvP("SwordsOfLight"), DescriptionKey = ClientTextKeys.SwordsOfLightSkillDescription,
                Args = new[] { Cost() }, Display = DamageHint("SwordsOfLight") },
            new SkillHintEntry { Spell = Spell.BeastsAscending, Class = MirClass.Taoist, AttributeKeys = Bonus("BeastsAscending"), DescriptionKey = ClientTextKeys.BeastsAscendingSkillDescription,
                Args = new[] { Cost() } },
            new SkillHintEntry { Spell = Spell.FatalSword, Class = MirClass.Assassin, AttributeKeys = Bonus("FatalSword"), BonusKey = "FatalSwordBonus", DescriptionKey = ClientTextKeys.FatalSwordSkillDescription,
                Stats = new[] { A(Globals.FatalSwordLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) } },
            new SkillHintEntry { Spell = Spell.DoubleSlash, Class = MirClass.Assassin, AttributeKeys = PvP("DoubleSlash"), DescriptionKey = ClientTextKeys.DoubleSlashSkillDescription,
                Args = new[] { Cost() } },
            new SkillHintEntry { Spell = Spell.FireBurst, Class = MirClass.Assassin, AttributeKeys = Bonus("FireBurst"), BonusKey = "FireBurstBonus", DescriptionKey = ClientTextKeys.FireBurstSkillDescription,
                Stats = new[] { A(Globals.FireBurstDistanceLevels), A(Globals.FireBurstStunChanceLevels), A(Globals.FireBurstStunTimeLevels) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Nxt(0), Nxt(1), Nxt(2), Pls(0), Pls(1), Pls(2) } },
            new SkillHintEntry { Spell = Spell.BladeDancer, Class = MirClass.Assassin, AttributeKeys = PvP("BladeDancer"), DescriptionKey = ClientTextKeys.BladeDancerSkillDescription,
                Stats = PvPMvP(Globals.BladeDancerPlayerChanceLevels, Globals.BladeDancerPlayerTimeLevels, Globals.BladeDancerMonsterChanceLevels, Globals.BladeDancerMonsterTimeLevels),
                Args = PvPMvPArgs() },
            new SkillHintEntry { Spell = Spell.LightBody, Class = MirClass.Assassin, AttributeKeys = Bonus("LightBody"), BonusKey = "LightBodyBonus", DescriptionKey = ClientTextKeys.LightBodySkillDescription,
                Stats = new[] { A(Globals.LightBodyDCRateLevels), A(Globals.LightBodyAgilLevels), A(Globals.LightBodyASpeedLevels), A(Globals.LightBodyTimeLevels) },
                Args = new[] { Cost(), Cur(0), Cur(1), Cur(2), Cur(3), Nxt(0), Nxt(1), Nxt(2), Nxt(3), PlsH(0), PlsH(1), PlsH(2), Cur(3) } },
            new SkillHintEntry { Spell = Spell.HeavenlySword, Class = MirClass.Assassin, AttributeKeys = PvP("HeavenlySword"), DescriptionKey = ClientTextKeys.HeavenlySwordSkillDescription,
                Args = new[] { Cost() } },
            new SkillHintEntry { Spell = Spell.Trap, Class = MirClass.Assassin, AttributeKeys = Bonus("Trap"), BonusKey = "TrapBonus", DescriptionKey = ClientTextKeys.TrapSkillDescription,
                Stats = new[] { A(Globals.TrapTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) } },
            new SkillHintEntry { Spell = Spell.PoisonSword, Class = MirClass.Assassin, AttributeKeys = PvP("PoisonSword"), DescriptionKey = ClientTextKeys.PoisonSwordSkillDescription,
                Stats = new[] { A(Globals.TrapTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), PlsH(0) } },
            new SkillHintEntry { Spell = Spell.MoonLight, Class = MirClass.Assassin, AttributeKeys = Bonus("MoonLight"), BonusKey = "MoonLightBonus", DescriptionKey = ClientTextKeys.MoonLightSkillDescription,
                Stats = new[] { A(Globals.MoonLightTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), PlsH(0) } },
            new SkillHintEntry { Spell = Spell.MPEater, Class = MirClass.Assassin, AttributeKeys = Bonus("MPEater"), BonusKey = "MPEaterBonus", DescriptionKey = ClientTextKeys.MPEaterSkillDescription,
                Stats = new[] { A(Globals.MPEaterChanceLevels), A(Globals.MPEaterDrainMPLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), Pls(0), Pls(1) } },
            new SkillHintEntry { Spell = Spell.SwiftFeet, Class = MirClass.Assassin, AttributeKeys = Bonus("SwiftFeet"), BonusKey = "SwiftFeetBonus", DescriptionKey = ClientTextKeys.SwiftFeetSkillDescription,
                Stats = new[] { A(Globals.SwiftFeetTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) } },
            new SkillHintEntry { Spell = Spell.DarkBody, Class = MirClass.Assassin, AttributeKeys = Bonus("DarkBody"), BonusKey = "DarkBodyBonus", DescriptionKey = ClientTextKeys.DarkBodySkillDescription,
                Stats = new[] { A(Globals.DarkBodyTimeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) } },
            new SkillHintEntry { Spell = Spell.Hemorrhage, Class = MirClass.Assassin, AttributeKeys = Bonus("Hemorrhage"), DescriptionKey = ClientTextKeys.HemorrhageSkillDescription,
                Stats = new[] { A(Globals.HemorrhageChanceLevels), A(Globals.HemorrhagePoisonTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1) } },
            new SkillHintEntry { Spell = Spell.CrescentSlash, Class = MirClass.Assassin, AttributeKeys = Bonus("CrescentSlash"), DescriptionKey = ClientTextKeys.CrescentSlashSkillDescription,
                Args = new[] { Cost() } },
            new SkillHintEntry { Spell = Spell.BackStab, Class = MirClass.Assassin, AttributeKeys = PvP("BackStab"), DescriptionKey = ClientTextKeys.BackStabSkillDescription,
                Args = new[] { Cost() } },
            new SkillHintEntry { Spell = Spell.ShadowStep, Class = MirClass.Assassin, AttributeKeys = Bonus("ShadowStep"), BonusKey = "ShadowStepBonus", DescriptionKey = ClientTextKeys.ShadowStepSkillDescription,
                Stats = new[] { A(Globals.ShadowStepRangeLevels) }, Args = new[] { Cost(), Cur(0), Nxt(0), Pls(0) } },
            new SkillHintEntry { Spell = Spell.MoonMist, Class = MirClass.Assassin, AttributeKeys = Bonus("MoonMist"), DescriptionKey = ClientTextKeys.MoonMistSkillDescription,
                Stats = new[] { A(Globals.MoonMistMPLoseLevels), A(Globals.MoonMistTimeLevels) }, Args = new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1) } },
            new SkillHintEntry { Spell = Spell.Focus, Class = MirClass.Archer, AttributeKeys = Bonus("Focus"), DescriptionKey = ClientTextKeys.FocusSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.StraightShot, Class = MirClass.Archer, AttributeKeys = Bonus("StraightShot"), DescriptionKey = ClientTextKeys.StraightShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.DoubleShot, Class = MirClass.Archer, AttributeKeys = Bonus("DoubleShot"), DescriptionKey = ClientTextKeys.DoubleShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ExplosiveTrap, Class = MirClass.Archer, AttributeKeys = Bonus("ExplosiveTrap"), DescriptionKey = ClientTextKeys.ExplosiveTrapSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.DelayedExplosion, Class = MirClass.Archer, AttributeKeys = Bonus("DelayedExplosion"), DescriptionKey = ClientTextKeys.DelayedExplosionSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ElementalShot, Class = MirClass.Archer, AttributeKeys = Bonus("ElementalShot"), DescriptionKey = ClientTextKeys.ElementalShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ElementalBarrier, Class = MirClass.Archer, AttributeKeys = Bonus("ElementalBarrier"), DescriptionKey = ClientTextKeys.ElementalBarrierSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.BackStep, Class = MirClass.Archer, AttributeKeys = Bonus("BackStep"), DescriptionKey = ClientTextKeys.BackStepSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.SummonVampire, Class = MirClass.Archer, AttributeKeys = Bonus("SummonVampire"), DescriptionKey = ClientTextKeys.SummonVampireSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.SummonToad, Class = MirClass.Archer, AttributeKeys = Bonus("SummonToad"), DescriptionKey = ClientTextKeys.SummonToadSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.PoisonShot, Class = MirClass.Archer, AttributeKeys = PvP("PoisonShot"), DescriptionKey = ClientTextKeys.PoisonShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.CrippleShot, Class = MirClass.Archer, AttributeKeys = Bonus("CrippleShot"), DescriptionKey = ClientTextKeys.CrippleShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.SummonSnakes, Class = MirClass.Archer, AttributeKeys = Bonus("SummonSnakes"), DescriptionKey = ClientTextKeys.SummonSnakesSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.NapalmShot, Class = MirClass.Archer, AttributeKeys = Bonus("NapalmShot"), DescriptionKey = ClientTextKeys.NapalmShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.OneWithNature, Class = MirClass.Archer, AttributeKeys = PvP("OneWithNature"), DescriptionKey = ClientTextKeys.OneWithNatureSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.MentalState, Class = MirClass.Archer, AttributeKeys = PvP("MentalState"), DescriptionKey = ClientTextKeys.MentalStateSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.PiercingShot, Class = MirClass.Archer, AttributeKeys = Bonus("PiercingShot"), DescriptionKey = ClientTextKeys.PiercingShotSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.PalmOfDestruction, Class = MirClass.Monk, AttributeKeys = Bonus("PalmOfDestruction"), DescriptionKey = ClientTextKeys.PalmOfDestructionSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.IronSkin, Class = MirClass.Monk, AttributeKeys = Bonus("IronSkin"), DescriptionKey = ClientTextKeys.IronSkinSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.BlindStrike, Class = MirClass.Monk, AttributeKeys = Bonus("BlindStrike"), DescriptionKey = ClientTextKeys.BlindStrikeSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.EarthShatter, Class = MirClass.Monk, AttributeKeys = Bonus("EarthShatter"), DescriptionKey = ClientTextKeys.EarthShatterSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.HeavenlySpin, Class = MirClass.Monk, AttributeKeys = Bonus("HeavenlySpin"), DescriptionKey = ClientTextKeys.HeavenlySpinSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.TigerStrike, Class = MirClass.Monk, AttributeKeys = Bonus("TigerStrike"), DescriptionKey = ClientTextKeys.TigerStrikeSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.SpiritHalo, Class = MirClass.Monk, AttributeKeys = Bonus("SpiritHalo"), DescriptionKey = ClientTextKeys.SpiritHaloSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ChiTempest, Class = MirClass.Monk, AttributeKeys = Bonus("ChiTempest"), DescriptionKey = ClientTextKeys.ChiTempestSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.Meditation, Class = MirClass.Monk, AttributeKeys = Bonus("Meditation"), DescriptionKey = ClientTextKeys.MeditationSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.Purify, Class = MirClass.Monk, AttributeKeys = Bonus("Purify"), DescriptionKey = ClientTextKeys.PurifySkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ChiExplosion, Class = MirClass.Monk, AttributeKeys = PvP("ChiExplosion"), DescriptionKey = ClientTextKeys.ChiExplosionSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.InnerFlame, Class = MirClass.Monk, AttributeKeys = Bonus("InnerFlame"), DescriptionKey = ClientTextKeys.InnerFlameSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ThunderChi, Class = MirClass.Monk, AttributeKeys = Bonus("ThunderChi"), DescriptionKey = ClientTextKeys.ThunderChiSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.ChiShield, Class = MirClass.Monk, AttributeKeys = Bonus("ChiShield"), DescriptionKey = ClientTextKeys.ChiShieldSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.DragonBreath, Class = MirClass.Monk, AttributeKeys = PvP("DragonBreath"), DescriptionKey = ClientTextKeys.DragonBreathSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.TriplePalmStrike, Class = MirClass.Monk, AttributeKeys = PvP("TriplePalmStrike"), DescriptionKey = ClientTextKeys.TriplePalmStrikeSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } },
            new SkillHintEntry { Spell = Spell.PhantomStrike, Class = MirClass.Monk, AttributeKeys = Bonus("PhantomStrike"), DescriptionKey = ClientTextKeys.PhantomStrikeSkillDescription,
                Args = new[] { Lv(), LvVal(), Cost() } }
        };

        // Created only after Entries is complete. Each entry is indexed under its Spell so For can
        // find it in constant time.
        _bySpell = new System.Collections.Generic.Dictionary<Spell, SkillHintEntry>();
        // Maps each attribute key string, such as "FireBallBonus" or "ThrustingPVE", to the entry
        // that declared it. It uses the default string comparer, so keys match exactly and
        // case-sensitively.
        _byAttribute = new System.Collections.Generic.Dictionary<string, SkillHintEntry>();
        // Walks the entries in table order. That order decides which entry wins when a spell or a
        // key repeats, and the two dictionaries resolve repeats in opposite ways.
        foreach (var entry in Entries)
        {
            // This is an indexer assignment, not Add, so a later entry with the same Spell
            // replaces an earlier one and the last one in the table wins, without throwing.
            _bySpell[entry.Spell] = entry;
            // An entry built with PvP(...) contributes two keys, both mapped to the same entry;
            // one built with Bonus(...) contributes one. The ContainsKey check lets the first
            // entry that claims a key keep it. A later duplicate is skipped rather than
            // overwriting it or throwing.
            foreach (var key in entry.AttributeKeys)
                if (!_byAttribute.ContainsKey(key)) _byAttribute[key] = entry;
        }
    }

    /// <summary>
    /// Returns the catalog entry for a spell, or null when the table holds no entry for it.
    /// </summary>
    public static SkillHintEntry For(Spell spell)
    {
        // TryGetValue leaves e as null on a miss. Its bool result is not needed because that null
        // is returned directly, so callers must check the result for null before reading Stats,
        // Args or Display.
        SkillHintEntry e; _bySpell.TryGetValue(spell, out e); return e;
    }

    /// <summary>
    /// Resolves an attribute key to the entry that declared it, whether that key came from PvP or
    /// Bonus. It returns null for a null key and for an unknown key.
    /// </summary>
    public static SkillHintEntry ForAttribute(string attribute)
    {
        // Dictionary.TryGetValue throws ArgumentNullException on a null key. This early return
        // makes a null attribute give the same null result as an unknown one.
        if (attribute == null) return null;
        // Only exact matches succeed: "ThrustingPVE" finds the Thrusting entry, while "Thrusting"
        // and "thrustingpve" return null.
        SkillHintEntry e; _byAttribute.TryGetValue(attribute, out e); return e;
    }

    /// <summary>
    /// Reports which class an attribute key belongs to. Callers can use it without handling the
    /// entry itself.
    /// </summary>
    public static MirClass? ClassForAttribute(string attribute)
    {
        // The null-conditional lifts Class to MirClass?, so an unknown key gives null instead of a
        // default enum value. For example, "FireBallBonus" gives MirClass.Wizard. "SoulRagePVP"
        // gives null, because SoulRage is keyed through Bonus and only "SoulRageBonus" is indexed.
        return ForAttribute(attribute)?.Class;
    }

    /// <summary>
    /// Returns a stat's value at the given skill level. It expects a stat made by A or F. C sets
    /// neither Formula nor Levels, so a constant stat would fall into the table branch without a
    /// table assigned.
    /// </summary>
    public static int Current(SkillHintStat stat, int level)
    {
        // Formula stats grow linearly with no cap. With Base 10, PerLevel 2 and level 3 the result
        // is 10 + 3 × 2 = 16, and level 0 returns Base alone.
        if (stat.Formula) return stat.Base + level * stat.PerLevel;
        // Table stats clamp the index to the last element, so levels beyond the table reuse its
        // final value. With Levels {2, 4, 6} and level 5 the index is min(5, 2) = 2, giving 6. A
        // negative level, or an empty table whose Length - 1 is -1, yields a negative index and an
        // IndexOutOfRangeException.
        return stat.Levels[System.Math.Min(level, stat.Levels.Length - 1)];
    }

    /// <summary>
    /// Returns the stat value one level above the given one, using the same two branches as
    /// Current.
    /// </summary>
    public static int Next(SkillHintStat stat, int level)
    {
        // Evaluates the formula at level + 1, so the result is always exactly one PerLevel above
        // Current. With Base 10, PerLevel 2 and level 3 it gives 18.
        if (stat.Formula) return stat.Base + (level + 1) * stat.PerLevel;
        // Clamped like Current, so at or past the last table level Next equals Current. With
        // Levels {2, 4, 6} and level 2 the index is min(3, 2) = 2, giving 6, the same as Current.
        // Equal Current and Next therefore mean the table has no higher step.
        return stat.Levels[System.Math.Min(level + 1, stat.Levels.Length - 1)];
    }

    // Compact builders used only by the static table above.
    static SkillHintStat A(int[] levels) { return new SkillHintStat { Levels = levels }; }
    /// <summary>
    /// Fixed-value stat. Current and Next are not meant for it. Const or ConstP arguments name it
    /// by its position in Stats, as in FlamingSword's Stats {C(10)} with Const(0).
    /// </summary>
    static SkillHintStat C(int c) { return new SkillHintStat { Const = c }; }
    /// <summary>
    /// Linear stat that Current and Next evaluate as b + level × p. In this table only
    /// MasterSummoner uses it, and its FCur, FNxt and FPls arguments refer to it.
    /// </summary>
    static SkillHintStat F(int b, int p) { return new SkillHintStat { Formula = true, Base = b, PerLevel = p }; }
    /// <summary>
    /// Cost argument. It passes -1 as the stat position because it names no entry in Stats. Every
    /// entry in the table includes one.
    /// </summary>
    static SkillHintArg Cost() { return new SkillHintArg(SkillHintArgKind.Cost, -1); }
    /// <summary>
    /// Level argument, also passing -1 as the stat position. Archer and Monk entries combine Lv and
    /// LvVal with Cost and set no Stats, so none of their arguments point into a stat list.
    /// </summary>
    static SkillHintArg Lv() { return new SkillHintArg(SkillHintArgKind.Level, -1); }
    /// <summary>
    /// Level-value argument. Like Lv, it carries -1 as the stat position.
    /// </summary>
    static SkillHintArg LvVal() { return new SkillHintArg(SkillHintArgKind.LevelValue, -1); }
    /// <summary>
    /// Current-level argument for the stat at position s in the entry's Stats. For Stats {A(x),
    /// A(y)}, Cur(0) names the x table and Cur(1) the y table.
    /// </summary>
    static SkillHintArg Cur(int s) { return new SkillHintArg(SkillHintArgKind.Current, s); }
    /// <summary>
    /// Next-level counterpart of Cur, pointing at the same stat position s.
    /// </summary>
    static SkillHintArg Nxt(int s) { return new SkillHintArg(SkillHintArgKind.Next, s); }
    /// <summary>
    /// Current-plus-bonus argument for Stats[s]. In this table, every entry that uses Pls also sets
    /// a BonusKey.
    /// </summary>
    static SkillHintArg Pls(int s) { return new SkillHintArg(SkillHintArgKind.CurrentPlus, s); }
    /// <summary>
    /// Like Pls, but of the CurrentPlusHoly kind. Defiance, Sacrifice and MagicBooster, which use
    /// it, also set BonusIncludesHoly on their display. MagicShield pairs its PlsH(1) with
    /// HolyBonus on its second display stat.
    /// </summary>
    static SkillHintArg PlsH(int s) { return new SkillHintArg(SkillHintArgKind.CurrentPlusHoly, s); }
    /// <summary>
    /// Constant argument. s is the Stats position of a C stat, not the constant itself. IceSword
    /// appends C(10) after its four PvPMvP stats, placing it at position 4, which is why its args
    /// end in Const(4).
    /// </summary>
    static SkillHintArg Const(int s) { return new SkillHintArg(SkillHintArgKind.Const, s); }
    /// <summary>
    /// Variant of Const for the C stat at position s. HidingAura uses ConstP(2) for its C(5), and
    /// PurificationAura uses ConstP(1) for its C(5).
    /// </summary>
    static SkillHintArg ConstP(int s) { return new SkillHintArg(SkillHintArgKind.ConstPlus, s); }
    /// <summary>
    /// The formula builders hard-code position 0. They can therefore only name a formula stat that
    /// is placed first in Stats, as MasterSummoner's single F stat is.
    /// </summary>
    static SkillHintArg FCur() { return new SkillHintArg(SkillHintArgKind.FormulaCurrent, 0); }
    /// <summary>
    /// Next-level formula argument, also fixed at position 0.
    /// </summary>
    static SkillHintArg FNxt() { return new SkillHintArg(SkillHintArgKind.FormulaNext, 0); }
    /// <summary>
    /// Formula plus-bonus argument, fixed at position 0. MasterSummoner lists Cost, FCur, FNxt,
    /// then FPls.
    /// </summary>
    static SkillHintArg FPls() { return new SkillHintArg(SkillHintArgKind.FormulaPlus, 0); }
    /// <summary>
    /// Builds the two attribute keys for a split skill. PvP("Thrusting") gives {"ThrustingPVP",
    /// "ThrustingPVE"}, and both are indexed, so either key finds the same entry. No entry keyed
    /// this way sets a BonusKey in this table.
    /// </summary>
    static string[] PvP(string name) { return new[] { name + "PVP", name + "PVE" }; }
    /// <summary>
    /// Single-key form: Bonus("FireBall") gives {"FireBallBonus"}. Entries that also set BonusKey
    /// spell out this same string separately, so renaming the skill means changing both places.
    /// </summary>
    static string[] Bonus(string name) { return new[] { name + "Bonus" }; }
    /// <summary>
    /// Display with only a name and DamageTemplate = true, and no stats or description text. Many
    /// PvP-keyed entries use it, while IceStorm, BladeDancer and PoisonCircle leave Display unset.
    /// </summary>
    static SkillHintDisplay DamageHint(string name) { return new SkillHintDisplay { Name = name, DamageTemplate = true }; }
    /// <summary>
    /// Builds four table stats in a fixed order: player chance at 0, player time at 1, monster
    /// chance at 2 and monster time at 3. PvPMvPArgs and hand-written lists such as PoisonCircle's
    /// rely on these positions.
    /// </summary>
    static SkillHintStat[] PvPMvP(int[] pchance, int[] ptime, int[] mchance, int[] mtime)
    {
        return new[] { A(pchance), A(ptime), A(mchance), A(mtime) };
    }
    /// <summary>
    /// Arguments matching PvPMvP's stat order. Position 0 is Cost; 1–2 are the player stats at the
    /// current level and 3–4 at the next level; 5–6 are the monster stats current and 7–8 next.
    /// That is nine arguments, with no plus values. A new array is built on each call, so entries
    /// never share one.
    /// </summary>
    static SkillHintArg[] PvPMvPArgs()
    {
        return new[] { Cost(), Cur(0), Cur(1), Nxt(0), Nxt(1), Cur(2), Cur(3), Nxt(2), Nxt(3) };
    }
    /// <summary>
    /// Per-class key arrays in the same PVP/PVE form, for example {"WarriorPVP", "WarriorPVE"}.
    /// Field initializers set them before the static constructor body runs. They are not added to
    /// the attribute index, so ForAttribute does not resolve these keys.
    /// </summary>
    static readonly string[] WarriorClass = PvP("Warrior");
    static readonly string[] WizardClass = PvP("Wizard");
    static readonly string[] TaoistClass = PvP("Taoist");
    static readonly string[] AssassinClass = PvP("Assassin");
    static readonly string[] ArcherClass = PvP("Archer");
    static readonly string[] MonkClass = PvP("Monk");

    /// <summary>
    /// Spell-to-entry index filled by the static constructor, where the last duplicate wins. For
    /// reads it.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<Spell, SkillHintEntry> _bySpell;
    /// <summary>
    /// Attribute-key-to-entry index, where the first duplicate wins. ForAttribute reads it, and
    /// ClassForAttribute reads it through ForAttribute.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<string, SkillHintEntry> _byAttribute;
}
