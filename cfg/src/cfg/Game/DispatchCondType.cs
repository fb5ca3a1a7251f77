namespace cfg.Game
{
public enum DispatchCondType
{
    /// <summary>
    /// Lv is pinned at 1, so Star is 2 and Race is 3.
    /// </summary>
    Lv = 1, // 等级水平 范围
    Star , // 武魂星级
    Race , // 种族
}
}
