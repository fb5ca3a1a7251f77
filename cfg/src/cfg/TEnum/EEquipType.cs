namespace cfg.TEnum {
public enum EEquipType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Ordinary = 1, //[]普通装备 需要根据mode给默认皮肤
    Weapon = 2, //[]武器
    Artifact = 3, //神器
}
}
