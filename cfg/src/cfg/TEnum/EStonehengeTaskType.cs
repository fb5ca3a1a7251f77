namespace cfg.TEnum {
/** 石阵任务显示类型 */
public enum EStonehengeTaskType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Convention = 1, //通关时显示
    Achieve = 2 //根据任务情况显示
}
}
