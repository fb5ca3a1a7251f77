/*
 * Describes one 段位奖励 band: a Key, lower and upper score limits and a list of atn rewards, read in
 * that order from the buffer. Resolve and TranslateText only forward to the reward entries,
 * skipping nulls.
 */
namespace cfg.Game
{

/// <summary>
/// 段位奖励
/// </summary>
public sealed class PlunderRankData :  Bright.Config.BeanBase 
{
    public PlunderRankData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        ScoreLow = _buf.ReadInt();
        // ScoreLow and ScoreUp are read as independent ints, and nothing here orders or compares
        // them.
        ScoreUp = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static PlunderRankData DeserializePlunderRankData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlunderRankData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 下限
    /// </summary>
    public int ScoreLow { get; private set; }
    /// <summary>
    /// 上限
    /// </summary>
    public int ScoreUp { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public const int __ID__ = -1962834314;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in Reward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach (var _e in Reward) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Rewards are printed through CollectionToString, which uses each atn's own text form.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "ScoreLow:" + ScoreLow + ","
        + "ScoreUp:" + ScoreUp + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
