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
}
}
