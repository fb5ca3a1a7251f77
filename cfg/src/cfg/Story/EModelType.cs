namespace cfg.Story
{
public enum EModelType
{
    /// <summary>
    /// Left is 1 and the rest count on from there.
    /// </summary>
    None = 0, // 无
    Left , // 左侧角色
    Right , // 右侧角色
    LeftNot , // 左侧消失
    RightNot , // 右侧消失
}
}
