namespace cfg.TEnum {
/** 超市 index类型 */
public enum ESupermarketIndexType
{
    /// <summary>
    /// The index runs from 0 to 3.
    /// </summary>
    Zero = 0, // 主线商店0
    One = 1, // 主线商店1
    Two = 2, // 主线商店2
    Three = 3, // 主线商店3
}
}
