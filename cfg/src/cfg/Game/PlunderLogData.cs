/*
 * Holds one log-text entry: an id, an EPlunderLogType and a localized description, read in that
 * order. TranslateText replaces Txt using its key. Resolve does nothing, since no field refers to
 * another record.
 */
namespace cfg.Game
{

public sealed class PlunderLogData :  Bright.Config.BeanBase 
{
    public PlunderLogData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The int is cast to EPlunderLogType without validation.
        Type = (cfg.TEnum.EPlunderLogType)_buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
    }

    public static PlunderLogData DeserializePlunderLogData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlunderLogData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public cfg.TEnum.EPlunderLogType Type { get; private set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
   
    public const int __ID__ = 1516595342;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// The translator gets (Txt_l10n_key, Txt), and its return value becomes the new Txt.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Txt:" + Txt + ","
        + "}";
    }
}

}
