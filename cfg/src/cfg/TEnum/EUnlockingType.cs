namespace cfg.TEnum {
/** 解锁游戏类型 */
public enum EUnlockingType
{
    /// <summary>
    /// Codes start at 0.
    /// </summary>
    Rocker = 0,//摇杆
    Pointer = 1,//拉指针
}
}
