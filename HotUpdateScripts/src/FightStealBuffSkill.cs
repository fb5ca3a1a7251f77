/*
 * Moves matching buffs from each target onto the skill owner. Each match is attached to the owner
 * with the target's stack count and remaining rounds, then ended on the target. Events fire for
 * every steal, and a tip is sent only when the attach succeeds. SkillArgs give the buff type, a
 * cap per target and a cap across all targets.
 */
using cfg.Game;
using GameProto;

namespace HotUpdateScripts
{
    // 窃取buff技能
    class FightStealBuffSkill : FightAfterSkill
    {
        public FightStealBuffSkill(FightRole role, SkillAfteratkData skillConf) : base(role, skillConf)
        {

        }

        protected override void DoLogic()
        {
            FightDebug.Log("StealBuff类技能执行逻辑...");
            int effectType = this.SkillArgs[0];
            // A value of -1 means unlimited and becomes 999. For example, caps of 2 per target and
            // 3 in total, over two targets holding four matches each, steal 2 buffs and then 1.
            int singleCnt = this.SkillArgs[1] == -1 ? 999 : this.SkillArgs[1];
            int totalCnt = this.SkillArgs[2] == -1 ? 999 : this.SkillArgs[2];

            int curCnt = 0;
            this.Targets.ForEach(target =>
            {
                bool takeEffect = false;
                int cnt=0;
                // curCnt is shared across targets, so once totalCnt is reached, later targets get
                // takeEffect false and EffectValue 0.
                if (curCnt < totalCnt)
                {
                    target.Data.BuffStore.ForEach(buff =>
                    {
                        if (buff.IsConformBuff(effectType) && cnt < singleCnt && curCnt < totalCnt)
                        {
                            OwnerRole.FightBase.Eventer.OnPreAddBuff.Emit(OwnerRole, target, buff.BuffConf.Id, AfterSkillConf.Id, this);

                            // Permanent buffs keep -1 rounds, and others carry their current Round
                            // over to the owner.
                            var (status, buffID) = OwnerRole.Data.BuffStore.Attach(this, buff.BuffConf.Id, 1000, buff.OverlapNum,
                                buff.AlwaysExist ? -1 : buff.Round, 0f, true);

                            bool eff = status == EffectTipsType.Normal;

                            // The target's buff ends whatever the attach status was.
                            buff.End(this);

                            curCnt++;
                            cnt++;
                            // For a target with several steals, only the last attach result is
                            // kept.
                            takeEffect = eff;

                            OwnerRole.FightBase.Eventer.OnStealBuffEnd.Emit(OwnerRole, target, buff.BuffConf.Id, eff, AfterSkillConf.Id, buffID, this);
                            OwnerRole.FightBase.Eventer.OnAddBuffEnd.Emit(OwnerRole, target, buff.BuffConf.Id, eff, AfterSkillConf.Id, buffID, this);

                            if (eff)
                            {
                                ComEffectTips tips = new ComEffectTips();
                                tips.type = EffectTipsType.STEALBUFF;
                                tips.to = OwnerRole.Data.Rid;
                                OwnerRole.FightBase.SendCmd(tips);
                            }
                        }
                    });
                }

                // Set per target just before DoEffectSK, so it holds that target's steal count,
                // not the running total.
                this.EffectValue = cnt;
                this.DoEffectSK(takeEffect, target);
            });
        }
    }
}
