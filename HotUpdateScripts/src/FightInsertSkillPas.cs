/*
 * When the trigger is a sub-skill, inserts every Callback id, in order, into the main skill that
 * produced it. Other triggers do nothing, and IsTriggerCallback is never set.
 */
namespace HotUpdateScripts
{
    /// <summary>
    /// 【一技能】插播技能
    /// 插播 以指定的技能
    ///插播对生成该子技能的技能，进行二次插播
    /// </summary>
    class FightInsertSkillPas : FightPassive
    {
        public override void OnEvent(ISkill logger)
        {
            FightDebug.Log($"触发插播子技能");
            FightAfterSkill after = logger as FightAfterSkill;
            if (after == null) return;
            var mainSkill = after.GetMainSkill();
            foreach (var value in PassiveConf.Callback)
            {
                mainSkill.InsertAfterSkill(value);
            }
        }
    }
}
