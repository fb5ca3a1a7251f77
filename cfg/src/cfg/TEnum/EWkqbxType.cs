namespace cfg.TEnum {
/**武魂侵蚀类型*/
public enum EWkqbxType
{
    /// <summary>
    /// Codes start at 0, and None is 4.
    /// </summary>
    Hide = 0,//隐藏
    Display = 1, //显示
    Ash = 2, //显示灰色
    NotOpen = 3, //灰色不显示
    None = 4,    //什么都不显示
}
}
