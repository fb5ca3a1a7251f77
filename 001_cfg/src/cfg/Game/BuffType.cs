namespace cfg.Game
{
// game/pro_def.xml
public enum BuffType
{
    /// <summary>
    /// NONE is 0; the next member is pinned at 20, so every later buff follows from 20 upward and a
    /// member added in the middle shifts the numbers of all that follow it.
    /// </summary>
    NONE , // 无
    /// <summary>
    /// Set to 20 so values 1 to 19 are left unused, and SEAR then gets 21, INVINCIBILITY 22, and so
    /// on by one.
    /// </summary>
    ADJUST_PRO = 20 , // 调整属性，参数：类型;属性加-减;加减数值类型;数值
    SEAR , // 灼烧
    INVINCIBILITY , // 无敌
    STANDOFF , // 退避
    STUN , // 眩晕
    FREEZE , // 冰冻
    DISEASED , // 病态
    PETRIFICATION , // 石化
    SILENCE , // 沉默
    TAUNT , // 嘲讽
    IMMUNITY , // 免疫
    SHIELD , // 护盾
    NOTSPEED , // 免疫buff
    CAUSEDAMUP , // 伤害加深
    POISON , // 剧毒
    ATTRTRANS , // 属性转化
    UNDEAD , // 不死
    DEVOUR , // 缠魂DOT 
    DONTMISS , // 直击
    NOTGAIN , // 不能获得增益buff
    NOTCONTROL , // 控制免疫
    SLEEP , // 睡眠
    XUANYU , // 眩晕
    LOSTPERHPCAUSEDAMUP , // 每损失X%血量，伤害增加XX%
    MATH , // 数学效果
    NOTSKILLCD , // 免疫技能CD
    MODIFYBUFFDURATION , // 修改buff持续时间
    SIGHPOWER , // 天之怒
    CHIEFWRATH , // 雷之怒
    RECOVERY , // 回复
    GAINNUMADDDMG , // 释放buff数量增伤
    SINGLEDMGLIMIT , // 单次伤害百分比上线
    IMMUNEACTVALUEDOWN , // 回合开始时，免疫行动值降低效果
    LOSEHPADDCAUSEDAM_UP , // 损失X%的血量额外增加XXX%的伤害
    TARGETLOSTHPCAUSEDAM_UP , // 目标损失生命值，队伍增伤
    LOSTPERHPADDTRE , // 每损失(按X% 加X│HP上限)生命值，增加(治疗量X% 治疗暴击概率X% )治疗量
    /// <summary>
    /// Members after this point keep counting up from ADJUST_PRO without explicit values, so new
    /// buffs belong at the end.
    /// </summary>
    CHAIN , // 连锁Dot
    DISASTER_ICE_FIELD , // 修罗-冰原结界专用
    HORUS_EYE , // 霍鲁斯之眼专用
    LIFE_DEATH_BOOK , // 生死簿专用
    BUFF_COUNT_ADD_DMG , // 释放buff数量，总等级每有X层，伤害增加X%
    CRIT_ADD_THIS_TIME_DMG , // 暴击章，本次行动伤害增加X%
    POISON_ADD_THIS_TIME_DMG , // 剧毒，本次行动伤害增加X%
    HUNT , // 追猎
    NIGHTINGALE_KISS , // 夜莺之吻
    STRONG_WIND , // 强风
    FINAL_DMG_DOWN , // 终伤减免
    TIGER_ROAR , // 虎啸
    FORGET , // 遗忘
    RAMPAGE , // 被动暴击回复触发
    DISABLE_REVIVE , // 禁疗
    INNOCENCE , // 无辜
    FANGS , // 毒牙
    HACKER_FORESIGHT , // 黑客远见
    FROST_STONE , // 金斯利范科尔斯霜残专用
    BLEED , // 流血
    LOSEHPADDPRO , // 每损失x%生命值, 属性增加x
    RESISTBUFF , // 抵抗效果
    NODEF , // 无视防御
    TREUP , // 治疗提升（用于体国欢腾肌肉猛男） 参数1：治疗次数，参数2：基础治疗值，参数3：增益比
    SEAL , // 封印
    FIXED_DEF , // 固伤，无视防御
    FIXED_DEF_PRO , // 无视防御的固伤，可以被任何属性调整类buff影响
    IMMDOT , // 免疫DOT
    NO_BUFFEFFECT_ADD_DMG , // 行动前，如果自己无指定的buff，增加DMG伤害
    BE_CRIT_ADD_THIS_TIME_DMG , // 暴击M时，伤害增加x%
    EFFMUSTHIT , // 谎言必中
    PROPERTY_LOW_ADD_DMG , // 生命值最低时本次伤害增加X%
    REPLACE_BUFF , // 将masterbuff变为slave buff
    SPEED_SET_MIN_ROLE , // 最低速度刷新时增加指定buff
    HAS_BUFF_ADD_DMG , // 目标有指定buff时额外增伤
    BUFF_DOT_ADD_DMG , // 拥有Dot效果时增减伤害
    MODIFY_BUFF_ADD_PROB , // 修改指定buff触发概率
    SHILED_CAN_ADD , // 可以叠加的护盾
    SPECIAL_SHIELD , // 护盾特效，不触发受击效果
    PROB_RESISTBUFF , // 触发概率抵抗Buff
    HAS_BUFF_MODIFY_EFFECT_RESIST , // 持有XX buff时，XX兵种增加X%效果命中或者效果抵抗
    ADJUST_PRO_BY_DMG , // 伤害特殊处理的属性调节
    BE_DMG_ADD_ONCE_PER_PERSON , // 受到多人攻击时，增加X%伤害，每次攻击不叠加，每个敌人增加修正
    IGNORE_EFFECT_RESIST , // 限伤获得提升效果的伤害加深效果
    IGNORE_IMMUNITY , // 穿透免疫
    NO_SELF_TURN_ADD_DMG , // 非自己回合增加伤害
    COMPARE_PRO_LOW_ADD_DMG , // 血量最低时额外增伤
    PROPERTY_HIGH_ADD_DMG , // 敌方血量最高时，增伤
    UNABLE_CRIT , // 禁用暴击
    COMPARE_PRO_LOW_ADD_PROB , // 血量最低时额外增加触发概率
    COMPARE_PRO_HIGH_ADD_PROB , // 血量最高时额外增加触发概率
    ADJUST_PRO_BY_ALIVE_NUM , // 根据存活数修改属性
    ADJUST_PRO_BY_BUFF_NUM , // 根据buff数量修改属性
    LOST_SHIELD_EXTRA_DMG , // 在破盾时，如果还有能量，则继续攻击对方 破盾额外伤害效果，参数1：XX类型的技能，参数2：伤身比例系数，参数3：无视免疫
    AOE_DMG , // 全体伤害
    AVERAGE_DMG , // 寄生
    CAMP_RESTRAIN , // 阵营压制
    SKY_CHOSEN , // 天选之人
    FIGHT_VOLITION , // 战斗意志
    WEAKENS , // 朽麻水母
    CONCEAL , // 隐瞒
    BUFF_COUNT_ADD_BE_DMG , // 自身带有指定buff时这些伤害修正
    TRE_BY_FRIEND_TRE , // 根据队友血量修正治疗
    HAS_BUFF_ADD_BE_DMG , // 受到指定类型的伤害时，修正伤害
    IGNORE_DEF_PER_HAS_PROB , // 概率无视防御
    ADJUST_PRO_BY_PRO , // 按照属性修改属性
    ADJUST_PRO_BY_REAL_DMG , // 按照最终伤害修改系数
    ADJUST_PRO_BY_PRO_OVERFLOW , // 按照属性溢出修正属性
    HAS_SHIELD_REFLEX_DMG , // 获得护盾时，反弹误差
    ADJUST_PRO_FULL_EMIT_SKILL , // 总属性
    APPEND_DMG , // 附加伤害
    PRO_HIGH_IGNORE_IMMUNITY , // 血量最高目标无视免疫
    ADJUST_PRO_BY_PARAM , // 根据参数修改属性
    VIKING_INTUITION , // 维京渡鸦直觉
    VIKING_ROAR , // 维京渡鸦歌声
    VIKING_FLAG , // 维京甲板旗
    MASTER_SHIELD , // 分摊伤害
    MODIFYHPTYPE_ADD_DMG , // 将特殊血条伤害转化为血量伤害
    HAS_BUFF_CALL_SKILL , // 特定buff时调用内部技能
    SMOOTH , // 安德洛马拉之泪效果表现专用
    SPREAD_THE_WING , // 展翅
    SERIOUS_WOUND , // 重伤
    SWORD_WALTZ , // 剑舞
    GOLDEN_EGG , // 金鹅
    DRAGON_FORM , // 龙化
    PROPERTY_EFFECT_AMPLIFY , // 属性百分比转换buff效果
    UNABLE_UNDERSTAND , // 禁用支援
    GLOBAL_DISABLE_TRE , // 禁用队伍治疗
    GLOBAL_DISABLE_DAMRE ,   // 禁用队伍伤害减免 
    GLOBAL_DISABLE_ADD_SPEED ,   // 禁止加速
    GLOBAL_DISABLE_ADD_DEF , // 禁用队伍防御加成
    ADJUST_DMG_BY_DEATH_NUM	, // 根据阵亡人数调整伤害
    DEFENSE_BREAK , // 破防
    BE_DMG_TOTAL_NEW_ROUND , // 记录伤害
    MODIFY_MULTI_DMG , // buff数量修正连击伤害
    BROIL , // demo灼烧buff	
    FRIGID , // demo冻结buff
    SHADE , // demo易伤buff
    ADD_EFFECT , // demo可叠加增益buff
    /// <summary>
    /// Last member; new buff types go after it so the numbers stored in tables for earlier members
    /// stay the same.
    /// </summary>
    INFINITE_HP , // 无限血量，dev里面用于测试敌将
}
}
