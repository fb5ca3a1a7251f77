/*
 * Deserializes one upgrade row, mixing scalars with an Attribute list of atr entries and a Cost
 * list of atn entries. Fields are read strictly in the order Id, Weaponid, Lv, Attribute, Needexp,
 * Cost, Change, so moving a read shifts every later value.
 */
namespace cfg.Game
{
using System;

public sealed class ExclusiveUpgradeData : Bright.Config.BeanBase 
{
    public ExclusiveUpgradeData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Weaponid = _buf.ReadString();
        // The Attribute list follows Lv; each list's element count is the smaller of its declared
        // size and the buffer's Size.
        Lv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Attribute = new System.Collections.Generic.List<cfg.Game.atr>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atr _e;  _e = cfg.Game.atr.Deserializeatr(_buf);  Attribute.Add(_e);}}
        // Needexp sits between the two lists in the stream, so it is read only after all Attribute
        // entries.
        Needexp = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Cost = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf);  Cost.Add(_e);}}
        // Change is the last value read, after every Cost entry.
        Change = _buf.ReadInt();
    }

    public static ExclusiveUpgradeData DeserializeExclusiveUpgradeData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExclusiveUpgradeData(_buf);
    }

    public int Id { get; private set; }
    public string Weaponid { get; private set; }
    public int Lv { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atr> Attribute { get; private set; }
    public int Needexp { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Cost { get; private set; }
    public int Change { get; private set; }
    
    public const int __ID__ = -32998684;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Attribute entries are resolved before Cost entries; null elements in either list are
        // skipped, and TranslateText keeps the same order.
        foreach (var _e in this.Attribute) { _e?.Resolve(_tables); }
        foreach (var _e in this.Cost) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in this.Attribute) { _e?.TranslateText(translator); }
        foreach (var _e in this.Cost) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Weaponid:" + Weaponid + ","
        + "Lv:" + Lv + ","
        + "Attribute:" + Bright.Common.StringUtil.CollectionToString(Attribute) + ","
        + "Needexp:" + Needexp + ","
        + "Cost:" + Bright.Common.StringUtil.CollectionToString(Cost) + ","
        + "Change:" + Change + ","
        + "}";
    }
}

}
