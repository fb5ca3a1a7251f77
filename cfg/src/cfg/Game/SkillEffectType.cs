namespace cfg.Game
{
// 通过Get(SkillEffect::Type).cs对接具体的效果
public enum SkillEffectType
{
    /// <summary>
    /// Values start at 1; no effect type uses 0.
    /// </summary>
    Dmg = 1, //造成伤害，没有参数,1:估值
    AddPas = 2, //添加被动, Param1: 被动ID
    AddBuff = 3, //添加buff,Param1:添加buff数量,影响估值,Param2:buff的ID
    AddShieldBuff = 4, //添加护盾buffParam1:添加buff的数量,估值影响,Param2:buff的ID
    Tre = 5, //治疗,没有参数
    RobPro = 6, //抢夺属性,Param1:添加的增益BuffID,Param2:移除的负面Buff的ID
    BuffCD = 7, //buff冷却,Param1:buffid,Param2:回合数
    RemoveDebuff = 8, //移除负面buff 没有参数
    AveTre = 9, //平均治疗， 三个参数没有
    ShiftBuff = 10, //转移buff Param1:自身的Buff,Param2:转移的buff id
    RealityDmg = 11, //真实伤害，没有参数，按照攻击力和atk倍率和atk倍率和atk倍率
    /// <summary>
    /// Action value is in units of 1/100000, so 50000 means half of a full action bar.
    /// </summary>
    AddActValue = 12, //增加行动值,行动值单位:1/100000, Param1:行动值数额
    /// <summary>
    /// Param1 over Param2 gives the share added, for example 4 over 500000 as the comment shows.
    /// </summary>
    BuffAddActValue = 13, //buff增加行动值 , Param1:分子, Param2 :分母, EG:(4/500000)/100000
    DrawActValue = 14, //提前行动值, Param1:行动值数额
    SkillCD = 15, //技能CD, Param1:cd数量, Param2:相比于自身大招的减免cd比例
    SkillMaxCD = 16, //技能最大CD, Param1:差异数量
    /// <summary>
    /// Param1 is in ten-thousandths of health, so 1000 means 10 percent.
    /// </summary>
    MaxDmg = 17, //生命百分比伤害,Param1:生命百分比万分之一的数值
    RandBuff = 18, //随机赋予敌方buff, Param1: buff数量, Param2 : buffID1, Param3 : buffID2, Param4 : buffID3
    DpsByAddBuff = 19, //触发即伤,Param1:估值
    /// <summary>
    /// FrontDmg_1 to FrontDmg_4 take 20 to 23 and differ only by damage range.
    /// </summary>
    FrontDmg_1 = 20, //造成伤害，没有参数,1:估值，伤害范围1
    FrontDmg_2 = 21, //造成伤害，没有参数,1:估值，伤害范围2
    FrontDmg_3 = 22, //造成伤害，没有参数,1:估值，伤害范围3
    FrontDmg_4 = 23, //造成伤害，没有参数,1:估值，伤害范围4
    ExtraDmg_1 = 24, //随机获取buff、debuff增伤
    ExtraDmg_2 = 25, //随机堆叠增益buff增伤
    ExtraDmg_3 = 26, //受到治疗增伤
    ExtraDmg_4 = 27, //目标当前损失血量增伤
    ExtraDmg_5 = 28, //根据自身属性增伤
    /// <summary>
    /// Param2 picks the side: 1 takes effect below the round count, 0 takes effect above it.
    /// </summary>
    Round = 29, //回合数影响, param1 : 回合数, param2: (1:低于则生效, 0:高于则生效)
    TreBeyondByAddBuff = 30, //治疗溢出转伤害, param1 : 治疗比率
    DpsByTre = 31, //对持有某一buff的目标造成治疗时，会对他触发伤害, param1 : 对治疗量估值,param 2 : buff id
    Rebirth = 32, //复生, param1: 血量比率
    StealBuff = 33, //偷取增益,param1: 偷取数量, param2:偷取buff总等级,param3:偷取增益ID
    BuffDmg = 34, //x+y
    BuffTre = 35, //buff增加治疗量
    ShiftOurAllBuff = 36, //转移自身的所有buff效果
    DrawActValueToTeam = 37, //推动我方所有单位的行动值
    SpecialTre = 38, //特殊治疗效果，用于治疗量动态变化，估值。参数1：回复类型，0固定值  1最大生命的百分比，参数2:估值数值，参数3:估值数值的类型，0数量，1万分比，2合计值
    RandChildSkill = 39, //概率出发子技能，参数1：技能id，参数2：概率
    AddActValueByEffect = 40, //根据buff数量加行动值，请确保使用的使用的buff有行动值百分一行动值的估值，不然估值会出问题，Param1：buff ID数量, Param2：加1000000/(BuffID)回合行动值,BuffID1 和BuffID2
    TreByBuffNum = 41, //根据buff数量治疗，治疗时自身对估值有影响
    GetTargetBuffNum = 42, //获取目标当前类型的buff的数量，param1 :xxType的buff类型, param2 : 系数, param3 : 最大生命系数 param4 : 目标血量系数，适合于根据属性动态加减血逻辑效果，不可以用于动态治疗等替换DMG估值逻辑类效果。做效果时需要注意属性顺序以及属性补正值
    ReplaceBuff = 43, // 适用于动态替换技能逻辑，直接控制效果，计算估值时不处理，需要补技能考虑影响范围，param1 :技能id，param2: 替换原有的属性，param3 : 替换的属性
    /// <summary>
    /// The fight engine's names for members above: each keeps that member's value.
    /// </summary>
    FDamage = Dmg, // 造成伤害，FightDps.Exec_Dmg
    DirectDamage = Dmg, // 造成伤害，FightDmgSkill
    DIRECT_DAMGE = Dmg, // 造成伤害，参数[属性来源][属性类型][属性值]
    MaxDamage = MaxDmg, // 生命百分比伤害，FightDps.Exec_MaxDmg
    FDamageEffectNumMul = BuffDmg, // 按层数的buff伤害，FightDps.Exec_BuffDmg
    BuffDmgChg = BuffDmg, // buff伤害，FightBuffDmgSkill
    AddPassive = AddPas, // 添加被动，FightAddPasSkill
    PASSIVE_SKILL = AddPas, // 添加被动，参数[passiveId][回合数][CD]
    ADD_STATE = AddBuff, // 添加buff，参数[buffid,概率,层数,回合数]
    ShieldAddBuff = AddShieldBuff, // 添加护盾buff，FightAddShieldBuffSkill
    Drain = RobPro, // 抢夺属性，FightRobProSkill
    REMOVE_STATE_BY_PROB = RemoveDebuff, // 按概率移除buff，参数[buff效果][数量][概率][层数]
    BackTreatment = AveTre, // 平均血量，FightAveTreSkill
    TRANFORM_STATES_TO_ENEMY_BY_COUNT = ShiftBuff, // 按数量把自身buff转给目标，参数[buff效果类型][数量]
    AddOperate = AddActValue, // 增加行动值，FightAddActValueSkill
    BuffAddOperate = BuffAddActValue, // buff增加行动值，FightBuffAddActValueSkill
    ReduceOperate = DrawActValue, // 吸取行动值，FightDrawActValueSkill
    AddRandBuff = RandBuff, // 随机赋予buff，FightRandBuffSkill
    DpsAddBuff = DpsByAddBuff, // 按来源技能效果值加buff，FightDpsByAddBuffSkill
    AddRound = Round, // 回合数影响，FightRoundSkill
    STEAL_STATE = StealBuff, // 偷取buff，参数[buff效果类型][单目标数量][总数量]
    ShiftOurBuff = ShiftOurAllBuff, // 转移我方所有buff，FightShiftOurAllBuffSkill
    DrawEnemyActValueToSelf = DrawActValueToTeam, // 吸取行动值分给我方，FightDrawActValueToTeamSkill
    RampBuffs = RandChildSkill, // 概率触发子技能，FightRandSkill
    ActValueByEffect = AddActValueByEffect, // 按buff数量加行动值，FightAddActValueByEffectSkill
    CountBuff = GetTargetBuffNum, // 获取目标buff数量，FightGetTargetBuffNumSkill
    /// <summary>
    /// Named by the fight engine and new here; explicit values from 44 on.
    /// </summary>
    DDI_DI_Add_Buff = 44, // 伤害类，FightDmgSkill
    HddBuff_cha = 45, // 伤害类，FightDmgSkill
    HddBuff_jue = 46, // 伤害类，FightDmgSkill
    HddBuff_xue = 47, // 伤害类，FightDmgSkill
    HddBuff_zu = 48, // 伤害类，FightDmgSkill
    HddBuff_mang = 49, // 伤害类，FightDmgSkill
    HddBuff_tong = 50, // 伤害类，FightDmgSkill
    HddBuff_ling = 51, // 伤害类，FightDmgSkill
    HddBuff_hun = 52, // 伤害类，FightDmgSkill
    HddBuff_mei = 53, // 伤害类，FightDmgSkill
    CertainDmg = 54, // 伤害类，FightDmgSkill
    HpChg = 55, // 治疗类，FightTreSkill
    NotCollTre = 56, // 不可被吸收的治疗，FightTreSkill
    MaxHpChg = 57, // 治疗类，FightTreSkill
    ShieldTreatment = 58, // 治疗类，FightTreSkill
    DpsOnAddBuff = 59, // 按来源技能效果值加buff，FightDpsByAddBuffSkill
    CureAtkPro = 60, // 按属性治疗，FightDps.Exec_Tre
    CureDefPro = 61, // 按属性治疗，FightDps.Exec_Tre
    CureHpPro = HpChg, // 按属性治疗，FightDps.Exec_Tre；FightTreSkill 以 HpChg 创建
    CureSpdPro = 63, // 按属性治疗，FightDps.Exec_Tre
    SE_TRE_EXTRA_PER_LOSE = 64, // 治疗量取来源技能的效果值，FightTreSkill
    AddPartAtk = 65, // 加部分攻击，全局禁疗时屏蔽
    AddPartAtkInc = 66, // 加部分攻击提升，全局禁疗时屏蔽
    AddPartHP = 67, // 加部分生命，全局禁疗时屏蔽
    PHYSICAL_DAMAGE_RATIO = 68, // 物理伤害比例，参数[属性来源][属性类型][属性值]
    HARVEST_EFFECT = 69, // 收割，参数第一组为最大伤害限制
    INCREASE_ATTR_EACH_TIME = 70, // 每次提高属性，参数[属性来源][属性类型][属性值]
    DECREASE_ATTR_EACH_TIME = 71, // 每次降低属性，参数[属性来源][属性类型][属性值]
    INCREASE_DAMAGE_RATIO = 72, // 提高伤害比例，参数[属性来源][属性类型][属性值]
    INCREASE_STATE_DURATION = 73, // 延长buff持续时间，参数[属性来源][属性类型][属性值]
    CHECK_INCREASE_STATE_DURATION = 74, // 检查后延长buff，参数[buff效果类型][千分比][buffid,概率,层数,回合数]
    ADD_STATE_SGNEE_BY_SGER = 75, // 按施加者给受者加buff，只能跟在INCREASE_STATE_DURATION后
    CHANGE_STATE_PROCESS = 76, // 按取值加buff，参数[buffid,概率,层数,回合数,千分数]，跟在伤害后
    CLEAN_STATE = 77, // 清除buff
    IMMUNITY_RANDOM_CONTROL_EFFECT = 78, // 免疫随机控制效果
    TRANFORM_STATE_TO_ENEMY = 79, // 把buff转给敌人
    TRANFORM_STATE_TO_SELF_BY_COUNT = 80, // 按数量把buff转给自己，参数[buff效果类型][数量]
    INCREASE_HARM_STATE = 81, // 增伤状态，参数[千分数]
    REDUCE_HARM_STATE = 82, // 减伤状态，参数[千分数]
    DISPELLABLE_STATUS_REBOUND = 83, // 可驱散状态反弹，参数[千分数]
    REVIVE = 84, // 复活类，参数[技能编号][cd]成对
    REPLACE_DEAD_HERO = 85, // 替换阵亡英雄，参数[技能编号][cd]成对
    INCREASE_CRIT = 86, // 提高暴击，跟在伤害后
    ADD_AFTERSKILL = 87, // 追加子技能
    ADD_AFTERSKILL_WHEN_HURT = 88, // 受伤时追加子技能
    INCREASE_GENERATE_RAGE_DELTA = 89, // 增加怒气产生量，跟在伤害后
    DECREASE_GENERATE_RAGE_DELTA = 90, // 减少怒气产生量，跟在伤害后
    GENERATE_TIMES = 91, // 产生次数，跟在伤害后
    INCREASE_GENERATE_TIMES = 92, // 增加产生次数，参数[千分数]
    KEEP_ALIVE_HARVEST = 93, // 保命收割，参数[千分数]
    HEAL_SUB_HP = 94, // 治疗并扣血，跟在伤害后
    SUB_HEAL = 95, // 减少治疗，跟在伤害后
    HEAL_SUB_HP_BY_PRO = 96, // 按属性治疗并扣血，跟在伤害后
    SUB_HEAL_BY_PRO = 97, // 按属性减少治疗，跟在伤害后
    CHECK_RANDOM_BUFF = 98, // 随机buff检查，参数未定，校验总是失败
    PHYSICAL_COUNTER_DAMAGE = 99, // 物理反击伤害，参数[千分数]
    TRIGGERS_SUBSKILL = 100, // 触发子技能，参数[子技能Id]...
}
}
