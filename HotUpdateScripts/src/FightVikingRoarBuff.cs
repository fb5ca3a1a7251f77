/*
 * Damage-over-time debuff that also heals the owner on a cleanse and weakens other heals. At each
 * round start, OnRoundStart builds damage scaled from a property of either the owner or the
 * caster. When an ally of the owner runs a debuff-removal skill, the OnRemoveBuff handler heals
 * the owner in the same way. OnBeTreCheck cuts every other heal the owner receives. EffectArgu is
 * read by fixed index: 0-2 for the damage, 3-5 for the heal and 6 for the reduction, so the config
 * needs at least seven entries.
 */
using System;
using System.Linq;
using cfg.Game;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameProto;

namespace HotUpdateScripts
{
    /// <summary>
    /// 维京之吼
    /// 回合开始时，受伤者按属性掉血；友方驱散时回血
    /// 受伤者受到的其他治疗降低
    /// </summary>
    class FightVikingRoarBuff : FightBuff
    {
        /// <summary>
        /// 战斗回合开始时触发掉血
        /// </summary>
        public override void OnRoundStart()
        {
            FightDebug.Log($"{OwnerRole.Data.Rid}维京之吼buff触发掉血");
            DpsData data = new DpsData();
            data.DmgType = 1;
            data.from = FromRole;
            data.to = OwnerRole;
            data.SourceSkill = this;

            var value = 0f;
            // Argument 0 picks whose property is read: 1 means the owner, and any other value
            // means the caster. If the lookup fails, value stays 0 and the base damage is 0.
            if (BuffConf.EffectArgu[0] == 1)
                OwnerRole.TryGetProperty(BuffConf.EffectArgu[1], out value);
            else
                FromRole.TryGetProperty(BuffConf.EffectArgu[1], out value);

            // For example, a property of 2000, 2 stacks and argument 150 (per mille) give
            // 2000*2*0.15 = 600 base damage.
            data.BaseDmg = value * EffectNum * (BuffConf.EffectArgu[2] / 1000f);

            FightDps.DmgFormulas(data);

            //显示文字提示
            if (data.Valid)
            {
                ComEffectTips cmd    = new ComEffectTips();
                cmd.type             = EffectTipsType.DpsEffect;
                cmd.to               = OwnerRole.Data.Rid;
                OwnerRole.FightBase.SendCmd(cmd);
            }
        }

        protected override void AddEventer()
        {
            Register(FightEventType.OnRemoveBuff, OnReceiveEvent);
        }

        /// <summary>
        /// 接收驱散事件
        /// </summary>
        private void OnReceiveEvent(EventChecker checker, ISkill s)
        {
            var skill = s as FightRemoveDebuffSkill;
            if (skill == null || !skill.OwnerRole.Data.Side.Equals(OwnerRole.Data.Side)) return;

            FightDebug.Log($"{OwnerRole.Data.Rid}维京之吼buff触发回血");
            TreData data = new TreData();
            data.from = FromRole;
            data.to = OwnerRole;
            data.SourceSkill = this;

            var value = 0f;

            // This mirrors the damage path using arguments 3-5: argument 3 picks owner or caster,
            // 4 is the property, and 5 is the per-mille rate.
            if (BuffConf.EffectArgu[3] == 1)
                OwnerRole.TryGetProperty(BuffConf.EffectArgu[4], out value);
            else
                FromRole.TryGetProperty(BuffConf.EffectArgu[4], out value);

            data.BaseTre = value * EffectNum * (BuffConf.EffectArgu[5] / 1000f);

            FightDps.TreFormulas(data);

            //显示文字提示
            if (data.Valid)
            {
                ComEffectTips cmd = new ComEffectTips();
                cmd.type          = EffectTipsType.TreEffect;
                cmd.to            = OwnerRole.Data.Rid;
                OwnerRole.FightBase.SendCmd(cmd);
            }
        }

        public override void OnBeTreCheck(TreData data)
        {
            // Skipping the buff's own heal keeps the cleanse heal from being reduced by this same
            // buff.
            if (data.SourceSkill == this) return;

            var value = EffectNum * BuffConf.EffectArgu[6];
            // A negative product is ignored rather than added as a reduction.
            if (value < 0) return;

            data.FinalReduceTre_Per.Add(value);
        }
    }
}
