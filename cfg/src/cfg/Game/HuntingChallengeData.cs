/*
 * Reads one hunting challenge row: the Buynum count, then the Need list of atn entries. The list
 * is read as a size capped at _buf.Size, followed by that many entries. Resolve and TranslateText
 * only forward to the non-null entries of Need, since the row has no text of its own.
 */
using Bright.Serialization;

namespace cfg.Game
{

public sealed class HuntingChallengeData :  Bright.Config.BeanBase 
{
    public HuntingChallengeData(ByteBuf _buf) 
    {
        Buynum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { Need.Add(atn.Deserializeatn(_buf)); }}
    }

    public static HuntingChallengeData DeserializeHuntingChallengeData(ByteBuf _buf)
    {
        return new Game.HuntingChallengeData(_buf);
    }

    /// <summary>
    /// 碎片兑换次数
    /// </summary>
    public int Buynum { get; private set; }
    /// <summary>
    /// 消耗道具
    /// </summary>
    public System.Collections.Generic.List<atn> Need { get; private set; }
    
    public const int __ID__ = 1005265914;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Need is never null after construction. A zero size gives an empty list, and this loop
        // then does nothing.
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Translation touches only the nested atn entries. Buynum is a plain int.
        foreach(var _WHAT_ in Need) {  _WHAT_?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Buynum:" + Buynum + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "}";
    }
}
}
