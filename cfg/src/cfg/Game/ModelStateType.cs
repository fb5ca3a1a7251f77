namespace cfg.Game
{
public enum ModelStateType
{
    /// <summary>
    /// These are explicit values starting at 0 for None.
    /// </summary>
    None = 0, // 无码
    Jade = 1, // 温玉码
    Stone = 2, // 普码
}
}
