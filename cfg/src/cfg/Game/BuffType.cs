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
    /// <summary>
    /// The fight engine's names for members above: each keeps that member's value.
    /// </summary>
    Taunt = TAUNT, // 嘲讽，FightTauntBuff
    Immunity = IMMUNITY, // 免疫，FightImmunityBuff
    Shield = SHIELD, // 护盾，FightShieldBuff
    Poison = POISON, // 剧毒，FightPoisonBuff
    PropertyTrans = ATTRTRANS, // 属性转化，FightPropertyTransBuff
    Devour = DEVOUR, // 缠魂，FightDevourBuff
    NotGain = NOTGAIN, // 不能获得增益buff，FightNotGainBuff
    NotControlled = NOTCONTROL, // 控制免疫，FightNotControlBuff
    Sleep = SLEEP, // 睡眠，FightSleepBuff
    NumericalChange = MATH, // 数学效果（无视防御百分比），FightMathBuff
    ChangeEndTime = MODIFYBUFFDURATION, // 修改buff持续时间，FightModifyBuffDurationBuff
    Recovery = RECOVERY, // 回复，FightRecoveryBuff
    SingleDmgLimit = SINGLEDMGLIMIT, // 单次伤害上限，FightSingleDmgLimitBuff
    EnergyChain = CHAIN, // 连锁，FightChainBuff
    HorusEye = HORUS_EYE, // 霍鲁斯之眼，FightHorusEyeBuff
    Necrodora = LIFE_DEATH_BOOK, // 生死簿，FightLifeDeathBookBuff
    BuffCountAddDmg = BUFF_COUNT_ADD_DMG, // buff数量增伤，FightbuffCountAddDmgBuff
    OnCritAddDmg = CRIT_ADD_THIS_TIME_DMG, // 暴击时本次行动增伤，FightOnCritAddDmgBuff
    PoisonAddDmg = POISON_ADD_THIS_TIME_DMG, // 剧毒本次行动增伤，FightPoisonAddDmgBuff
    CharlotteCat = HUNT, // 追猎，FightHuntBuff
    Nightingale = NIGHTINGALE_KISS, // 夜莺之吻，FightNightingaleKissBuff
    ChangeFinalDamAddRatio = FINAL_DMG_DOWN, // 终伤减免，FightFinalDmgDownBuff
    TigerRoar = TIGER_ROAR, // 虎啸，FightTigerRoarBuff
    Rampage = RAMPAGE, // 暴走，FightRampageBuff
    OwnHardwareCoreAddDmg = INNOCENCE, // 清白，FightInnocenceBuff
    Fangs = FANGS, // 毒牙，FightFangsBuff
    AvengerAddDmg = HACKER_FORESIGHT, // 黑客先知，FightHackerForesightBuff
    FrostStone = FROST_STONE, // 霜残，FightFrostStoneBuff
    ConsumptionAttackCalDamage = LOSEHPADDPRO, // 每损失x%生命值属性增加，FightLoseHpProBuff
    ChangeDamageResist = RESISTBUFF, // 抵抗效果，FightResistBuff
    IgnoreDefPer = NODEF, // 无视防御，FightIgnoreDefPerBuff
    FinalTreChange = TREUP, // 治疗提升，FightFinalTreAddBuff
    IgnoreDef = FIXED_DEF, // 固伤无视防御，FightIgnoreDefFixedBuff
    IgnoreDefByPro = FIXED_DEF_PRO, // 按属性的无视防御固伤，FightIgnoreDefFixedByProBuff
    ImmunityBuffType = IMMDOT, // 免疫DOT，FightImmunityDotBuff
    OnCritTakeHandOverHp = BE_CRIT_ADD_THIS_TIME_DMG, // 被暴击时增伤，FightOnBeCritAddDmgBuff
    NoBuffEffectRepeatDamage = NO_BUFFEFFECT_ADD_DMG, // 无指定buff时增伤，FightNoBuffEffectAddDmgBuff
    PropertyLowAddDmg = PROPERTY_LOW_ADD_DMG, // 属性最低时增伤，FightPropertyLowAddDmgBuff
    ReplaceSkill = REPLACE_BUFF, // 替换加上的buff，FightReplaceBuff
    DevotedRune = HAS_BUFF_ADD_DMG, // 目标有指定buff时增伤，FightDirectBuffAddDmgBuff
    AddParticularDamage = BUFF_DOT_ADD_DMG, // Dot增减伤，FightAddDotDmgBuff
    CurseOfLight = MODIFY_BUFF_ADD_PROB, // 修改buff触发概率，FightModifyBuffProbBuff
    SpeedSetMinRole = SPEED_SET_MIN_ROLE, // 速度设为最低角色，FightSpeedSetMinRoleBuff
    ShiledCanAdd = SHILED_CAN_ADD, // 可叠加的护盾，FightShiledCanAddBuff
    SpecialShield = SPECIAL_SHIELD, // 特殊护盾，FightSpecialShieldBuff
    ResistProb = PROB_RESISTBUFF, // 概率抵抗buff，FightResistProbBuff
    HasBuffModifyEffectResist = HAS_BUFF_MODIFY_EFFECT_RESIST, // 持有buff时修改效果抵抗，FightHasBuffModifyEffectResistBuff
    ModifyProByDmg = ADJUST_PRO_BY_DMG, // 按伤害调节属性，FightModifyProByDmgBuff
    AddBeDmgOnceBuff = BE_DMG_ADD_ONCE_PER_PERSON, // 多人攻击时每人一次增伤，FightAddBeDmgOncePerPersonBuff
    NoSelfTurnAddDmg = NO_SELF_TURN_ADD_DMG, // 非自己回合增伤，FightNoSelfTurnAddDmgBuff
    CompareProLowAddDmg = COMPARE_PRO_LOW_ADD_DMG, // 属性比较最低时增伤，FightCompareProLowAddDmgBuff
    PropertyHighAddDmg = PROPERTY_HIGH_ADD_DMG, // 属性最高时增伤，FightPropertyHighAddDmgBuff
    ProLowModifyBuffProb = COMPARE_PRO_LOW_ADD_PROB, // 属性最低时增加触发概率，FightProLowModifyBuffProbBuff
    ProHighModifyBuffProb = COMPARE_PRO_HIGH_ADD_PROB, // 属性最高时增加触发概率，FightProHighModifyBuffProbBuff
    ModifyProByAliveNum = ADJUST_PRO_BY_ALIVE_NUM, // 按存活数修改属性，FightModifyProByAliveNumBuff
    AddDmgByDeathNum = ADJUST_DMG_BY_DEATH_NUM, // 按阵亡人数调整伤害，FightAddDmgByDeathNumBuff
    ModifyProByBuffNum = ADJUST_PRO_BY_BUFF_NUM, // 按buff数量修改属性，FightModifyProByBuffNumBuff
    LostShieldExtraDmg = LOST_SHIELD_EXTRA_DMG, // 破盾额外伤害，FightLostShieldExtraDmgBuff
    AOEDmg = AOE_DMG, // 全体伤害，FightAOEDmgBuff
    AverageDmg = AVERAGE_DMG, // 寄生，FightAverageDmgBuff
    CampRestrainChange = CAMP_RESTRAIN, // 阵营压制，FightCampRestrainBuff
    Weakens = WEAKENS, // 朽麻水母，FightWeakensBuff
    ModifyProByPro = FIGHT_VOLITION, // 战斗意志，FightVolitionBuff
    SkyChosen = SKY_CHOSEN, // 天选之人，FightSkyChosenBuff
    IgnoreImmunity = IGNORE_IMMUNITY, // 穿透免疫，FightIgnoreImmunityBuff
    IgnoreEffectResist = IGNORE_EFFECT_RESIST, // 无视效果抵抗，FightIgnoreEffectResistBuff
    BuffCountAddBeDmg = BUFF_COUNT_ADD_BE_DMG, // 带指定buff时受伤修正，FightbuffCountAddBeDmgBuff
    TreByFriendTre = TRE_BY_FRIEND_TRE, // 按队友治疗修正治疗，FightTreByFriendTreBuff
    DirectBuffAddBeDmg = HAS_BUFF_ADD_BE_DMG, // 受到指定类型伤害时修正，FightDirectBuffAddBeDmgBuff
    IgnoreDefPerHasByPro = IGNORE_DEF_PER_HAS_PROB, // 概率无视防御，FightIgnoreDefPerHasProbBuff
    ModifyProByPro2 = ADJUST_PRO_BY_PRO, // 按属性修改属性，FightModifyProByProBuff
    ModifyProByRealDmg = ADJUST_PRO_BY_REAL_DMG, // 按最终伤害修改属性，FightModifyProByRealDmgBuff
    ModifyProByOverflow = ADJUST_PRO_BY_PRO_OVERFLOW, // 按属性溢出修正属性，FightModifyProByOverflowBuff
    HasShieldReflexDmg = HAS_SHIELD_REFLEX_DMG, // 有护盾时反弹伤害，FightHasShieldReflexDmgBuff
    ModifyProEmitSkill = ADJUST_PRO_FULL_EMIT_SKILL, // 属性满时释放技能，FightModifyProEmitSkillBuff
    AppendDmg = APPEND_DMG, // 附加伤害，FightAppendDmgBuff
    ProHighIgnoreImmunity = PRO_HIGH_IGNORE_IMMUNITY, // 属性最高目标无视免疫，FightProHighIgnoreImmunityBuff
    AttackCalDmgByAttack = ADJUST_PRO_BY_PARAM, // 按参数修改属性，FightModifyProByParamBuff
    Insight = VIKING_INTUITION, // 维京渡鸦直觉，FightVikingIntuitionBuff
    BattleCry = VIKING_ROAR, // 维京渡鸦歌声，FightVikingRoarBuff
    FreyBanner = VIKING_FLAG, // 维京甲板旗，FightVikingFlagBuff
    TritonShield = MASTER_SHIELD, // 分摊伤害，FightMasterShieldBuff
    CalDmgByOppoHarm = MODIFYHPTYPE_ADD_DMG, // 按护盾类型增减伤，FightModifyHpTypeAddDmgBuff
    Concealed = CONCEAL, // 隐瞒，FightConcealBuff
    HasBuffCallSkill = HAS_BUFF_CALL_SKILL, // 有指定buff时调用技能，FightHasBuffCallSkillBuff
    Smooth = SMOOTH, // 安德洛马拉之泪，FightSmoothBuff
    SeriousWound = SERIOUS_WOUND, // 重伤，FightSeriousWoundBuff
    SwordWaltz = SWORD_WALTZ, // 剑舞，FightSwordWaltzBuff
    DragonForm = DRAGON_FORM, // 龙化，FightDragonFormBuff
    GoldenEgg = GOLDEN_EGG, // 金鹅，FightGoldenEggBuff
    ProEffectAmplify = PROPERTY_EFFECT_AMPLIFY, // 属性百分比转换buff效果，FightProEffectAmplifyBuff
    GlobalDisableTre = GLOBAL_DISABLE_TRE, // 禁用队伍治疗，GlobalDisableTreBuff
    GlobalDisableDamRe = GLOBAL_DISABLE_DAMRE, // 禁用队伍伤害减免，GlobalDisableDamreBuff
    GlobalDisableAddSpeed = GLOBAL_DISABLE_ADD_SPEED, // 禁止加速，GlobalDisableAddSpeedBuff
    GlobalDisableAddDef = GLOBAL_DISABLE_ADD_DEF, // 禁用队伍防御加成，GlobalDisableAddDefBuff
    BeDmgNewRound = BE_DMG_TOTAL_NEW_ROUND, // 记录伤害，FightBeDmgNewRoundBuff
    DefenseBreak = DEFENSE_BREAK, // 破防，FightDefenseBreakBuff
    ModifyMultiDmg = MODIFY_MULTI_DMG, // 连击伤害修正，FightModifyMultiDmgBuff
    Broil = BROIL, // demo灼烧，FightBroilBuff
    Frigid = FRIGID, // demo冻结，FightFrigidBuff
    Shade = SHADE, // demo易伤，FightShadeBuff
    AddParticularEffect = ADD_EFFECT, // demo可叠加增益，FightAddEffectBuff
    InfiniteLifeAASsss = INFINITE_HP, // 无限血量，FightInfiniteHpBuff
    Stun = STUN, // 眩晕，不能攻击
    Silence = SILENCE, // 沉默，不能攻击
    ChaoFeng = TAUNT, // 嘲讽（拼音）
    Avoidance = INVINCIBILITY, // 无敌，受到的伤害为0
    Chain = CHAIN, // 链接buff，统一移除后再添加
    Link = CHAIN, // 链接buff，FightChainBuff按此类型查找双方的链接
    BleedingWounds = BLEED, // 流血，FightPoisonBuff飘流血字
    AVOID_CRIT = UNABLE_CRIT, // 攻击者不能暴击
    MUST_ATTACK = DONTMISS, // 直击，跳过偏斜判定
    ForbidCut = IMMUNEACTVALUEDOWN, // 免疫行动值降低
    /// <summary>
    /// Named by the fight engine and new here; explicit values from 156 on.
    /// </summary>
    Free = 156, // 空类型，普通FightBuff
    IncDec = 157, // 属性增减，FightProBuff
    TreAddDmg = 158, // 治疗增伤，FightProBuff
    DmgReturn = 159, // 伤害反弹，FightProBuff
    DmgReturnSelf = 160, // 伤害反弹自身，FightProBuff
    PropertyPro = 161, // 属性调整，FightProBuff
    BufPropertyPro = 162, // buff属性调整，FightProBuff
    AddDmg = 163, // 伤害增幅，FightAddDmgBuff
    IncPrhpAddDmg = 164, // 血量增伤，普通FightBuff
    ElementChange = 165, // 元素变化，普通FightBuff
    ImmunityDmg = 166, // 免疫伤害，普通FightBuff
    ImmunityBuff = 167, // 免疫buff，普通FightBuff
    ImmunitySkill = 168, // 免疫技能，普通FightBuff
    ImmunityHeal = 169, // 免疫治疗，普通FightBuff
    SkillCD = 170, // 技能CD，普通FightBuff
    ImmunityPro = 171, // 免疫属性，普通FightBuff
    FixedPoison = 172, // 固定值中毒，FightPoisonBuff
    DizzyPrhpRange = 173, // 按血量范围眩晕，普通FightBuff
    HpProPro = 174, // 血量属性，普通FightBuff
    HpProTrePro = 175, // 血量治疗属性，普通FightBuff
    KeepAlive = 176, // 保持存活，普通FightBuff
    ImmunitySpecialSkill = 177, // 免疫特殊技能，普通FightBuff
    SetBoolean = 178, // 设置开关，普通FightBuff
    TenetChange = 179, // 信条变化，普通FightBuff
    ProChange = 180, // 属性变化，普通FightBuff
    IncDecByCount = 181, // 按自身损失生命比例增减伤，FightLostHpPerAddDmgBuff(true)
    BuffCountAddDmg2 = 182, // 按目标损失生命比例增减伤，FightLostHpPerAddDmgBuff(false)
    MUST_CRICAL = 183, // 攻击者必定暴击
    BUFF_NOT_GET_TRE = 184, // 不能受到治疗和吸血
    ForbidCure = 185, // 禁止治疗，飘BanOfTreatment
    CannotBeRevived = 186, // 不能被复活
    CanNotAtk = 187, // 不能攻击
    Chaos = 188, // 混乱，不能攻击
    ChaosStun = 189, // 混乱眩晕，不能攻击
    Immobilize = 190, // 定身，不能攻击
    Condemn = 191, // 谴责，不能攻击
    Conspiracy = 192, // 密谋，不能攻击
    XingZhenBuff = 193, // 星阵，不能攻击
    IsLowering = 194, // 下沉中，不能攻击
    ESCAPING = 195, // 逃跑中，不能攻击
    KnowledgeConfusion = 196, // 知识混乱，不能攻击，回合结束技能不减CD
    TimeStopped = 197, // 时间停止，回合结束技能不减CD
    Dormancy = 198, // 潜伏，不能被技能选中，不能攻击
    SCX_XMZXJ = 199, // 不能被主技能选中
    SCX_XMZXH = 200, // 不能被主技能选中
    Confusion = 201, // 迷惑，只使用第一个技能
    XIJIUTIAN = 202, // 息九天，致死时保留1点血
    TianZaiAvoiidDead = 203, // 天灾，致死时保留1点血
    MaxDie = 204, // 被动不能追加主技能
    PasLimit = 205, // 被动技能不能触发
    PropertyHighMustHit = 206, // 效果命中不低于参数时buff必中
}
}
