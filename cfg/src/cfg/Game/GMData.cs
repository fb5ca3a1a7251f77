/*
 * Holds one GM command row, read field by field from a ByteBuf in a fixed order: Id, Type, the
 * text's key and then the text, Data, and Prefix. Only TranslateText changes a row after
 * construction; Resolve does nothing.
 */
namespace cfg.Game
{/// <summary>
///GM命令
/// </summary>
public sealed class GMData :  Bright.Config.BeanBase 
{
    public const int __ID__ = -148924660;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The read order must match the buffer layout. Swapping two reads would shift every later
    /// field onto the wrong bytes.
    /// </summary>
    public GMData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Type = _buf.ReadInt();
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        Data = _buf.ReadString();
        Prefix = _buf.ReadString();
    }

    public static GMData DeserializeGMData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.GMData(_buf);
    }

    /// <summary>
    ///编号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    ///类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    ///文字
    /// </summary>
    public string Text { get; private set; }
    /// <summary>
    ///文字
    /// </summary>
    public string Text_l10n_key { get; }
    /// <summary>
    ///数据
    /// </summary>
    public string Data { get; private set; }
    /// <summary>
    ///前缀
    /// </summary>
    public string Prefix { get; private set; }
   
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and its return value replaces
        // Text. A second call would pass the already translated text as the second argument.
        Text = translator(Text_l10n_key, Text);
    }

    /// <summary>
    /// Produces for example "{ Id:1,Type:2,Text:a,Data:b,Prefix:c,}", with a trailing comma;
    /// Text_l10n_key is not printed.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Text:" + Text + ","
        + "Data:" + Data + ","
        + "Prefix:" + Prefix + ","
        + "}";
    }
}
}
