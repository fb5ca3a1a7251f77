/*
 * Holds one stage row: Key, Id and Round integers, a Rounddirection list of kv entries, two more
 * integers, and a bool. Only the list entries take part in Resolve and TranslateText.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MonkeyStageData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in the exact order they were written. Key and Id are separate values in this
    /// row.
    /// </summary>
    public MonkeyStageData(Bright.Serialization.ByteBuf _buf)
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadInt();
        // The Rounddirection count read next is capped at _buf.Size by Math.Min. With a count of 6
        // and a Size of 2, only 2 entries are read before Roundinterval.
        Round = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Rounddirection = new System.Collections.Generic.List<kv>(n);for(var i = 0 ; i < n ; i++) { kv _e;  _e = kv.Deserializekv(_buf); Rounddirection.Add(_e);}}
        Roundinterval = _buf.ReadInt();
        Roundtime = _buf.ReadInt();
        Rewardtime = _buf.ReadBool();
    }

    public static MonkeyStageData DeserializeMonkeyStageData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MonkeyStageData(_buf);
    }

    public int Key { get; private set; }
    public int Id { get; private set; }
    public int Round { get; private set; }
    public List<kv> Rounddirection { get; private set; }
    public int Roundinterval { get; private set; }
    public int Roundtime { get; private set; }
    public bool Rewardtime { get; private set; }

    public const int __ID__ = -61334727;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Rounddirection) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // None of this row's own fields are text, so TranslateText only reaches the non-null kv
        // entries.
        foreach(var _e in Rounddirection) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Round:" + Round + ","
        + "Rounddirection:" + Bright.Common.StringUtil.CollectionToString(Rounddirection) + ","
        + "Roundinterval:" + Roundinterval + ","
        + "Roundtime:" + Roundtime + ","
        + "Rewardtime:" + Rewardtime + ","
        + "}";
    }
}

}
