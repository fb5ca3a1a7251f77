namespace HotUpdateScripts
{
    /// <summary>
    /// 技能类型
    /// </summary>
    public enum SkillType
    {
        /// <summary>
        /// The enum values depend on member order, so a new member must go at the end.
        /// </summary>
        PassiveTrigger,
        Normal,
        Passive,
        Captain,//2.0遗留
        Suit,
        BeforeSkill
    }
    public enum ModifyHpType
    {
        None = 0,
        LostHold = 1,//脱手
        UnderStand = 2,//秒杀
        CriCal = 3//暴击
    }
    /// <summary>
    /// 目标类型
    /// </summary>
    public enum SkillTargetType
    {
        SingleLiveEnemy = 1,
        AllLiveEnemy = 2,
        SingleLiveFriend = 3,
        AllLiveFriend = 4,
        SingleAnyFriend = 5,//优先活的
        /// <summary>
        /// The numbers match the target values in the skill config, so they must not be renumbered.
        /// </summary>
        SingleDeadFriend = 6
    }
    public enum FightBaseproperty
    {
        None = 0,
        Hp = 1,//血量
        Atk = 2,
        Def = 3,
        HpPro = 4,
        AtkPro = 5,
        DefPro = 6,
        Speed = 7,
        Cri = 8,
        Cridam = 9,
        Effhit = 10,
        Effre = 11,
        LostHold = 12,
        UnderStand = 13,
        /// <summary>
        /// The numbers are property ids shared with the config data, so existing values must stay
        /// the same.
        /// </summary>
        DamRe = 14,//伤害最终减百分比   固定减少
        CauseDam = 15,//最终伤害加百分比       固定增加
        TreAdd = 16,    //治疗相关加成太长
        BeTreAdd = 17
    }
    /// <summary>
    /// from to 的值
    /// </summary>
    public enum FightGroupType
    {
        Friend = 1,
        Enemy = 2
    }
    public enum EOrderType
    {
        Asc = 0,
        Desc = 1
    }//排序类型  升序 降序

    public enum AferSkillFromType
    {
        All = 0,
        Friend = 1,
        Enemy = 2,
        Self = 3,
        PlayerChoose = 4,
        FriendExceptSelf = 5,
        EnemyExceptChoose = 6,
        FriendExceptChoose = 7,
        TriggerPassiveFrom = 8,
        SourceSkillTarget = 9,
        ExceptSourceSkillTargetFriend = 10,
        ExceptSourceSkillTargetEnemy = 11,
        TriggerPassiveTarget = 12,
        FriendDead=13,
        FriendIncludeDead=14,//死亡或存在的友军
        /// <summary>
        /// The numbers match the from types in the sub-skill config, so existing values must stay
        /// the same.
        /// </summary>
        LastAttakMe=15,//上一个攻击我的人
    };
    public struct Skill
    {
        public int skillid;
        public int lv;
        public int param;
    }
    /// <summary>
    /// 种族, as a role's Race; each restrains the next (FightAI).
    /// </summary>
    public enum RaceEnum
    {
        APES = 1,
        Beastman = 2,
        Elf = 3
    }
    /// <summary>
    /// 阵营, each restraining the next (FightDps.RestrainList).
    /// </summary>
    public enum RaceCampType
    {
        ATTACK = 1,
        DEFEND = 2,
        AUXILIARY = 3
    }
    /// <summary>
    /// Buff flags for FightUtils.IsConformBuff: values below 20 are BuffEffectType values.
    /// </summary>
    public enum FlagType
    {
        Gain = (int)cfg.Game.BuffEffectType.GAIN,
        Control = (int)cfg.Game.BuffEffectType.Control
    }
    /// <summary>
    /// Config kinds for FightBase.GetSkillConfig's second argument.
    /// </summary>
    public static class FightCfgType
    {
        public const int Buff = (int)cfg.Game.SkillType.Buff;
    }
}
