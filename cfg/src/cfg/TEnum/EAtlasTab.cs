namespace cfg.TEnum {
/** 图鉴武魂分类 */
public enum EAtlasTab
{
    /// <summary>
    /// The tabs are numbered 1 to 4.
    /// </summary>
    Attack = 1,    // 攻击
    Defense = 2,    // 防御
    Auxiliary = 3,    // 辅助
    Collection = 4,    // 收藏
}
}
