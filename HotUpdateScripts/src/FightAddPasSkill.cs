/*
 * Attaches this sub-skill as a passive to every target through its passive store, and always marks
 * the effect as applied.
 */
using cfg;
using cfg.Game;

namespace HotUpdateScripts
{
    /// <summary>
    /// 【二技能】-添加被动技
    /// </summary>
    class FightAddPasSkill : FightAfterSkill
    {
        public FightAddPasSkill(FightRole role, SkillAfteratkData skillConf) : base(role, skillConf)
        {
            
        }

        protected override void DoLogic()
        {
            FightDebug.Log("AddPas类技能执行逻辑...");
            Targets.ForEach(target =>
            {
                target.Data.PassiveStore.Attach(this);
                DoEffectSK(true, target);
            });
        }
    }
}
