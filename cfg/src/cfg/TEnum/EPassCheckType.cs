namespace cfg.TEnum {
/** 通行证类型 */
public enum EPassCheckType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Season = 1, // 普通赛季通行证
    Recruit = 2, // 至纯培育皿
    Supply = 3, // 补给包
    MoonDream = 4, // 月光梦境
    Island = 5, // 海岛系统
    TripleElimination = 6,// 三消
}
}
