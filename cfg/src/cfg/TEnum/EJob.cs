namespace cfg.TEnum {
/**武魂职业*/
public enum EJob
{
    /// <summary>
    /// 0 means all jobs.
    /// </summary>
    All = 0, // 全部
    Output = 1, // 输出
    Defense = 2, // 防御
    Auxiliary = 3, // 辅助
    Control = 4, // 控制
    Material = 5, // 素材武魂
}
}
