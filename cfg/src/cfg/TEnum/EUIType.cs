namespace cfg.TEnum {
/** UI类型 */
public enum EUIType
{
    /// <summary>
    /// Layers go from Scene at 0 to Tip at 4.
    /// </summary>
    Scene = 0,//场景
    Root = 1,//主界面
    Full = 2,//全屏界面
    Popup = 3,//弹出
    Tip = 4,//提示
}
}
