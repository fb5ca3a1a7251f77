/*
 * One rank row read from a ByteBuf: an Id, a Group and a list of atn rewards. The rewards are the
 * only values Resolve and TranslateText pass anything on to.
 */
namespace cfg.Game
{
public sealed class itinerant_rankData :  Bright.Config.BeanBase 
{
    public itinerant_rankData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Group = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);Reward.Add(__e0); }}
    }

    public static itinerant_rankData Deserializeitinerant_rankData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.itinerant_rankData(_buf);
    }

    public int Id { get; private set; }
    public int Group { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public const int __ID__ = -1941636761;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Each of the three fields is printed followed by a comma, the last one included.
        return "{ "
        + "Id:" + Id + ","
        + "Group:" + Group + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
