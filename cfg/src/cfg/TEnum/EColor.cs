/*
 * Colors take explicit values 0 to 6, with None as the zero default.
 */
namespace cfg.TEnum {
/** 颜色  */
public enum EColor
{
    None = 0,
    Green = 1,
    Blue = 2,
    Purple = 3,
    Orange = 4,
    Red = 5,
    Color = 6,
}
}
