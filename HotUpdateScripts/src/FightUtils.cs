/*
 * Helpers for parsing a string into keys and values, typed lookups on the result, and buff
 * matching used by passives and disabling buffs.
 */
using System.Collections.Generic;
using System.Linq;

namespace HotUpdateScripts
{
    internal static class FightUtils
    {
        public static Dictionary<string, string> StrToKV(string str)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // "a=1,b,c=2" gives a="1", b="", c="2", and a part with two '=' signs, such as
            // "d=1=2", also gets an empty value. A repeated key makes Dictionary.Add throw.
            string[] array = str.Split(',').ToArray<string>();
            for (int i = 0; i < array.Length; i++)
            {
                string[] array2 = array[i].Split('=').ToArray<string>();
                dictionary.Add(array2[0], (array2.Length == 2) ? array2[1] : string.Empty);
            }
            return dictionary;
        }

        public static bool TryGetInt(this Dictionary<string, string> pDict, string pKey, out int pResult)
        {
            string value;
            if (pDict != null && pDict.TryGetValue(pKey, out value))
            {
                int num;
                // A missing dictionary, a missing key or unparsable text all yield 0 and false.
                // Parsing follows the current culture.
                if (int.TryParse(value, out num))
                {
                    pResult = num;
                    return true;
                }
            }
            pResult = 0;
            return false;
        }

        public static bool TryGetFloat(this Dictionary<string, string> pDict, string pKey, out float pResult)
        {
            string s;
            if (pDict != null && pDict.TryGetValue(pKey, out s))
            {
                float num;
                if (float.TryParse(s, out num))
                {
                    pResult = num;
                    return true;
                }
            }
            pResult = 0f;
            return false;
        }

        public static bool IsConformBuff(int id, cfg.Game.SkillBuffData buffConf)
        {
            // The id's range selects the kind of match: below 20 it is an effect type in the
            // buff's Effect list, 20 to 999 its BuffType, and 1000 and up its config Id.
            if (id < 20)
            {
                return buffConf.Effect.Contains((cfg.Game.BuffEffectType)id);
            }
            if (id < 1000)
            {
                return buffConf.BuffType == (cfg.Game.BuffType)id;
            }
            return buffConf.Id == id;
        }

        public static bool IsLimitTypeBuff(cfg.Game.SkillBuffData buff)
        {
            // Needs both an icon and a Stun or Silence effect.
            return !string.IsNullOrEmpty(buff.BuffIcon) && (buff.Effect.Contains(cfg.Game.BuffEffectType.Stun) || buff.Effect.Contains(cfg.Game.BuffEffectType.Silence));
        }
    }
}
