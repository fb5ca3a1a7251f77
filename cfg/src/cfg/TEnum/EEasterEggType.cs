namespace cfg.TEnum {
/** 彩蛋触发类型 */
public enum EEasterEggType
{
    /// <summary>
    /// Codes start at 0.
    /// </summary>
    PlayEffect = 0, // 播放特效
    PlayCharacterAnim = 1, // 播放角色动作
    PlayDialogue = 2, // 播放对话
    PlayStory = 3, // 播放剧情
    PlayInteractionAnim = 4, // 播放交互动作模型
    PlayTimeline = 5, // 播放过场动画

}
}
