/*
 * Reads one recommendation row from a ByteBuf in a fixed field order: an int id, then two
 * descriptions and two recommendation types, and finally two lists of strings. Each description
 * and type is stored as a localization key followed by its text. After loading, TranslateText
 * swaps each of the four texts for what the translator returns for its key. Resolve has nothing to
 * link. ToString prints the current values and leaves out the keys.
 */
namespace cfg.Game
{

/// <summary>
/// 推荐数据
/// </summary>
public sealed class VikingRecommendData : Bright.Config.BeanBase 
{
    public const int __ID__ = 982029792;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Each read consumes bytes from the buffer's current position, so the order here must match
    /// the stored order. Moving one read shifts every field after it onto the wrong bytes.
    /// </summary>
    public VikingRecommendData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Every translatable text is stored as its key first and its default text second, so the
        // key read always comes just before the text read.
        Describe1_l10n_key = _buf.ReadString();
        Describe1 = _buf.ReadString();
        Describe2_l10n_key = _buf.ReadString();
        Describe2 = _buf.ReadString();
        Recommendtype1_l10n_key = _buf.ReadString();
        // Herolist1 follows this field. Its count is read and capped at _buf.Size before that many
        // strings are read. For example, a count of 3 with Size 50 reads three strings, while a
        // count of 900 with Size 50 reads only 50.
        Recommendtype1 = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Herolist1 = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString(); Herolist1.Add(__e0);}}
        Recommendtype2_l10n_key = _buf.ReadString();
        Recommendtype2 = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Herolist2 = new System.Collections.Generic.List<string>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { string __e0;  __e0 = _buf.ReadString(); Herolist2.Add(__e0);}}
    }

    public static VikingRecommendData DeserializeVikingRecommendData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VikingRecommendData(_buf);
    }

    /// <summary>
    /// 编号
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 描述1
    /// </summary>
    public string Describe1 { get; private set; }
    /// <summary>
    /// This property is get-only, so only the constructor sets it. It stays fixed when
    /// TranslateText replaces Describe1.
    /// </summary>
    public string Describe1_l10n_key { get; }
    /// <summary>
    /// 描述2
    /// </summary>
    public string Describe2 { get; private set; }
    public string Describe2_l10n_key { get; }
    /// <summary>
    /// 推荐类型1
    /// </summary>
    public string Recommendtype1 { get; private set; }
    public string Recommendtype1_l10n_key { get; }
    /// <summary>
    /// 武将列表1
    /// </summary>
    public System.Collections.Generic.List<string> Herolist1 { get; private set; }
    /// <summary>
    /// 推荐类型2
    /// </summary>
    public string Recommendtype2 { get; private set; }
    public string Recommendtype2_l10n_key { get; }
    /// <summary>
    /// 武将列表2
    /// </summary>
    public System.Collections.Generic.List<string> Herolist2 { get; private set; }
    
    /// <summary>
    /// The method is empty because this row holds no atn values or other references to resolve
    /// against the table dictionary.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text is passed with its key and current value, and the result replaces the text. The
    /// keys never change, so a second call passes already translated text in as the fallback.
    /// Herolist1 and Herolist2 are left untouched.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Describe1 = translator(Describe1_l10n_key, Describe1);
        Describe2 = translator(Describe2_l10n_key, Describe2);
        Recommendtype1 = translator(Recommendtype1_l10n_key, Recommendtype1);
        Recommendtype2 = translator(Recommendtype2_l10n_key, Recommendtype2);
    }

    /// <summary>
    /// The output omits the localization keys, and every field, the last included, is followed by a
    /// comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Describe1:" + Describe1 + ","
        + "Describe2:" + Describe2 + ","
        + "Recommendtype1:" + Recommendtype1 + ","
        + "Herolist1:" + Bright.Common.StringUtil.CollectionToString(Herolist1) + ","
        + "Recommendtype2:" + Recommendtype2 + ","
        + "Herolist2:" + Bright.Common.StringUtil.CollectionToString(Herolist2) + ","
        + "}";
    }
}
}
