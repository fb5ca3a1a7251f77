/*
 * Decodes one task-round record from a ByteBuf and carries a localisation key beside the
 * TaskDisplay text. It exposes Resolve and TranslateText hooks that the TaskRound table calls for
 * each record. Fields are read in a fixed order that has to match the writer, so inserting or
 * reordering a read shifts every later field.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;



namespace cfg.Game
{
	
public sealed class TaskRoundData : Bright.Config.BeanBase 
{
    public TaskRoundData(ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        IdList = _buf.ReadInt();
        Open = _buf.ReadString();
        Opentask = _buf.ReadString();
        IdBefore = _buf.ReadInt();
        IdAfter = _buf.ReadInt();
        // The localisation key precedes the display text in the stream; both are read here so
        // TranslateText can later find the text by key.
        TaskDisplay_l10n_key = _buf.ReadString(); TaskDisplay = _buf.ReadString();
        TypeId = _buf.ReadInt();
        Active = _buf.ReadInt();
        JumpInterface = _buf.ReadInt();
        Icon = _buf.ReadString();
        { int __n1 = System.Math.Min(_buf.ReadSize(), _buf.Size); Reword = new List<cfg.Game.atn>(__n1); for(var __i1 = 0 ; __i1 < __n1 ; __i1++) { cfg.Game.atn __e1;  __e1 = cfg.Game.atn.Deserializeatn(_buf);  Reword.Add(__e1);}}
    }

    public static TaskRoundData DeserializeTaskRoundData(ByteBuf _buf)
    {
        return new Game.TaskRoundData(_buf);
    }
    public const int __ID__ = -885812905;
    public override int GetTypeId() => __ID__;
    public int Key { get; private set; }
    
    /// <summary>
    /// 对应list表
    /// </summary>
    public int IdList { get; private set; }
    
    /// <summary>
    /// 依赖功能或剧情
    /// </summary>
    public string Open { get; private set; }
    
    /// <summary>
    /// 依赖任务
    /// </summary>
    public string Opentask { get; private set; }
    public int IdBefore { get; private set; }
    public int IdAfter { get; private set; }
    
    /// <summary>
    /// 任务描述
    /// </summary>
    public string TaskDisplay { get; private set; }
    /// <summary>
    /// Get-only, so it is set once in the constructor and stays the lookup key even after
    /// TaskDisplay is replaced.
    /// </summary>
    public string TaskDisplay_l10n_key { get; }
    
    /// <summary>
    /// 100具体功能id
    /// </summary>
    public int TypeId { get; private set; }
    
    /// <summary>
    /// 推进顺序的任务组号
    /// </summary>
    public int Active { get; private set; }
    
    /// <summary>
    /// 指向跳转界面
    /// </summary>
    public int JumpInterface { get; private set; }
    public string Icon { get; private set; }
    /// <summary>
    /// Filled last in the constructor; its length is the stored count capped at _buf.Size.
    /// </summary>
    public List<cfg.Game.atn> Reword { get; private set; }

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Replaces TaskDisplay with translator(key, current text). A second call passes the
        // already translated text as the second argument, not the text read from the buffer.
        TaskDisplay = translator(TaskDisplay_l10n_key, TaskDisplay);
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Omits TaskDisplay_l10n_key, so only the current and possibly translated TaskDisplay
        // appears.
        return "{ "
        + "Key:" + Key + ","
        + "IdList:" + IdList + ","
        + "Open:" + Open + ","
        + "Opentask:" + Opentask + ","
        + "IdBefore:" + IdBefore + ","
        + "IdAfter:" + IdAfter + ","
        + "TaskDisplay:" + TaskDisplay + ","
        + "TypeId:" + TypeId + ","
        + "Active:" + Active + ","
        + "JumpInterface:" + JumpInterface + ","
        + "Icon:" + Icon + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "}";
    }
}

} // end of namespace cfg.Game
