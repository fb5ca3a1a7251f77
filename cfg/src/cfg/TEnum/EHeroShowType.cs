namespace cfg.TEnum {
/**武魂作战、图鉴展示类型*/
public enum EHeroShowType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    First = 1,//前置
    All = 2, //常规
    Not = 3, //不入武魂图鉴
}
}
