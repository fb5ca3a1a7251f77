/*
 * Map layouts valued 0 to 2; an unset value reads as Nine.
 */
namespace cfg.TEnum {
/** 地图类型 */
public enum EMapType
{
    Nine = 0,
    Four = 1,
    Two = 2,
}
}
