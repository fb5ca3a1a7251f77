namespace cfg.TEnum {
/** 石阵目标类型 */
public enum EStonehengeTargetType
{
    /// <summary>
    /// 0 means no target.
    /// </summary>
    None = 0,
    Own = 1, // 自己 我方
    Enemy = 2, // 敌人 敌方
}
}
