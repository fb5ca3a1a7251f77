/*
 * One level row read from a ByteBuf: four integers, two single atn values in Tickettop and
 * Moneynumtop, two bargain integers and a list of atn rewards. Resolve and TranslateText visit
 * Tickettop, Moneynumtop and then each Reward entry, in that order, skipping any that are null.
 */
namespace cfg.Game
{
public sealed class itinerant_lvData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads must stay in this order. The two atn values sit between Bagtagnum and Bargainpro in
    /// the data, so their decoders must consume exactly their own bytes.
    /// </summary>
    public itinerant_lvData(Bright.Serialization.ByteBuf _buf) 
    {
        Lv = _buf.ReadInt();
        Newmoneyexp = _buf.ReadInt();
        Bagtop = _buf.ReadInt();
        Bagtagnum = _buf.ReadInt();
        Tickettop = cfg.Game.atn.Deserializeatn(_buf);
        Moneynumtop = cfg.Game.atn.Deserializeatn(_buf);
        Bargainpro = _buf.ReadInt();
        Bargainnum = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { cfg.Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf);Reward.Add(__e0); }}
    }

    public static itinerant_lvData Deserializeitinerant_lvData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.itinerant_lvData(_buf);
    }

    public int Lv { get; private set; }
    public int Newmoneyexp { get; private set; }
    public int Bagtop { get; private set; }
    public int Bagtagnum { get; private set; }
    public cfg.Game.atn Tickettop { get; private set; }
    public cfg.Game.atn Moneynumtop { get; private set; }
    public int Bargainpro { get; private set; }
    public int Bargainnum { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public const int __ID__ = 1265566725;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        Tickettop?.Resolve(_tables);
        Moneynumtop?.Resolve(_tables);
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Tickettop?.TranslateText(translator);
        Moneynumtop?.TranslateText(translator);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Nested atn values appear through their own ToString, and the list through
        // CollectionToString.
        return "{ "
        + "Lv:" + Lv + ","
        + "Newmoneyexp:" + Newmoneyexp + ","
        + "Bagtop:" + Bagtop + ","
        + "Bagtagnum:" + Bagtagnum + ","
        + "Tickettop:" + Tickettop + ","
        + "Moneynumtop:" + Moneynumtop + ","
        + "Bargainpro:" + Bargainpro + ","
        + "Bargainnum:" + Bargainnum + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
