using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// demo灼烧buff：每次自身回合开始时受到灼烧伤害，随后烧掉一层
    /// </summary>
    class FightBroilBuff : FightBuff
    {
        //EffectArgu[0] == 1 取自身属性，其他值取施加者属性
        //EffectArgu[1] 属性类型
        //EffectArgu[2] 每层伤害千分比

        public override void OnRoundStart()
        {
            ExecuteLogic(null);
        }

        /// <summary>
        /// Deals stat * stacks * args[2] / 1000 as true damage, e.g. 2000 * 3 * 50 / 1000 = 300,
        /// then removes one stack. The buff ends at zero stacks, or with the owner's death.
        /// </summary>
        public override void ExecuteLogic(ISkill skill)
        {
            if (BuffConf.EffectArgu.Count < 3)
            {
                FightDebug.Error($"BuffId = {BuffConf.Id},参数不对【属性来源】【属性类型】【每层伤害千分比】");
                return;
            }
            FightRole source = BuffConf.EffectArgu[0] == 1 ? OwnerRole : FromRole;
            source.TryGetProperty(BuffConf.EffectArgu[1], out var proValue);

            DpsData dpsData = new DpsData();
            dpsData.EffectTips = EffectTipsType.Broil;
            dpsData.DmgType = 1;
            dpsData.from = FromRole;
            dpsData.to = OwnerRole;
            dpsData.SourceSkill = this;
            dpsData.BaseDmg = proValue * EffectNum * (BuffConf.EffectArgu[2] / 1000f);
            FightDps.DmgFormulas(dpsData);
            if (dpsData.Valid) SendExtraEffect();

            // A death clears the owner's buffs, so only a survivor burns off a stack.
            if (!OwnerRole.Data.ALive)
                return;
            OverlapNum--;
            OwnerRole.FightBase.Eventer.OnEnchantBossBuffChanged.Emit(OwnerRole, BuffConf.Id);
            Activate();
            if (OverlapNum <= 0)
            {
                End(skill);
            }
            else
            {
                SyncData(2);
            }
        }
    }
}
