namespace cfg.TEnum {
/** 头顶气泡类型 */
public enum EBubbleType
{
    /// <summary>
    /// Codes start at 1.
    /// </summary>
    NPC = 1, // NPC
    UI = 2, // UI
}
}
