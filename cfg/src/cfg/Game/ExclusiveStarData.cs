/*
 * Deserializes one star row with Id, Weaponid, Star, two skill ints and a Cost1 list of atn
 * entries, read in a fixed order that must match the serialized layout.
 */
namespace cfg.Game
{
using System;

public sealed class ExclusiveStarData : Bright.Config.BeanBase 
{
    public ExclusiveStarData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Weaponid = _buf.ReadString();
        Star = _buf.ReadInt();
        Commonskill = _buf.ReadInt();
        // Cost1 is read right after Exclusiveskill; its count is clamped to the buffer's Size,
        // e.g. a declared 7 with Size 3 yields three entries.
        Exclusiveskill = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Cost1 = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf);  Cost1.Add(_e);}}
    }

    public static ExclusiveStarData DeserializeExclusiveStarData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExclusiveStarData(_buf);
    }

    public int Id { get; private set; }
    public string Weaponid { get; private set; }
    public int Star { get; private set; }
    public int Commonskill { get; private set; }
    public int Exclusiveskill { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Cost1 { get; private set; }
    
    public const int __ID__ = -1567680802;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Only Cost1 takes part in resolving and translating; null elements are skipped.
        foreach (var _e in this.Cost1) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in this.Cost1) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Prints every field, Cost1 through CollectionToString, each with a trailing comma.
        return "{ "
        + "Id:" + Id + ","
        + "Weaponid:" + Weaponid + ","
        + "Star:" + Star + ","
        + "Commonskill:" + Commonskill + ","
        + "Exclusiveskill:" + Exclusiveskill + ","
        + "Cost1:" + Bright.Common.StringUtil.CollectionToString(Cost1) + ","
        + "}";
    }
}

}
