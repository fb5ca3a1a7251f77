namespace cfg.TEnum {
/** 恢复百分比*/
public enum ERestoreType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Max = 1, // 最大值
    Target = 2, // 目标属性值
}
}
