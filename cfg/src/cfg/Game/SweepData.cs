/*
 * Reads one sweep row of four ints, two atn lists and a localized description from a ByteBuf. The
 * owning table then resolves and translates the nested atn values through this row.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

public sealed class SweepData : Bright.Config.BeanBase 
{
    public SweepData(ByteBuf _buf) 
    {
        // The four ints are read first in this exact order. Each count-prefixed list that follows
        // consumes bytes for its own elements, so the description is read only after both lists.
        Id = _buf.ReadInt();
        Group = _buf.ReadInt();
        Low = _buf.ReadInt();
        Up = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); WinCost = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); WinCost.Add(_e0);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); LoseCost = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); LoseCost.Add(_e0);}}
        // Each list above holds at most _buf.Size elements because the read count is passed
        // through Math.Min. A count of 0 yields an empty list rather than null.
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
    }

    public static SweepData DeserializeSweepData(ByteBuf _buf)
    {
        return new Game.SweepData(_buf);
    }

    public int Id { get; private set; }
    public int Group { get; private set; }
    public int Low { get; private set; }
    public int Up { get; private set; }
    public List<cfg.Game.atn> WinCost { get; private set; }
    public List<cfg.Game.atn> LoseCost { get; private set; }
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; }

    public const int __ID__ = -611450438;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in WinCost) { _e?.Resolve(_tables);}
        foreach(var _e in LoseCost) { _e?.Resolve(_tables);}
    }

    public  void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _e in WinCost) { _e?.TranslateText(translator); }
        foreach(var _e in LoseCost) { _e?.TranslateText(translator); }
        // The description is translated after the cost lists. The translator receives the fixed
        // key plus the current text, and its result replaces Desc.
        Desc = translator(Desc_l10n_key, Desc);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Group:" + Group + ","
        + "Low:" + Low + ","
        + "Up:" + Up + ","
        + "WinCost:" + Bright.Common.StringUtil.CollectionToString(WinCost) + ","
        + "LoseCost:" + Bright.Common.StringUtil.CollectionToString(LoseCost) + ","
        + "Desc:" + Desc + ","
        + "}";
    }
}
}
