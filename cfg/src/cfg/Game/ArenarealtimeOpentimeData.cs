/*
 * Holds one schedule row made of five ints read from a ByteBuf in order, starting with Id. No
 * field needs linking or translation, so Resolve and TranslateText have empty bodies. They must
 * remain, because ArenarealtimeOpentime calls both on every row.
 */
using cfg.Game;

namespace cfg.Game
{
public sealed class ArenarealtimeOpentimeData : Bright.Config.BeanBase 
{
    public const int __ID__ = 905819127;

    public ArenarealtimeOpentimeData(Bright.Serialization.ByteBuf _buf) 
    {
        // These are five consecutive ReadInt calls, and their order must match the stream or every
        // later row is misread.
        Id = _buf.ReadInt();
        OpenTime = _buf.ReadInt();
        DurationTime = _buf.ReadInt();
        IntervalTime = _buf.ReadInt();
        CycleIndex = _buf.ReadInt();
    }

    public static ArenarealtimeOpentimeData DeserializeArenarealtimeOpentimeData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ArenarealtimeOpentimeData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 初次开启时间
    /// </summary>
    public int OpenTime { get; private set; }
    /// <summary>
    /// 持续时间
    /// </summary>
    public int DurationTime { get; private set; }
    /// <summary>
    /// 间隔周期
    /// </summary>
    public int IntervalTime { get; private set; }
    /// <summary>
    /// 活动期数
    /// </summary>
    public int CycleIndex { get; private set; }

   public override int GetTypeId() => __ID__;

    /// <summary>
    /// This method has an empty body because the row holds no nested objects to link.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// This method has an empty body because the row has no localized strings.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "OpenTime:" + OpenTime + ","
        + "DurationTime:" + DurationTime + ","
        + "IntervalTime:" + IntervalTime + ","
        + "CycleIndex:" + CycleIndex + ","
        + "}";
    }
}

}
