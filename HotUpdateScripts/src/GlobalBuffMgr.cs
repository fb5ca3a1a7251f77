/*
 * Collects the buffs of one fight that carry the global_disable effect, which BuffStore adds and
 * removes, and lets callers ask whether any of them disables a given buff or skill.
 */
using System.Collections.Generic;

namespace HotUpdateScripts
{
    public class GlobalBuffMgr
    {
        private FightBase FightBase;
        private List<FightBuff> globalBuffs = new List<FightBuff>();

        public GlobalBuffMgr(FightBase fightBase)
        {
            FightBase = fightBase;
        }

        public void AddBuff(FightBuff buff)
        {
            globalBuffs.Add(buff);
        }
        
        public void RemoveBuff(FightBuff buff)
        {
            globalBuffs.Remove(buff);
        }

        /// <summary>
        /// Returns true as soon as any registered buff's OnCheckDisable accepts the argument, and
        /// false when none is registered.
        /// </summary>
        public bool Useful(FightBuff buff)
        {
            foreach (var b in globalBuffs)
            {
                if (b.OnCheckDisable(buff)) return true;
            }

            return false;
        }
        
        public bool Useful(FightAfterSkill skill)
        {
            foreach (var b in globalBuffs)
            {
                if (b.OnCheckDisable(skill)) return true;
            }

            return false;
        }
    }
}
