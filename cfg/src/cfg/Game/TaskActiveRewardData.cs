/*
 * Decodes one active-reward record from a ByteBuf, reading fields in a fixed order that must match
 * how the buffer was written. The owning table forwards Resolve and TranslateText, and this record
 * passes them on to its Reword list of atn entries.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.Game
{
	
public sealed class TaskActiveRewardData : Bright.Config.BeanBase 
{
    public TaskActiveRewardData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Active = _buf.ReadInt();
        { int __n1 = System.Math.Min(_buf.ReadSize(), _buf.Size); Reword = new List<cfg.Game.atn>(__n1); for(var __i1 = 0 ; __i1 < __n1 ; __i1++) { cfg.Game.atn __e1;  __e1 = cfg.Game.atn.Deserializeatn(_buf);  Reword.Add(__e1);}}
        Action = _buf.ReadString();
        Stage = _buf.ReadInt();
    }

    public static TaskActiveRewardData DeserializeTaskActiveRewardData(ByteBuf _buf)
    {
        return new Game.TaskActiveRewardData(_buf);
    }
    public const int __ID__ = 1583402816;
    public override int GetTypeId() => __ID__;
    public int Key { get; private set; }
    public int Active { get; private set; }
    public List<cfg.Game.atn> Reword { get; private set; }
    public string Action { get; private set; }
    
    /// <summary>
    /// &#x4efb;&#x52a1; : push_push &#x63a8;&#x9001; &#x5f00;&#x5e73;&#x53f0; ;create_role &#x521b;&#x89d2;
    /// </summary>
    public int Stage { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. skips null entries in Reword; Action and the int fields have nothing to resolve
        // or translate.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Produces text such as "{ Key:1,Active:20,Reword:...,Action:...,Stage:2,}", with the
        // trailing comma included.
        return "{ "
        + "Key:" + Key + ","
        + "Active:" + Active + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "Action:" + Action + ","
        + "Stage:" + Stage + ","
        + "}";
    }
}

} // end of namespace cfg.Game
