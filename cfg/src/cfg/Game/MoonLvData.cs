/*
 * Holds one MoonLv row: Id, Level and TaskGroupId integers followed by a Reward list of atn
 * entries. Resolve and TranslateText only forward to the non-null Reward entries.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MoonLvData : Bright.Config.BeanBase 
{
    public MoonLvData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        Level = _buf.ReadInt();
        // The Reward count read after this is capped by Math.Min at _buf.Size. With a count of 3
        // and a Size of 8, all 3 entries are read.
        TaskGroupId = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reward.Add(_e);}}
    }

    public static MoonLvData DeserializeMoonLvData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MoonLvData(_buf);
    }

    public int Id { get; private set; }
    public int Level { get; private set; }
    public int TaskGroupId { get; private set; }
    public List<atn> Reward { get; private set; }

    public const int __ID__ = -360801743;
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
        // The output looks like "{ Id:1,Level:2,TaskGroupId:3,Reward:...,}", with a comma after
        // each field.
        return "{ "
        + "Id:" + Id + ","
        + "Level:" + Level + ","
        + "TaskGroupId:" + TaskGroupId + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "}";
    }
}

}
