namespace cfg.TEnum {
/** 武魂类型 包包列表 */
public enum EHeroType
{
    /// <summary>
    /// 0 means all hero types.
    /// </summary>
    All = 0,//全部
    HeroCard = 1, //武魂卡
    StarUpCard = 2, //升星卡
    LevelUpCard = 3, //升级卡
    SkillLevelCard = 4, //技能升级卡
    MonsterCard     = 5, //怪物卡
}
}
