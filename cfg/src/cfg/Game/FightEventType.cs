namespace cfg.Game
{
// 战斗事件触发事件定义(QuestFightEvent)
// 同时需要有BuffCheckCallBack中做类型到回调的映射
public enum FightEventType
{
    /// <summary>
    /// Values are explicit, 0 to 36, so data can refer to them by number.
    /// </summary>
    None = 0, // 无
    
    // 战局事件
    OnFightStart = 1, // 战斗开始时
    OnRoundStart = 2, // 回合开始时
    OnSkillStart = 3, // 技能开始前

    OnPreDamage = 4, // 造成伤害前，QuestFightEventDamage，伤害修正
    OnPreAddBuff = 5, // 添加buff前，QuestFightEventAddBuff
    OnPreRemoveBuff = 6, // 移除buff前
    OnPreTre = 7, // 治疗前
    
    OnNormalDmg = 8, // 普通攻击时，QuestFightEventSkill
    OnLostHold = 9, // 受到伤害时
    OnCriCal = 10, // 暴击时
    OnUnderStand = 11, // 懂事时
    OnCalcDmgEffect = 12, // 伤害计算效果
    OnLostShield = 13, // 破盾时
    OnDeathDmg = 14, // 受到致死伤害时
    OnKill = 15, // 击杀时
    OnDamage = 16, // 造成伤害时，QuestFightEventDamage 伤害加深
    OnTreEnd = 17, // 治疗后
    OnRemoveBuffEnd = 18, // 移除buff后
    OnAddBuffEnd = 19, // 添加buff后
    OnSkillEnd = 20, // 技能结束时
    OnRoundEnd = 21, // 回合结束时
    OnShieldEnd = 22, // 获得护盾时
    OnCurHpChange = 23, // 当血量发生变化时
    OnRoleProChange = 24, // 当属性发生变化时
    
    /// <summary>
    /// The numbers run on without gaps from OnFightStart at 1 to OnPassiveTrigger at 36.
    /// </summary>
    OnFightEnd = 25, // 战斗结束时
    OnWaitInputSkill = 26, // 指挥等待输入
    OnBuffOverlayNumChange = 27, // 当buff叠加数量发生变化时
    OnCleanSkillExecute = 28,//缓存策略模式执行函数
    OnStealBuffEnd = 29,//偷取增益
    OnRebirthEnd = 30,//复活结束
    OnShiftBuffEnd = 31,//移除buff
    OnAddShieldEnd = 32,//添加护盾
    OnBuffEnd = 33,//buff结束
    OnDrawActValue = 34,//抽取值
    OnEnchantBossBuffChanged = 35,
    /// <summary>
    /// New events take the next free number after 36.
    /// </summary>
    OnPassiveTrigger = 36, // 齐天大圣
    /// <summary>
    /// The fight engine's names for members above: each keeps that member's value.
    /// </summary>
    FET_FIGHT_START = OnFightStart, // 战斗开始时
    FET_ROUND = OnRoundStart, // 回合开始时
    CastSkillEnd = OnSkillEnd, // 技能结束时
    FET_KILL = OnKill, // 击杀时
    FET_LOSEMYSHELD = OnLostShield, // 破盾时
    Damage = OnDamage, // 造成伤害时
    Dmg = OnDamage, // 造成伤害时
    FET_DAMAGE = OnDamage, // 造成伤害时
    OnReceiveDamage = OnDamage, // 受到伤害时
    OnOwnerDmg = OnDamage, // 伤害时，按From判断
    ProAfterChange = OnDamage, // 伤害结算后，读DpsValue/HpChangeValue
    TreAfterSettle = OnTreEnd, // 治疗后
    OnRemoveBuff = OnRemoveBuffEnd, // 移除buff后（驱散）
    FET_REMOVE_BUFF = OnRemoveBuffEnd, // 移除buff后，读Succeed
    DelBuff = OnRemoveBuffEnd, // 移除buff后
    FET_IMREDONE_BUFF = OnAddBuffEnd, // 添加buff后，读Succeed
    ModifiedBuff = OnAddBuffEnd, // 添加buff后
    AfterTurnEnd = OnRoundEnd, // 回合结束时
    RoundEnd = OnRoundEnd, // 回合结束时
    RoundOver = OnRoundEnd, // 回合结束时
    RefreshHp = OnCurHpChange, // 血量变化时
    ProChange = OnRoleProChange, // 属性变化时
    OnPropertyChanged = OnRoleProChange, // 属性变化时
    FET_PROPERTY = OnRoleProChange, // 属性变化时
    OnFightEnded = OnFightEnd, // 战斗结束时
    FET_REVIVE = OnRebirthEnd, // 复活结束
    SpecialShieldChange = OnAddShieldEnd, // 添加护盾，特殊护盾取护盾值
    RemoveBuff = OnEnchantBossBuffChanged, // 附魔Boss的buff层数减少，积分计数
    /// <summary>
    /// Named by the fight engine and new here; explicit values from 37 on.
    /// </summary>
    FET_COOL_SHELD = 37, // 冻结buff减层，按Target判断
    LoseHp = 38, // 损失血量时
    ReceiveLinkDmg = 39, // 受到链接伤害时
}
}
