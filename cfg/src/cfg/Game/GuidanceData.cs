/*
 * Holds one feature-unlock row read from a ByteBuf: an Id, an unlock expression, a jump target, a
 * display priority, a localizable introduction and an unlock-condition string. Only Intr changes
 * after construction, through TranslateText.
 */
namespace cfg.Game
{/// <summary>
///功能开启
/// </summary>
public sealed class GuidanceData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 593350558;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The reads follow the buffer layout exactly, with Intr_l10n_key read just before Intr. Exp
    /// and Opencondid are stored as raw strings and are not parsed here.
    /// </summary>
    public GuidanceData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Exp = _buf.ReadString();
        Jumpid = _buf.ReadInt();
        Index = _buf.ReadInt();
        Intr_l10n_key = _buf.ReadString();
        Intr = _buf.ReadString();
        Opencondid = _buf.ReadString();
    }

    public static GuidanceData DeserializeGuidanceData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GuidanceData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    ///解锁的表达式
    /// </summary>
    public string Exp { get; private set; }
    /// <summary>
    ///界面跳转基于官方跳转的拓展，比如1002表示兑换界面
    /// </summary>
    public int Jumpid { get; private set; }
    /// <summary>
    ///功能同一时间只显示一个,优先级index最小的功能
    /// </summary>
    public int Index { get; private set; }
    /// <summary>
    ///预览介绍
    /// </summary>
    public string Intr { get; private set; }
    /// <summary>
    ///预览介绍
    /// </summary>
    public string Intr_l10n_key { get; }
    /// <summary>
    ///解锁条件表
    /// </summary>
    public string Opencondid { get; private set; }
   
    /// <summary>
    /// The body is empty, so a table-wide Resolve leaves these rows unchanged.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Intr is replaced by the translator's result for Intr_l10n_key, with the current Intr
        // passed as the second argument.
        Intr = translator(Intr_l10n_key, Intr);
    }

    /// <summary>
    /// Prints every field but Intr_l10n_key, in read order, ending with ",}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Exp:" + Exp + ","
        + "Jumpid:" + Jumpid + ","
        + "Index:" + Index + ","
        + "Intr:" + Intr + ","
        + "Opencondid:" + Opencondid + ","
        + "}";
    }
}
}
