namespace cfg.TEnum {
/** 任务难度 */
public enum ETaskQuality
{
    /// <summary>
    /// Difficulty goes up from 0.
    /// </summary>
    Simple = 0,//简单
    Ordinary = 1,//普通
    Difficulty = 2,//困难
}
}
