namespace cfg.TEnum {
/** 图鉴武魂种类 */
public enum EAtlasType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Ordinary = 1, //[]普通
    Collection = 2, //[]收藏
}
}
