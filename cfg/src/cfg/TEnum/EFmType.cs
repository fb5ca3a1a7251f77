namespace cfg.TEnum {
/**声音类型*/
public enum EFmType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Collision = 1, //碰撞
    Dodge = 2, //闪避
    Success = 3, //成功
    Fail = 4, //失败
    Sprint = 5, //冲刺等
    Death = 6, //死亡
    Cast = 7, //技能施法
}
}
