namespace cfg.TEnum {
/** 任务描述类型 */
public enum ETaskDesType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Daily = 1, //每日
    Mainline = 2, //主线
    Branchline = 3, //支线
    Weekly = 4, //每周
    Caravan = 5, //商队
    EasterEgg = 6, //彩蛋
    Guild = 7, //公会
}
}
