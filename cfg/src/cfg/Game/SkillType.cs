namespace cfg.Game
{
/// <summary>
/// Skill config kinds, as the first digit of a skill id picks its table.
/// </summary>
public enum SkillType
{
    Buff = 3, // buff
}
}
