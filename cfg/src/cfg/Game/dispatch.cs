/*
 * Reads an integer N followed by a counted list G of atn entries from a ByteBuf. Resolve and
 * TranslateText are forwarded to each G entry.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class dispatch :  Bright.Config.BeanBase 
{
    public const int __ID__ = -1941607722;

    public dispatch(Bright.Serialization.ByteBuf _buf) 
    {
        // G's count is read after N and capped at the buffer's Size. A count of 0 yields an empty
        // list, so the loops below run zero times instead of failing.
        N = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);G = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); G.Add(_e);}}
    }

    public static dispatch Deserializedispatch(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.dispatch(_buf);
    }

    public int N { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> G { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Null entries in G are skipped.
        foreach(var _e in G) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in G) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "N:" + N + ","
        + "G:" + Bright.Common.StringUtil.CollectionToString(G) + ","
        + "}";
    }
}

}
