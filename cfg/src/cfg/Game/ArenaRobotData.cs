/*
 * Reads one row of four ints from the buffer in the fixed order Id, LvId, MonsterformatId, Weight,
 * so the writer must emit them in that same order. The row has no nested beans and no localized
 * strings, so Resolve and TranslateText do nothing. ToString lists the four values.
 */
namespace cfg.Game
{
public sealed class ArenaRobotData : Bright.Config.BeanBase 
{
    public ArenaRobotData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        LvId = _buf.ReadInt();
        MonsterformatId = _buf.ReadInt();
        Weight = _buf.ReadInt();
    }

    public static ArenaRobotData DeserializeArenaRobotData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.ArenaRobotData(_buf);
    }

    public int Id { get; private set; }
    public int LvId { get; private set; }
    public int MonsterformatId { get; private set; }
    public int Weight { get; private set; }
   
    public const int __ID__ = -1320510615;
    /// <summary>
    /// Reports the fixed __ID__ value as this bean type's id.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }    

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "LvId:" + LvId + ","
        + "MonsterformatId:" + MonsterformatId + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

}
