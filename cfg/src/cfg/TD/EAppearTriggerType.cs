namespace cfg.TD
{
/** 出场触发条件 */
public enum EAppearTriggerType
{
    /// <summary>
    /// The trigger starts at 0 for game start.
    /// </summary>
    GameStart = 0, // 游戏开始
    WaveEnd = 1, // 某波次刷怪完毕
    SubWaveEnd = 2, // 某波次的某子波刷怪完毕
    SubWaveProEnd = 3, // 某波次的某子波的某个刷怪组刷怪完毕
}
}
