/*
 * Reads one weekly-task row: Id, a localization key followed by the default Name text, Buried,
 * then a length-prefixed list of atn rewards. TranslateText replaces Name with whatever the
 * translator returns for that key and text, then forwards to each reward. Resolve forwards only to
 * the rewards.
 */
namespace cfg.Game
{
public sealed class ArenaWeeklyTaskData : Bright.Config.BeanBase 
{
    public ArenaWeeklyTaskData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        // The Reward list comes next. Its count is capped by _buf.Size: a stored count of 10 with
        // Size 4 gives capacity 4 and reads only 4 atn entries.
        Buried = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Reward = new System.Collections.Generic.List<cfg.Game.atn>(n); for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Reward.Add(_e0);}}
    }

    public static ArenaWeeklyTaskData DeserializeArenaWeeklyTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ArenaWeeklyTaskData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public int Buried { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reward { get; private set; }
   
    public const int __ID__ = -1676072613;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional skips null entries. The list itself is always created in the
        // constructor, so it is never null here.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key plus the current Name as a fallback. Calling TranslateText
        // twice would pass already-translated text as that fallback.
        Name = translator(Name_l10n_key, Name);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
    }    

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Buried:" + Buried + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
