/*
 * Deserializes one row holding an Itemid, an Exp value and a Needgold list of atn entries, reading
 * fields in the fixed order the buffer was written.
 */
namespace cfg.Game
{
using System;

public sealed class ExclusiveItemData : Bright.Config.BeanBase 
{
    public ExclusiveItemData(Bright.Serialization.ByteBuf _buf) 
    {
        Itemid = _buf.ReadString();
        // Needgold is read right after Exp; its element count is the smaller of the declared size
        // and the buffer's Size, so a declared 10 with Size 4 reads four atn entries.
        Exp = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Needgold = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf);  Needgold.Add(_e);}}
    }

    public static ExclusiveItemData DeserializeExclusiveItemData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExclusiveItemData(_buf);
    }

    public string Itemid { get; private set; }
    public int Exp { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Needgold { get; private set; }
    
    public const int __ID__ = -1706015969;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null entries in Needgold are skipped; Resolve and TranslateText only forward to the atn
        // elements.
        foreach (var _e in this.Needgold) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in this.Needgold) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Itemid:" + Itemid + ","
        + "Exp:" + Exp + ","
        + "Needgold:" + Bright.Common.StringUtil.CollectionToString(Needgold) + ","
        + "}";
    }
}

}
