namespace cfg.TEnum {
/** 玩家接收武道会类型 */
public enum EAutoAcceptType
{
    /// <summary>
    /// 0 means no tournament invitations are accepted.
    /// </summary>
    None = 0, // 没有武道会
    AutoOpenAccept = 1, // 自动接受邀请无弹框
    AutoAccept = 2, // 自动接受邀请
}
}
