/*
 * Swaps the skill shown in slot Callback[0] for Callback[1], keeping the old skill's level. The
 * slot is 1-based, and 0 also means the first slot. Nothing changes when the slot is out of range,
 * already holds the new id, or the old id is missing from the owner's skills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cfg.Game;

namespace HotUpdateScripts
{
    //替换主技能
    class FightReplaceSkillPas : FightPassive
    {
        public override void OnEvent(ISkill logger)
        {
            FightDebug.Log("触发替换主技能");
            var sk = PassiveConf.Callback[0];
            sk = Math.Max(0, sk - 1);
            var newKillID = PassiveConf.Callback[1];

            if (sk < 0 || sk > OwnerRole.ShowKills.Count - 1)
                return;

            var oldID = OwnerRole.ShowKills[sk];
            if (oldID == newKillID)
                return;

            if (OwnerRole.Data.Skills.TryGetValue(oldID, out var skill))
            {//替换技
                OwnerRole.Data.Skills.Remove(oldID);
                OwnerRole.AddSkill(newKillID, skill.SkillLv);
                OwnerRole.ShowKills[sk] = newKillID;
                IsTriggerCallback = true;
            }
        }

    }
}
