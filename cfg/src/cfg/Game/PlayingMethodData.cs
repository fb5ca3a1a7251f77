/*
 * Holds one 玩法系统开启 record, read field by field from a Bright ByteBuf in the constructor.
 * TranslateText swaps the two display strings, Name and Txt, for the translator's result. Resolve
 * has nothing to link. ToString prints every field except the two localization keys.
 */
namespace cfg.Game
{

/// <summary>
/// 玩法系统开启
/// </summary>
public sealed class PlayingMethodData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in the exact order they were written, and each key string comes just before
    /// its text, so moving or adding a read shifts every later field.
    /// </summary>
    public PlayingMethodData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Open = _buf.ReadInt();
        Icon = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Type = _buf.ReadInt();
        Detail = _buf.ReadInt();
        Weight = _buf.ReadInt();
    }

    /// <summary>
    /// A static factory that only wraps the constructor, in the same shape the table classes in
    /// this namespace call for their records.
    /// </summary>
    public static PlayingMethodData DeserializePlayingMethodData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PlayingMethodData(_buf);
    }

    /// <summary>
    /// ID
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 类型
    /// </summary>
    public int Open { get; private set; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    /// <summary>
    /// 文本
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 功能类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 功能目的
    /// </summary>
    public int Detail { get; private set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weight { get; private set; }
   
    public const int __ID__ = -1379719171;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text becomes translator(key, current text), so a translator that returns its second
    /// argument leaves the text unchanged.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
        Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Open:" + Open + ","
        + "Icon:" + Icon + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Type:" + Type + ","
        + "Detail:" + Detail + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}
}
