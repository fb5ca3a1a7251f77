namespace cfg.TEnum {
/** 物品使用类型 */
public enum EItemUseType
{
    /// <summary>
    /// 0 means the item has no use.
    /// </summary>
    None = 0, //无使用功能
    Unusable = 1, //不能直接使用 （点击使用一个按钮） ！前端使用类型
    /// <summary>
    /// The string field gives the target screen and the int field gives the jump type.
    /// </summary>
    Jumping = 2, //一键置顶跳转 （使用一个全使用的按钮，String为跳转界面， int为跳转类型
    CanExchange = 3, //可兑换 （弹出二次确认框， string 为弹窗类型
    OptionalTreasureChests = 4, //可选宝箱 （使用一个有选择窗口 rewarditem1 为选项类型， int为前端使用类型
    RandomTreasureChests = 5, //随机宝箱 （弹出随机宝箱
    Ps  = 6, //加好感度（前端使用 一个选择战友的按钮)
    /// <summary>
    /// The int field gives which item it is.
    /// </summary>
    Hero = 7, //武魂      有武魂选择界面 int为第几个道具
}
}
