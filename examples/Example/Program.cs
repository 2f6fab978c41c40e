using System;
using Shared;

// Lists a class's spells with their icon and required level, and each hint stat's value at the
// given skill level. Usage: Example [class] [level], e.g. Example Wizard 1.
string name = args.Length > 0 ? args[0] : "Warrior";
int level = args.Length > 1 ? int.Parse(args[1]) : 0;

if (!Enum.TryParse(name, true, out MirClass cls) || !Enum.IsDefined(cls))
{
    Console.WriteLine($"Unknown class '{name}'. Valid classes: {string.Join(", ", Enum.GetNames<MirClass>())}");
    return 1;
}

foreach (Spell spell in SpellCatalog.For(cls))
{
    Console.WriteLine($"{spell} (icon {SpellCatalog.IconOf(spell)}, level {SpellCatalog.RequiredLevelFor(spell)})");

    SkillHintEntry entry = SkillHintCatalog.For(spell);
    if (entry == null) continue;

    for (int i = 0; i < entry.Stats.Length; i++)
    {
        SkillHintStat stat = entry.Stats[i];
        SkillHintDisplayStat shown = entry.Display != null && i < entry.Display.Stats.Length ? entry.Display.Stats[i] : null;
        string label = shown?.Label ?? $"stat {i}", suffix = shown?.Suffix ?? "";

        if (stat.Levels == null && !stat.Formula)
            Console.WriteLine($"    {label}: {stat.Const}{suffix}");
        else
            Console.WriteLine($"    {label}: {SkillHintCatalog.Current(stat, level)} -> {SkillHintCatalog.Next(stat, level)}{suffix}");
    }
}
return 0;
