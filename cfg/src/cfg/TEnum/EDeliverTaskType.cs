/*
 * Delivery modes valued 0 to 2; an unset value reads as None.
 */
namespace cfg.TEnum {
/** 商队运送物品的类型 */
public enum EDeliverTaskType
{
    None = 0,
    Click = 1,
    Auto = 2,
}
}
