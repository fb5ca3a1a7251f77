/*
 * Holds one task row: an id, an integer score, a list of atn rewards and a localized description,
 * read in that order. Resolve forwards to each reward. TranslateText translates the rewards first
 * and then the description.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class GuildBossTaskData :  Bright.Config.BeanBase 
{
    public GuildBossTaskData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Score = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { atn _e0;  _e0 = atn.Deserializeatn(_buf); Reward.Add(_e0);}}
        TaskDescribe_l10n_key = _buf.ReadString(); 
        // The description text follows its key in the stream, which is the reverse of the order
        // the properties are declared in.
        TaskDescribe = _buf.ReadString();
    }

    public static GuildBossTaskData DeserializeGuildBossTaskData(ByteBuf _buf)
    {
        return new cfg.Game.GuildBossTaskData(_buf);
    }

    public int Id { get; private set; }
    public int Score { get; private set; }
    public List<atn> Reward { get; private set; }
    public string TaskDescribe { get; private set; }
    public string TaskDescribe_l10n_key { get; }
   public const int __ID__ = -1074074125;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        // translator(key, text) supplies the new description, and the key itself is never changed.
        TaskDescribe = translator(TaskDescribe_l10n_key, TaskDescribe);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Score:" + Score + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "TaskDescribe:" + TaskDescribe + ","
        + "}";
    }
}

}
