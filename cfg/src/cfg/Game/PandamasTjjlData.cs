/*
 * Holds one row read field by field from a ByteBuf: two ints, then a length-prefixed list of atn
 * entries in ItemId. Resolve and TranslateText pass through to each non-null entry of ItemId.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PandamasTjjlData : Bright.Config.BeanBase 
{
    public const int __ID__ = -721514269;

    public PandamasTjjlData(ByteBuf _buf) 
    {
        // Reads run in the binary layout's order: AtlasLv, AtlasScore, then an ItemId count. That
        // count is the smaller of the encoded count and _buf.Size, and that many atn entries
        // follow; swapping any two reads would misassign values.
        AtlasLv = _buf.ReadInt();
        AtlasScore = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ItemId = new List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); ItemId.Add(_e);}}
        
    }

    public static PandamasTjjlData DeserializePandamasTjjlData(ByteBuf _buf)
    {
          return new PandamasTjjlData(_buf);
    }

    public int AtlasLv { get; private set; }
    public int AtlasScore { get; private set; }
    public List<atn> ItemId { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. operator skips null entries in the list.
        foreach (var _v in ItemId) { _v?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _v in ItemId) { _v?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "AtlasLv:" + AtlasLv + ","
        + "AtlasScore:" + AtlasScore + ","
        + "ItemId:" + Bright.Common.StringUtil.CollectionToString(ItemId) + ","
        + "}";
    }
}
}
