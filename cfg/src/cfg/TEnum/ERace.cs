/*
 * Races valued 1 to 4; an unset value reads as All.
 */
namespace cfg.TEnum {
/** 种族 */
public enum ERace
{
    All = 0,
    Fire = 1,
    Forest = 2,
    Water = 3,
    Light = 4
}
}
