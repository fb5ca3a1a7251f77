namespace cfg.TEnum {
/** 玩家信息类型 */
public enum EPlayerInforType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    Skin = 1,//皮肤
    Action = 2,//动作
    BackGround = 3,//背景
    AvatarFrame = 4,//头像框
}
}
