/*
 * Reads one row of six ints (Key, ExaminationGroup, Examinationnum, Start, Continue, Time), then a
 * length-prefixed list of atn rewards, and finally Restime. Because Restime comes after the list,
 * every list entry must be consumed before it is read. Resolve and TranslateText only forward to
 * the rewards, since the row holds no localized text of its own.
 */
namespace cfg.Game
{
public sealed class AskAllData : Bright.Config.BeanBase 
{
    public AskAllData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        ExaminationGroup = _buf.ReadInt();
        Examinationnum = _buf.ReadInt();
        Start = _buf.ReadInt();
        Continue = _buf.ReadInt();
        // The Reward list follows Time. Its count is the smaller of the stored size and _buf.Size,
        // so 3 stored entries with Size 100 reads 3.
        Time = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Reward = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        // Read after the reward list. If the list loop consumed a different number of entries than
        // were written, Restime would come from the wrong bytes.
        Restime = _buf.ReadInt();
    }

    public static AskAllData DeserializeAskAllData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.AskAllData(_buf);
    }

    public int Key { get; private set; }
    public int ExaminationGroup { get; private set; }
    public int Examinationnum { get; private set; }
    public int Start { get; private set; }
    public int Continue { get; private set; }
    public int Time { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
    public int Restime { get; private set; }
   
    public const int __ID__ = 305140654;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null entries are skipped, and each remaining reward receives the same tables dictionary.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }    

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "ExaminationGroup:" + ExaminationGroup + ","
        + "Examinationnum:" + Examinationnum + ","
        + "Start:" + Start + ","
        + "Continue:" + Continue + ","
        + "Time:" + Time + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Restime:" + Restime + ","
        + "}";
    }
}

}
