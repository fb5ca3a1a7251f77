namespace cfg.TEnum {
public enum ESearchItemType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    MainCity = 1,//主城
    MainLine = 2,//主线
}
}
