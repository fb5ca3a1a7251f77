namespace cfg.TD
{
/** TD牌局事件类型 */
public enum ECardEventType
{
    /// <summary>
    /// 0 means no card event.
    /// </summary>
    None = 0, //无
    HeroLvUp = 1, //英雄升级
    Equip = 2, //装备
    EquipUp = 3, //装备升级
    AwakeSkill = 4, // 觉醒技能
}
}
