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
}
}
