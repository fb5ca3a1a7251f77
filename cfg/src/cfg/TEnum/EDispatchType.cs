namespace cfg.TEnum {
/** 派遣类型 */
public enum EDispatchType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Excellent = 1,// 优选（散件会导致成功率随便）
    Rare = 2,// 稀有（成功率变动）
    Elite = 3,// 精英派遣（符文，成功率变动）
    Epic = 4,// 史诗（武魂，经验，成功率变动）
}
}
