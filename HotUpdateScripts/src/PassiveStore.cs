/*
 * Keeps a role's passives keyed by config id. Attach reads the passive id, duration and cooldown
 * from the skill's arguments. It refreshes the duration of a passive already held, or builds a new
 * one from its config type string, registers it and then runs Init and Activate.
 */
using System;
using System.Collections.Generic;
using cfg.Game;

namespace HotUpdateScripts
{
    public class PassiveStore
    {
        public Dictionary<int, FightPassive> Passives = new Dictionary<int, FightPassive>();
        public FightRole OwnerRole;
        /// <summary>
        /// A key buffer reused by every ForEach call.
        /// </summary>
        private List<int> temp = new List<int>();

        public bool TryGetPassive(int pPassId, out FightPassive value)
        {
            return Passives.TryGetValue(pPassId, out value);
        }

        public void Attach(FightAfterSkill pSkill)
        {
            // SkillArgs must hold at least three values, in the order passive id, rounds and
            // cooldown.
            var args = pSkill.SkillArgs;
            var passiveId = args[0];
            var time = args[1];
            var cd = args[2];
            var passiveCfg = OwnerRole.FightBase.GetSkillConfig(passiveId, 1) as SkillPassiveData;

            if (TryGetPassive(passiveId,out var pPass))
            {
                // A held passive only gets its Round reset; its CD, stack count and source role
                // stay as they were.
                pPass.Round = time;
            }
            else
            {
                var passive = CreatePassive(passiveCfg.Type);
                passive.Round = time;
                passive.CD = cd;
                passive.PassiveConf = passiveCfg;
                passive.OverlapNum = 1;
                passive.AfterSkillId = pSkill.AfterSkillConf.Id;
                passive.FromRole = pSkill.OwnerRole;
                passive.OwnerRole = OwnerRole;
                // The passive is added before Init and Activate, so they can already find it in
                // Passives.
                Passives.Add(passiveCfg.Id, passive);
                passive.Init();
                passive.Activate(0f);
            }
           
        }

        private FightPassive CreatePassive(string pType)
        {
            // Type strings not listed here give null.
            switch (pType)
            {
                case "CallSkillPas":
                    return new FightCallSkillPas();
                case "BeatBack":
                    return new FightBeatBackPas();
                case "InsertSkill":
                    return new FightInsertSkillPas();                                    
                case "ReplaceSkill":
                    return new FightReplaceSkillPas();
                case "DetonateBuff":
                    return new FightDetonateBuffPas();       
                case "RepeatSkill":
                    return new FightRepeatSkillPas();       
                case "FightHpChangePas":
                    return new FightHpChangePas();       
                default:
                    return null;
            }
        }

        public void ForEach(Action<FightPassive> action)
        {
            // The keys are copied first, so the action can remove the current passive without
            // breaking the loop.
            temp.Clear();
            temp.AddRange(Passives.Keys);
            foreach (var t in temp)
            {
                action(Passives[t]);
            }
        }

        public void RemovePassive(int id)
        {
            Passives.Remove(id);
        }

        public void Clear()
        {
            Passives.Clear();
        }   
    }
}
