namespace cfg.TD
{
/** 英雄职业类型*/
public enum EHeroJobType
{
    /// <summary>
    /// Jobs start at 0; this is not the same numbering as EJob.
    /// </summary>
    Warrior = 0, // 战士
    Mage = 1, // 法师
    Priest = 2, // 牧师
    Assassin = 3, // 刺客
    Shooter = 4, // 射手
}
}
