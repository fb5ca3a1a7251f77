/*
 * Holds one reward row: the ints Key, Moneystart and Moneyend, then a length-prefixed list of atn
 * elements, each built by atn.Deserializeatn. Resolve and TranslateText pass the call on to each
 * element and skip any element that is null.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class itinerant_rewardData :  Bright.Config.BeanBase 
{
    public itinerant_rewardData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Moneystart = _buf.ReadInt();
        // The next step reads the Reward count. Math.Min caps it at _buf.Size, so a declared count
        // of 1000 with a Size of 40 gives a list capacity of 40 and 40 element reads.
        Moneyend = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static itinerant_rewardData Deserializeitinerant_rewardData(ByteBuf _buf)
    {
        return new cfg.Game.itinerant_rewardData(_buf);
    }

    public int Key { get; private set; }
    public int Moneystart { get; private set; }
    public int Moneyend { get; private set; }
    /// <summary>
    /// The list is always created in the constructor, so it is non-null after loading, though it
    /// may be empty.
    /// </summary>
    public System.Collections.Generic.List<atn> Reward { get; private set; }

    public const int __ID__ = -998397270;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null elements, while the loop itself relies on Reward
        // being set.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // The list is printed through StringUtil.CollectionToString rather than by List's own
        // ToString.
        return "{ "
        + "Key:" + Key + ","
        + "Moneystart:" + Moneystart + ","
        + "Moneyend:" + Moneyend + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
