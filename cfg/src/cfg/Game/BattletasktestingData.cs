/*
 * Reads one row made of an Id and an int list, BattletaskTestingId, which is read as a length
 * prefix clamped to _buf.Size followed by that many values. Nothing is localized or refers to
 * another table, so TranslateText is empty and Resolve only runs PostResolve.
 */
namespace cfg.Game
{
public sealed partial class BattletasktestingData :  Bright.Config.BeanBase 
{
    public BattletasktestingData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);BattletaskTestingId = new System.Collections.Generic.List<System.Int32>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { System.Int32 __e0;  __e0 = _buf.ReadInt();  BattletaskTestingId.Add(__e0); }}
        // Runs after the list is filled; a zero prefix still yields an empty, non-null list.
        PostInit();
    }

    public static BattletasktestingData DeserializeBattletasktestingData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.BattletasktestingData(_buf);
    }

    public int Id {get; private set; }
    /// <summary>
    /// 对战武器试验场ID 有就取对应数据 没有就取-1
    /// </summary>
    public System.Collections.Generic.List<int> BattletaskTestingId { get; private set; }

    public const int __ID__ = 1191062145;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        this.PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "BattletaskTestingId:" + Bright.Common.StringUtil.CollectionToString(BattletaskTestingId) + ","
        + "}";
    }

    partial void PostInit();
    partial void PostResolve();
}
}
