/*
 * Repeat rules valued 0 to 2; an unset value reads as NonRepeatable.
 */
namespace cfg.TEnum {
public enum EDayRepeatType
{
    NonRepeatable = 0,
    Repeatable = 1,
    RepeatOnce = 2, //只能重来一次
}
}
