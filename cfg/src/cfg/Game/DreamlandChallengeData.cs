/*
 * One row: an int Buynum, which DreamlandChallenge uses as its key, followed by a Need list of atn
 * entries read from the same buffer.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class DreamlandChallengeData :  Bright.Config.BeanBase 
{
    public DreamlandChallengeData(ByteBuf _buf) 
    {
        // Buynum is read first. Need then reads a size prefix capped at _buf.Size and that many
        // atn items, so a prefix of 0 leaves an empty list.
        Buynum = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); Need.Add(_e2);}}
    }

    public static DreamlandChallengeData DeserializeDreamlandChallengeData(ByteBuf _buf)
    {
        return new Game.DreamlandChallengeData(_buf);
    }

    public int Buynum { get; private set; }
    public System.Collections.Generic.List<atn> Need { get; private set; }

    public const int __ID__ = 1394403931;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Need is the only member with entries that resolve or translate, and null elements are
    /// skipped.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Need) { _e?.TranslateText(translator); }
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
