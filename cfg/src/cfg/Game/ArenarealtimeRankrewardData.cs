/*
 * Reads one rank-reward row: Id, the RankingMin and RankingMax ints, a localization key with
 * default RankDisplay text, and a length-prefixed list of atn rewards. Fields must arrive in
 * exactly this order. TranslateText rewrites RankDisplay through the translator and then forwards
 * to each reward. Resolve forwards only to the rewards.
 */
namespace cfg.Game
{
public sealed class ArenarealtimeRankrewardData : Bright.Config.BeanBase 
{
    public ArenarealtimeRankrewardData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        RankingMin = _buf.ReadInt();
        RankingMax = _buf.ReadInt();
        // The key is read before its display text, so each translatable string occupies two
        // consecutive string slots in the stream.
        RankDisplay_l10n_key = _buf.ReadString();
        // The RankReward list follows in the stream. Its element count is the smaller of the
        // stored size and _buf.Size, and that same count is used as the list's initial capacity.
        RankDisplay = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); RankReward = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); RankReward.Add(_e0);}}
    }

    public static ArenarealtimeRankrewardData DeserializeArenarealtimeRankrewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ArenarealtimeRankrewardData(_buf);
    }

    public int Id { get; private set; }
    public int RankingMin { get; private set; }
    public int RankingMax { get; private set; }
    public string RankDisplay { get; private set; }
    public string RankDisplay_l10n_key { get; }
    public System.Collections.Generic.List<cfg.Game.atn> RankReward { get; private set; }
   
    public const int __ID__ = 805235387;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Entries that are null are skipped, and non-null rewards get the same tables dictionary.
        foreach(var _e in RankReward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // RankDisplay is overwritten in place, while RankDisplay_l10n_key stays unchanged, so the
        // key remains available for later lookups.
        RankDisplay = translator(RankDisplay_l10n_key, RankDisplay);
        foreach(var _e in RankReward) { _e?.TranslateText(translator); }
    }    

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "RankingMin:" + RankingMin + ","
        + "RankingMax:" + RankingMax + ","
        + "RankDisplay:" + RankDisplay + ","
        + "RankReward:" + Bright.Common.StringUtil.CollectionToString(RankReward) + ","
        + "}";
    }
}

}
