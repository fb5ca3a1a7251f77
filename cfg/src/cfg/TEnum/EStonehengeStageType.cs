namespace cfg.TEnum {
/** 关卡类型 */
public enum EStonehengeStageType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Normal = 1,//正常关卡
    Guide = 2, // 指引关卡
}
}
