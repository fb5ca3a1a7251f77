namespace cfg.TEnum {
/** 石阵方格类型 */
public enum EStonehengeNodeType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Small = 1, // 小
    Big = 2, // 大
}
}
