/*
 * Decodes one boss-fight row from a ByteBuf: an id, two key-and-text pairs, a battle id, a string
 * HeroId and two int lists. TranslateText replaces BossName and BossText using their keys. Resolve
 * does nothing, since the lists hold plain ints.
 */
using Bright.Serialization;
using Bright.Config;
using cfg.TEnum;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class PuggsyFightData :  Bright.Config.BeanBase 
{
    public PuggsyFightData(ByteBuf _buf) 
    {
        BossId = _buf.ReadInt();
        // Each key is read right before its text, so the two strings of a pair cannot be swapped
        // without misreading both.
        BossName_l10n_key = _buf.ReadString();
        BossName = _buf.ReadString();
        BossText_l10n_key = _buf.ReadString();
        BossText = _buf.ReadString();
        BattleReadyID = _buf.ReadInt();
        // HeroId is read as a string, unlike the other ids, so the bytes must hold a string here.
        HeroId = _buf.ReadString();
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Skill = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();  Skill.Add(__e0);   }   }
        { int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Boss = new System.Collections.Generic.List<int>(__n0); for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();  Boss.Add(__e0);   }   }
    }

    public static PuggsyFightData DeserializePuggsyFightData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyFightData(_buf);
    }

    /// <summary>
    /// Boss父ID
    /// </summary>
    public int BossId { get; private set; }
    /// <summary>
    /// Boss名称
    /// </summary>
    public string BossName { get; private set; }
    /// <summary>
    /// Get-only, set once in the constructor, so TranslateText keeps using the stored key after
    /// BossName changes.
    /// </summary>
    public string BossName_l10n_key { get; }
    /// <summary>
    /// Boss描述
    /// </summary>
    public string BossText { get; private set; }
    public string BossText_l10n_key { get; }
    /// <summary>
    /// 对应BATTLEREADY中的战斗ID以获得战舰信息
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// BOSS英雄id
    /// </summary>
    public string HeroId { get; private set; }
    /// <summary>
    /// Boss光环技能
    /// </summary>
    public System.Collections.Generic.List<int> Skill { get; private set; }
    /// <summary>
    /// 子boss发射源
    /// </summary>
    public System.Collections.Generic.List<int> Boss { get; private set; }

    public const int __ID__ = 386540371;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Empty, because Skill and Boss stay as plain ints with nothing to resolve.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text is translated with its own key. A second call passes the translated text back in
    /// as the second argument.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    BossName = translator(BossName_l10n_key, BossName);
    BossText = translator(BossText_l10n_key, BossText);
    }

    /// <summary>
    /// Omits both localization keys, and every field, the last included, ends with a comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "BossId:" + BossId + ","
        + "BossName:" + BossName + ","
        + "BossText:" + BossText + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "HeroId:" + HeroId + ","
        + "Skill:" + Bright.Common.StringUtil.CollectionToString(Skill) + ","
        + "Boss:" + Bright.Common.StringUtil.CollectionToString(Boss) + ","
        + "}";
    }
}
}
