/*
 * Shield buff that keeps its amount in ShieldValue and mirrors it in the owner's Shield property.
 * Activation sets the amount either from a passed value or from EffectArgu triples, and both paths
 * are scaled by ShieldRatioUp. Incoming final damage is then absorbed, and the property and client
 * are updated through ComShieldInfo. A shield that is used up raises OnLostShield and ends the
 * buff, while Restore removes whatever remains.
 */
using cfg.Game;
using GameProto;
using System.Collections.Generic;

namespace HotUpdateScripts
{
    /// <summary>
    /// 护盾
    /// </summary>
    class FightShieldBuff : FightBuff
    {
        public FixedNumeric ShieldValue = new FixedNumeric(0);
        /// <summary>
        /// Holds each hit's final damage as a FixedNumeric, so that it can be compared with
        /// ShieldValue through Fixed.
        /// </summary>
        private FixedNumeric tmepDamage = new FixedNumeric(0);
        public override void OnActivate(float param)
        {
            float shieldValue = param * GetShieldPer();
            SetShieldValue(shieldValue);
        }
        public override void OnActivate()
        {
            float shieldValue = CalculateShield();
            SetShieldValue(shieldValue);
        }
        /// <summary>
        /// Gives the same amount to ShieldValue and to the owner's Shield property, which later
        /// absorption and Restore take back.
        /// </summary>
        protected void SetShieldValue(float value)
        {
            ShieldValue.Set(value);
            OwnerRole.AddProperty(PropertyType.Shield, value);
        }
        protected override void Restore()
        {
            OwnerRole.AddProperty(PropertyType.Shield, -ShieldValue.Value);
            ShieldValue.Set(0);
        }
        /// <summary>
        /// 计算护盾值
        /// </summary>
        /// <returns></returns>
        public virtual float CalculateShield()
        {
            float result = 0f;
            List<int> effectArgu = BuffConf.EffectArgu;
            // EffectArgu is read as triples of caster type, property type and per mille. Caster
            // type 1 reads OwnerRole, and any other value reads FromRole.
            for (int i = 0; i < effectArgu.Count;)
            {
                int casterType = effectArgu[i++];
                int proType = effectArgu[i++];
                int proNum = effectArgu[i++];
                FightRole targetRole = casterType == 1 ? OwnerRole : FromRole;//来源类型
                float value;
                // A missing property skips only that triple, since i has already moved past it.
                if (!targetRole.TryGetProperty(proType, out value)) continue;
                result += value * proNum / 1000f;
            }
            // Example: a property of 1000 at 500 per mille gives 500. With ShieldRatioUp 200, the
            // result is 500 * 1.2 = 600.
            return result * GetShieldPer();
        }
        /// <summary>
        /// 获得护盾放大百分比
        /// </summary>
        /// <returns></returns>
        protected float GetShieldPer()
        {
            // ShieldRatioUp is per mille: 0 leaves the shield as is, and 200 raises it by 20%.
            return (1000 + OwnerRole.GetProperty(PropertyType.ShieldRatioUp).Scalar) / 1000f;
        }
        /// <summary>
        /// 角色受到最终伤害
        /// </summary>
        public override void OnReceiveDamage(DpsData dps)
        {
            tmepDamage.Set(dps.FinalDmg);
            ComShieldInfo info = new ComShieldInfo();
            info.rid = OwnerRole.Data.Rid;
            // Damage strictly below the shield is fully absorbed. Equal damage goes to the break
            // branch, which leaves FinalDmg at 0.
            if (tmepDamage.Fixed < ShieldValue.Fixed)  //护盾减去伤害
            {
                ShieldValue.Minus(tmepDamage.Value);
                // 吸收伤害
                dps.FinalDmg = 0;
                OwnerRole.AddProperty(PropertyType.Shield, -tmepDamage.Value);
                //同步护盾值
                info.value= (int)tmepDamage.Value;
                // curValue reports the owner's TotalShield property rather than this buff's own
                // amount.
                info.curValue=(int)OwnerRole.GetProperty(PropertyType.TotalShield).Scalar;
                OwnerRole.FightBase.SendCmd(info);
                FightDebug.Log($"{OwnerRole.Data.UniqueId}护盾抵消伤害={info.value}");
            }
            else  //破盾
            {
                // The rest passes through. For example, 800 damage on a 300 shield leaves FinalDmg
                // at 500.
                dps.FinalDmg -= ShieldValue.Value;
                FightAfterSkill afterSkill = dps.SourceSkill as FightAfterSkill;
                // The after-skill id is 0 when the source skill is not a FightAfterSkill.
                OwnerRole.FightBase.Eventer.OnLostShield.Emit(dps.from,OwnerRole,ShieldValue.Value, afterSkill == null ? 0 : afterSkill.AfterSkillConf.Id, dps.SourceSkill);

                OwnerRole.AddProperty(PropertyType.Shield, -ShieldValue.Value);
                //同步护盾值
                info.value = (int)ShieldValue.Value;
                // info.value is read before the reset, so it reports the amount absorbed by the
                // break.
                ShieldValue.Set(0);
                info.curValue = (int)OwnerRole.GetProperty(PropertyType.TotalShield).Scalar;
                OwnerRole.FightBase.SendCmd(info);
                FightDebug.Log($"{OwnerRole.Data.UniqueId}护盾抵消伤害={info.value}");
                //护盾破碎-移除buff
                End(dps.SourceSkill);
            }
        }
        public override bool NeedShieldSync()
        {
            return true;
        }
        public override void SyncData(int operate)
        {
            base.SyncData(operate);
            // After the base sync, operate 1 also raises OnAddShieldEnd with the current shield
            // amount.
            if(operate==1)//增加事件
                OwnerRole.FightBase.Eventer.OnAddShieldEnd.Emit(OwnerRole, BuffConf.Id, ShieldValue.Value);
        }
    }
}
