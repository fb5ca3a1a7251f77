/*
 * Reads one box row from a ByteBuf, field by field in a fixed order, and can swap its two
 * localized strings for translated text. The constructor does all the reading, so its order of
 * reads must match the row's byte layout. Resolve has nothing to fill in for this row.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class ConsumeBoxData :  Bright.Config.BeanBase 
{
    public ConsumeBoxData(ByteBuf _buf) 
    {
        // Each read advances the buffer, so moving or dropping a line shifts every later field and
        // every later row.
        Boxid = _buf.ReadInt();
        Color = _buf.ReadInt();
            // Each localization key is read before its default text, and TranslateText needs both.
            Name_l10n_key = _buf.ReadString();
            Name = _buf.ReadString();
            Txt_l10n_key = _buf.ReadString();
            Txt = _buf.ReadString();
        Icon = _buf.ReadString();
        Group = _buf.ReadInt();
        Cd = _buf.ReadInt();
        Weight = _buf.ReadInt();
    }

    public static ConsumeBoxData DeserializeConsumeBoxData(ByteBuf _buf)
    {
        return new ConsumeBoxData(_buf);
    }

    /// <summary>
    /// 箱子ID
    /// </summary>
    public int Boxid { get; private set; }
    /// <summary>
    /// 箱子颜色
    /// </summary>
    public int Color { get; private set; }
    /// <summary>
    /// 箱子名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// Get-only and set once in the constructor, so translation leaves it unchanged and it can
    /// still serve as the lookup key.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 翻译文本
    /// </summary>
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; }
    /// <summary>
    /// 箱子icon
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 组1分时2时3天4种子
    /// </summary>
    public int Group { get; private set; }
    /// <summary>
    /// 冷却cd
    /// </summary>
    public int Cd { get; private set; }
    /// <summary>
    /// 权重
    /// </summary>
    public int Weight { get; private set; }
   
    /// <summary>
    /// GetTypeId returns this constant.
    /// </summary>
    public const int __ID__ = -456316427;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    // The translator receives the key and the current text, and its result replaces the text. A
    // second call therefore passes already-translated text as the second argument, with the same
    // key.
    Name = translator(Name_l10n_key, Name);
    Txt = translator(Txt_l10n_key, Txt);
    }

    public override string ToString()
    {
        // Lists the fields in read order. Every field, the last one included, is followed by a
        // comma before the closing brace.
        return "{ "
        + "Boxid:" + Boxid + ","
        + "Color:" + Color + ","
        + "Name:" + Name + ","
        + "Txt:" + Txt + ","
        + "Icon:" + Icon + ","
        + "Group:" + Group + ","
        + "Cd:" + Cd + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

}
