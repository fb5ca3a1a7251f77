/*
 * One row with a Key, a Type, three count-prefixed lists of atn reward beans (Onereward, Rewards,
 * Deductrewards), a Boxid, the ints Reducewards and Addwards, and the localized Name and Txt. The
 * constructor reads them strictly in stream order. Resolve hands the table dictionary to every atn
 * entry in all three lists. TranslateText first translates those entries and then replaces Name
 * and Txt with the translator's result for (key, text).
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{
public sealed class IntegralData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Moving any read shifts every later value, so this order must match the serialized layout.
    /// Each list's count is clamped to _buf.Size, so for example a stored count of 6 with Size 4
    /// deserializes four atn entries. The Boxid read sits between Rewards and Deductrewards, so it
    /// must stay there.
    /// </summary>
    public IntegralData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Type = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Onereward = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Onereward.Add(_e);} }
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Rewards = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Rewards.Add(_e);} }
        Boxid = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Deductrewards = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Deductrewards.Add(_e);} }
        Reducewards = _buf.ReadInt();
        Addwards = _buf.ReadInt();
        // The key is read before its default text, and TranslateText later overwrites only the
        // text.
        Name_l10n_key = _buf.ReadString(); Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString(); Txt = _buf.ReadString();
    }

    public static IntegralData DeserializeIntegralData(ByteBuf _buf)
    {
        return new Game.IntegralData(_buf);
    }

    public int Key { get; private set; }
    public int Type { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Onereward { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Rewards { get; private set; }
    public int Boxid { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Deductrewards { get; private set; }
    public int Reducewards { get; private set; }
    public int Addwards { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key {get;}
    public string Txt { get; private set; }
    public string Txt_l10n_key {get;}
   
    /// <summary>
    /// Constant type id that GetTypeId returns for this bean type.
    /// </summary>
    public const int __ID__ = 1942319090;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null entries in any of the three lists are skipped by ?.; the lists are walked in the same
    /// order as they were read.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Onereward) { _e?.Resolve(_tables); }
        foreach(var _e in Rewards) { _e?.Resolve(_tables); }
        foreach(var _e in Deductrewards) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// The reward entries are translated before Name and Txt. Calling this twice hands the already
    /// translated text to the translator as the fallback.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Onereward) { _e?.TranslateText(translator); }
        foreach(var _e in Rewards) { _e?.TranslateText(translator); }
        foreach(var _e in Deductrewards) { _e?.TranslateText(translator); }
        Name = translator(Name_l10n_key, Name);
        Txt = translator(Txt_l10n_key, Txt);
    }

    /// <summary>
    /// Debug dump in which the three lists are formatted by StringUtil.CollectionToString and the
    /// l10n keys are left out.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Type:" + Type + ","
        + "Onereward:" + Bright.Common.StringUtil.CollectionToString(Onereward) + ","
        + "Rewards:" + Bright.Common.StringUtil.CollectionToString(Rewards) + ","
        + "Boxid:" + Boxid + ","
        + "Deductrewards:" + Bright.Common.StringUtil.CollectionToString(Deductrewards) + ","
        + "Reducewards:" + Reducewards + ","
        + "Addwards:" + Addwards + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "}";
    }

}

}
