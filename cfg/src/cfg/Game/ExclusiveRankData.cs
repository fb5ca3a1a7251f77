/*
 * Deserializes one rank row: Id, Weaponid, Rank, Lvmax and a Cost list of atn entries, read in
 * that fixed order, so reordering the reads misaligns every later field.
 */
namespace cfg.Game
{
using System;

public sealed class ExclusiveRankData : Bright.Config.BeanBase 
{
    public ExclusiveRankData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Weaponid = _buf.ReadString();
        Rank = _buf.ReadInt();
        // Cost follows Lvmax; its element count is the smaller of the declared size and the
        // buffer's Size.
        Lvmax = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Cost = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf);  Cost.Add(_e);}}
    }

    public static ExclusiveRankData DeserializeExclusiveRankData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExclusiveRankData(_buf);
    }

    public int Id { get; private set; }
    public string Weaponid { get; private set; }
    public int Rank { get; private set; }
    public int Lvmax { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Cost { get; private set; }
    
    public const int __ID__ = 1667489720;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null Cost entries are skipped, so Resolve and TranslateText only touch non-null atn
        // elements.
        foreach (var _e in this.Cost) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in this.Cost) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Cost is printed through CollectionToString; every field is followed by a comma,
        // including the last.
        return "{ "
        + "Id:" + Id + ","
        + "Weaponid:" + Weaponid + ","
        + "Rank:" + Rank + ","
        + "Lvmax:" + Lvmax + ","
        + "Cost:" + Bright.Common.StringUtil.CollectionToString(Cost) + ","
        + "}";
    }
}

}
