namespace cfg.Game
{
public enum PropertyType
{
    /// <summary>
    /// Values are explicit and go without gaps from 0 to Max at 129.
    /// </summary>
    None = 0, // 无
    /// <summary>
    /// MaxHp and NowMaxHp carry the same comment but are two separate codes, 1 and 2.
    /// </summary>
    MaxHp = 1, // 当前最大血量
    NowMaxHp = 2, // 当前最大血量
    Hp = 3, // 当前血量
    Atk = 4, // 攻击
    Def = 5, // 防御
    Speed = 6, // 速度
    Crit = 7, // 暴击
    CritDam = 8, // 暴击伤害
    EffectHit = 9, // 效果命中
    EffectResist = 10, // 效果抵抗
    LostHold = 11, // 受击伤害
    UnderStand = 12, // 懂事
    DamRe = 13, // 伤害减免
    CauseDam = 14, // 伤害加深
    TreAdd = 15, // 治疗量
    BeTreAdd = 16, // 受治疗量
    Operate = 17, // 操作能量
    LostHp = 18, // 损失的生命
    /// <summary>
    /// Per values here are in ten-thousandths, so 2500 stands for 25 percent.
    /// </summary>
    LostPerHp = 19, // 损失生命的万分比
    NowHpPer = 20, // 当前血量万分比
    MaxHp_Per = 21, // 当前最大血量加成万分比
    Atk_Per = 22, // 攻击加成万分比
    Def_Per = 23, // 防御加成万分比
    Speed_Per = 24, // 速度加成万分比
    Crit_Per = 25, // 暴击加成万分比
    CritDam_Per = 26, // 暴击伤害加成万分比
    EffectHit_Per = 27, // 效果命中加成万分比
    EffectResist_Per = 28, // 效果抵抗加成万分比
    MaxHp_Fix = 29, // 最大血量固定值
    Atk_Fix = 30, // 攻击固定值
    Def_Fix = 31, // 防御固定值
    Speed_Fix = 32, // 速度固定值
    Crit_Fix = 33, // 暴击固定值
    CritDam_Fix = 34, // 暴击伤害固定值
    EffectHit_Fix = 35, // 效果命中固定值
    EffectResist_Fix = 36, // 效果抵抗固定值
    Base_MaxHp = 37, // 基础最大血量
    Base_Atk = 38, // 基础攻击
    Base_Def = 39, // 基础防御
    Base_Speed = 40, // 基础速度
    Base_Crit = 41, // 基础暴击 暂时不用
    Base_CritDam = 42, // 基础暴击伤害
    Base_EffectHit = 43, // 基础效果命中
    Base_EffectResist = 44, // 基础效果抵抗
    Ext_MaxHp = 45, // 升级的最大血量 暂时不用
    Ext_Atk = 46, // 升级攻击 暂时不用
    Ext_Def = 47, // 升级防御 暂时不用
    Ext_Speed = 48, // 升级速度 暂时不用
    Ext_Crit = 49, // 升级暴击 暂时不用
    Ext_CritDam = 50, // 升级的暴击伤害 暂时不用
    Ext_EffectHit = 51, // 升级的效果命中 暂时不用
    Ext_EffectResist = 52, // 升级的效果抵抗 暂时不用
    /// <summary>
    /// From here each stat takes three codes in a row, Base, Per and Fix, with MaxHp at 53 to 55
    /// and Atk at 56 to 58.
    /// </summary>
    Base_MaxHp_Base = 53, // 开头为Base_，表示武魂属性
    Base_MaxHp_Per = 54, // 结尾为Per，表示百分比值
    Base_MaxHp_Fix = 55, // 结尾为Fix，表示固定值
    Base_Atk_Base = 56,
    Base_Atk_Per = 57,
    Base_Atk_Fix = 58,
    Base_Def_Base = 59,
    Base_Def_Per = 60,
    Base_Def_Fix = 61,
    Base_Speed_Base = 62,
    Base_Speed_Per = 63,
    Base_Speed_Fix = 64,
    Base_Crit_Base = 65,
    Base_Crit_Per = 66,
    Base_Crit_Fix = 67,
    Base_CritDam_Base = 68,
    Base_CritDam_Per = 69,
    Base_CritDam_Fix = 70,
    Base_EffectHit_Base = 71,
    Base_EffectHit_Per = 72,
    Base_EffectHit_Fix = 73,
    Base_EffectResist_Base = 74,
    Base_EffectResist_Per = 75,
    Base_EffectResist_Fix = 76,
    /// <summary>
    /// The Ext block follows the same order of three codes, from 77 to 100.
    /// </summary>
    Ext_MaxHp_Base = 77, // 开头为Ext_，表示升级属性
    Ext_MaxHp_Per = 78, // 结尾为Per，表示百分比值
    Ext_MaxHp_Fix = 79, // 结尾为Fix，表示固定值
    Ext_Atk_Base = 80,
    Ext_Atk_Per = 81,
    Ext_Atk_Fix = 82,
    Ext_Def_Base = 83,
    Ext_Def_Per = 84,
    Ext_Def_Fix = 85,
    Ext_Speed_Base = 86,
    Ext_Speed_Per = 87,
    Ext_Speed_Fix = 88,
    Ext_Crit_Base = 89,
    Ext_Crit_Per = 90,
    Ext_Crit_Fix = 91,
    Ext_CritDam_Base = 92,
    Ext_CritDam_Per = 93,
    Ext_CritDam_Fix = 94,
    Ext_EffectHit_Base = 95,
    Ext_EffectHit_Per = 96,
    Ext_EffectHit_Fix = 97,
    Ext_EffectResist_Base = 98,
    Ext_EffectResist_Per = 99,
    Ext_EffectResist_Fix = 100,
    ExtraDmg_Per = 101, // 伤害加深
    SuckBlood_Per = 102, // 吸血
    CritDamRe = 103, // 暴击伤害减免
    CritResist = 104, // 暴击抵抗
    Shield = 105, // 护盾
    Shield_Per = 106, // 护盾强化
    Base_Shield = 107, // 由武魂等级决定的基础护盾
    Ext_Shield = 108, // 武魂等级提升带来的额外护盾
    TreCrit = 109, // 治疗暴击概率
    SealMaxHp = 110, // 百分比封顶
    SealMaxHp_Per = 111, // 百分比封顶加成
    SealMaxHp_Fix = 112, // 百分比封顶补正
    Base_DamRe = 113, // 默认伤害减免
    Base_CauseDam = 114, // 默认伤害加深
    /// <summary>
    /// The PVP codes run from 115 to 128.
    /// </summary>
    MaxHp_Fix_PVP = 115, // 当前最大血量固定值(PVP专用)
    Atk_Fix_PVP = 116, // 攻击固定值(PVP专用)
    Def_Fix_PVP = 117, // 防御固定值(PVP专用)
    Speed_Fix_PVP = 118, // 速度固定值(PVP专用)
    MaxHp_Per_PVP = 119, // 当前最大血量加成万分比(PVP专用)
    Atk_Per_PVP = 120, // 攻击加成万分比(PVP专用)
    Def_Per_PVP = 121, // 防御加成万分比(PVP专用)
    Speed_Per_PVP = 122, // 速度加成万分比(PVP专用)
    Crit_Fix_PVP = 123, // 暴击固定值(PVP专用)
    CritDam_Fix_PVP = 124, // 暴击伤害固定值(PVP专用)
    EffectHit_Fix_PVP = 125, // 效果命中固定值(PVP专用)
    EffectResist_Fix_PVP = 126, // 效果抵抗固定值(PVP专用)
    DamRe_Fix_PVP = 127, // 伤害减免固定值(PVP专用)
    CauseDam_Fix_PVP = 128, // 伤害加深固定值(PVP专用)
    /// <summary>
    /// Max comes one past the last stat, so it can size arrays indexed by property code; new stats
    /// go before it and Max moves up.
    /// </summary>
    Max = 129,
    /// <summary>
    /// The fight engine's names for members above: each keeps that member's value.
    /// </summary>
    ATK = Atk, // 攻击
    DEF = Def, // 防御
    SPD = Speed, // 速度
    PT_RoleSpd = Speed, // 速度
    HP = Hp, // 当前血量
    CUR_HP = Hp, // 当前血量
    CurHp = Hp, // 当前血量
    BASE_ATK = Base_Atk, // 基础攻击
    BASE_DEF = Base_Def, // 基础防御
    LOST_HP = LostHp, // 损失的生命
    PT_MaxHp = MaxHp, // 当前最大血量
    MaxHpPer = MaxHp_Per, // 最大血量加成，改动时同步血量
    HpPer = NowHpPer, // 当前血量比例
    PT_ShieldValue = Shield, // 护盾值，特殊护盾增减
    ShieldValue = Shield, // 护盾值，为0时不反弹
    TotalShield = Shield, // 护盾总值，同步给客户端
    OperateValue = Operate, // 行动值
    Actvalue = Operate, // 行动值，吸取后增加
    CRI_RATE = Crit, // 暴击率，千分比
    CRI_POW = CritDam, // 暴击伤害，千分比
    CRI_DEF_POW = CritDamRe, // 暴击伤害减免
    CRI_TRE_POW = TreCrit, // 治疗暴击概率，千分比
    TRE_CORRECTION = TreAdd, // 治疗量修正
    BE_TRE_CORRECTION = BeTreAdd, // 受治疗量修正
    REC_HP = SuckBlood_Per, // 吸血，伤害的千分比
    REDUCE_HIT = DamRe, // 伤害减免
    /// <summary>
    /// Named by the fight engine and new here; explicit values from 130 on.
    /// </summary>
    MaxHpInit = 130, // 初始最大血量，战斗开始时赋给MaxHp
    HIT_HP = 131, // 受击血量，伤害参数中用到时限伤7倍攻击
    DEF_MINUSE = 132, // 减防，伤害参数中用到时限伤7倍攻击
    CRI = 133, // 偏斜判定概率，千分比
    LUK = 134, // 懂事判定概率，千分比
    LUK_RATE = 135, // 幸运率，伤害参数中用到时限伤7倍攻击
    LUK_POW = 136, // 幸运伤害，伤害参数中用到时限伤7倍攻击
    LUK_DEF_POW = 137, // 幸运伤害减免，伤害参数中用到时限伤7倍攻击
    TRE_RANDOM = 138, // 随机治疗，伤害参数中用到时限伤7倍攻击
    TRE_RANDOM_POW = 139, // 随机治疗强度，伤害参数中用到时限伤7倍攻击
    TRE_RANDOM_DEF_POW = 140, // 随机治疗减免，伤害参数中用到时限伤7倍攻击
    REDUCE_HIT_CORRECTION = 141, // 攻击方伤害修正，千分比
    WITH_SKILL_PROPERTY = 142, // 技能伤害加成，千分比
    ReinforcementDmg = 143, // 战斗意志伤害加成，千分比
    DmgPer = 144, // 增益buff数量带来的增伤
    DamageedCorrect = 145, // 按属性的伤害修正
    CelestialBody = 146, // 生死簿回血比例
    ShieldRatioUp = 147, // 护盾放大，千分比
    Pro_Acc = 148, // buff命中，减去目标Pro_Tre为千分概率
    Pro_Tre = 149, // buff抵抗，见Pro_Acc
    AddShieldPer = 150, // 按自身血量%给目标加护盾
    AddShieldLostHp = 151, // 按自身已损失生命%给目标加护盾
    AddShieldMaxHp = 152, // 按自身最大生命%给目标加护盾
    LostHpAddPhyPerFix = 153, // 每损失最大生命%，物理免伤固定值
    LostHpAddMagicPerFix = 154, // 每损失最大生命%，法术免伤固定值
    LostHpAddDmgPerFix = 155, // 每损失最大生命%，全免伤固定值
}
}
