/*
 * Holds one MoonTask row: Id, TaskGroup and TaskId integers, a TaskReward list of atn entries, and
 * a JumpFunction integer. Resolve and TranslateText only reach the non-null TaskReward entries.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MoonTaskData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields must be read in the written order, since each read starts where the previous one
    /// stopped.
    /// </summary>
    public MoonTaskData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        TaskGroup = _buf.ReadInt();
        TaskId = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);TaskReward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); TaskReward.Add(_e);}}
        // JumpFunction is read after the TaskReward list, whose count is capped at _buf.Size by
        // Math.Min. A count of 5 with a Size of 2 reads 2 entries before this value.
        JumpFunction = _buf.ReadInt();
    }

    public static MoonTaskData DeserializeMoonTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MoonTaskData(_buf);
    }

    public int Id { get; private set; }
    public int TaskGroup { get; private set; }
    public int TaskId { get; private set; }
    public List<atn> TaskReward { get; private set; }
    public int JumpFunction { get; private set; }

    public const int __ID__ = 2115127660;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in TaskReward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in TaskReward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "TaskGroup:" + TaskGroup + ","
        + "TaskId:" + TaskId + ","
        + "TaskReward:" + Bright.Common.StringUtil.CollectionToString(TaskReward) + ","
        + "JumpFunction:" + JumpFunction + ","
        + "}";
    }
}

}
