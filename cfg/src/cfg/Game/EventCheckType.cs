namespace cfg.Game
{
/** First define EFightEventType event type define in FightEvent.cs
Second goto cfg.Game.EventCheck register the enum to function map
Third add buff/passive effect which use these enum
Last add the used effect enum */
public enum EventCheckType
{
    None = 0, // 空，无需检查
    RoleCheck = 1, // 目标检查，Param1：目标检查类型
    /// <summary>
    /// Max follows RoleCheck and gets 2; it sits last and is not a check type itself.
    /// </summary>
    Max ,
}
}
