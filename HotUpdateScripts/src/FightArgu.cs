/*
 * Shared fight-skill helpers: a chance roll against the skill owner's fight random source, and a
 * config check that logs the checker's error text when it fails.
 */
using cfg.Game;

namespace HotUpdateScripts
{
    class FightArgu
    {
        public const int StepNum = 10;
        public static bool Exec_Pr(FightAfterSkill pSkill, int pr)
        {
            // pr is compared as a per-mille value, so a pr of 250 passes on rolls of 250 or less.
            int rand = pSkill.OwnerRole.FightBase.Rand(1, 1000);
            FightDebug.Log($"子技能 {pSkill.AfterSkillConf.Id} 效果触发概率判断：{rand}, Bool: {rand <= pr}");
            return rand <= pr;
        }

        public static bool CheckAfterSkillArgu(SkillAfteratkData skillAfteratk)
        {
            bool ret = FightSkillCheck.CheckAfterSkillArgu(skillAfteratk, out string errorlog);
            if (!ret) FightDebug.Error(errorlog);
            return ret;
        }
    }
}
