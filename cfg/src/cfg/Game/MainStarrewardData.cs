/*
 * Deserializes one star-reward row: three ints followed by a size-prefixed list of atn elements,
 * each read by atn.Deserializeatn from the same buffer. Resolve and TranslateText only forward to
 * each non-null element of that list, and ToString prints all four properties.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;
using Bright.Common;



public sealed class MainStarrewardData :  Bright.Config.BeanBase 
{
    public MainStarrewardData(ByteBuf _buf) 
    {
        // The order Id, Boxid, Starnum, then Reward must match the written data; the Reward count
        // is capped with Math.Min against _buf.Size, and a count of 0 yields an empty list rather
        // than null.
        Id = _buf.ReadInt();
        Boxid = _buf.ReadInt();
        Starnum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static MainStarrewardData DeserializeMainStarrewardData(ByteBuf _buf)
    {
        return new Game.MainStarrewardData(_buf);
    }

    /// <summary>
    /// Id{^}}
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 宝箱ID{^}}
    /// </summary>
    public int Boxid { get; private set; }
    /// <summary>
    /// 星星数{^}}
    /// </summary>
    public int Starnum { get; private set; }
    /// <summary>
    /// 宝箱{^}}
    /// </summary>
    public System.Collections.Generic.List<atn> Reward { get; private set; }
   
    /// <summary>
    /// Constant returned by GetTypeId for every instance of this type.
    /// </summary>
    public const int __ID__ = -40647456;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Boxid:" + Boxid + ","
        + "Starnum:" + Starnum + ","
        + "Reward:" + StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}
}
