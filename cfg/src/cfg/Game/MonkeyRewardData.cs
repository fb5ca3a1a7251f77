/*
 * Holds one MonkeyReward row: four integers read in order (Key, Chapter, Type, Starnum) followed
 * by a Reward list of atn entries. The row has no text of its own, so Resolve and TranslateText
 * only forward to the non-null Reward entries.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MonkeyRewardData : Bright.Config.BeanBase 
{
    public MonkeyRewardData(Bright.Serialization.ByteBuf _buf)
    {
        Key = _buf.ReadInt();
        Chapter = _buf.ReadInt();
        Type = _buf.ReadInt();
        // The Reward count read after this is capped by Math.Min at _buf.Size, so a stored count
        // of 10 with Size 4 reads just 4 entries.
        Starnum = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reward.Add(_e);}}
    }

    public static MonkeyRewardData DeserializeMonkeyRewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MonkeyRewardData(_buf);
    }

    public int Key { get; private set; }
    public int Chapter { get; private set; }
    public int Type { get; private set; }
    public int Starnum { get; private set; }
    public List<atn> Reward { get; private set; }

    public const int __ID__ = -1304932824;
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
        // Prints the fields in order with a comma after each one, including before the closing
        // brace, as in "{ Key:1,Chapter:2,...,}".
        return "{ "
        + "Key:" + Key + ","
        + "Chapter:" + Chapter + ","
        + "Type:" + Type + ","
        + "Starnum:" + Starnum + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
