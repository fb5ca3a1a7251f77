namespace cfg.TEnum {
/**自由报内容类型*/
public enum ENewSpaperType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Text = 1, //文章
    Picture = 2, //图片
}
}
