/*
 * Holds one atlas level row: the level, its score, and a list of atn entries, each built by
 * atn.Deserializeatn from the same buffer. Resolve and TranslateText are forwarded to every
 * non-null entry.
 */
namespace cfg.Game {
public sealed class SmithyAtlasLvData :  Bright.Config.BeanBase 
{
    public SmithyAtlasLvData(Bright.Serialization.ByteBuf _buf) 
    {
        AtlasLv = _buf.ReadInt();
        AtlasScore = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); ItemId = new System.Collections.Generic.List<cfg.Game.atn>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf);  ItemId.Add(_e0);}}
    }

    public static SmithyAtlasLvData DeserializeSmithyAtlasLvData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SmithyAtlasLvData(_buf);
    }

    public int AtlasLv { get; private set; }
    public int AtlasScore { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> ItemId { get; private set; }
    public const int __ID__ = -846785779;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null elements. ItemId itself is always created by the
        // constructor, so the loop has a list to walk.
        foreach(var _e in ItemId) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Forwards the same translator to each non-null entry in list order.
        foreach(var _e in ItemId) { _e?.TranslateText(translator); }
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
