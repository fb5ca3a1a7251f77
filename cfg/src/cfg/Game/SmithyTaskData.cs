/*
 * Holds one task row read from a ByteBuf in this order: Key, IdList, the TaskDisplay key and text,
 * TypeId, and a Reword list of atn entries. Resolve forwards the tables to the Reword entries.
 * TranslateText replaces TaskDisplay with the translator's result and then forwards the translator
 * to each entry.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class SmithyTaskData :  Bright.Config.BeanBase
{
    public SmithyTaskData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        // IdList is read as a single int, not as a list.
        IdList = _buf.ReadInt();
        TaskDisplay_l10n_key = _buf.ReadString();
        TaskDisplay = _buf.ReadString();
        // TypeId is a plain int that is not cast to an enum. The Reword count that follows is
        // capped at _buf.Size.
        TypeId = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<cfg.Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; ++__i0) { cfg.Game.atn _e0; _e0 = cfg.Game.atn.Deserializeatn(_buf); Reword.Add(_e0);}}
    }

    public static SmithyTaskData DeserializeSmithyTaskData(ByteBuf _buf)
    {
        return new SmithyTaskData(_buf);
    }

    public int Key { get; private set; }
    public int IdList { get; private set; }
    public string TaskDisplay { get; private set; }
    public string TaskDisplay_l10n_key { get; }
    public int TypeId { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Reword { get; private set; }
   
    public const int __ID__ = -1483471039;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null Reword entries are skipped.
        foreach (var _e in Reword) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        TaskDisplay = translator(TaskDisplay_l10n_key, TaskDisplay);
        foreach (var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // TaskDisplay_l10n_key is left out of the output.
        return "{ "
        + "Key:" + Key + ","
        + "IdList:" + IdList + ","
        + "TaskDisplay:" + TaskDisplay + ","
        + "TypeId:" + TypeId + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "}";
    }
}

}
