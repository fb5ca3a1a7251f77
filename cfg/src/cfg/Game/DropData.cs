/*
 * One row: the ints Id, Dropid and Condition, a Prize list of atn entries, then the ints Star and
 * P. Only Prize takes part in Resolve and TranslateText.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class DropData :  Bright.Config.BeanBase 
{
    public DropData(ByteBuf _buf) 
    {
        // Id, read first, is the key the Drop table indexes on. It is a separate field from
        // Dropid, so two rows may share a Dropid but not an Id.
        Id = _buf.ReadInt();
        Dropid = _buf.ReadInt();
        Condition = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Prize = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); Prize.Add(_e2);}}
        Star = _buf.ReadInt();
        P = _buf.ReadInt();
    }

    public static DropData DeserializeDropData(ByteBuf _buf)
    {
        return new Game.DropData(_buf);
    }

    public int Id { get; private set; }
    public int Dropid { get; private set; }
    public int Condition { get; private set; }
    public System.Collections.Generic.List<atn> Prize { get; private set; }
    public int Star { get; private set; }
    public int P { get; private set; }

    public const int __ID__ = 1700203957;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Null Prize elements are skipped by ?. in both Resolve and TranslateText.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Prize) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Prize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Dropid:" + Dropid + ","
        + "Condition:" + Condition + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "Star:" + Star + ","
        + "P:" + P + ","
        + "}";
    }
    }
}
