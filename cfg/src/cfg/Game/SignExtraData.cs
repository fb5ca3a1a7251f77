/*
 * Holds one extra-reward row: Id, a localized Txt with its key, the Day and Groups pair the
 * SignExtra table indexes by, and an Extra list of atn entries.
 */
namespace cfg.Game
{
/// <summary>
/// 松鼠盖章额外奖励表
/// </summary>
public sealed class SignExtraData : Bright.Config.BeanBase 
{
    public const int __ID__ = -308971103;

    /// <summary>
    /// Reads follow the binary layout. Txt_l10n_key is read before Txt, and the Extra list comes
    /// last with its count capped at _buf.Size.
    /// </summary>
    public SignExtraData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Txt_l10n_key = _buf.ReadString();
        Txt = _buf.ReadString();
        Day = _buf.ReadInt();
        Groups = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Extra = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn __e;  __e = atn.Deserializeatn(_buf);Extra.Add(__e);}}
    }

    public static SignExtraData DeserializeSignExtraData(Bright.Serialization.ByteBuf _buf)
    {
        return new SignExtraData(_buf);
    }

    public int Id { get; private set; }
    public string Txt { get; private set; }
    public string Txt_l10n_key { get; private set; }
    public int Day { get; private set; }
    public int Groups { get; private set; }
    public System.Collections.Generic.List<atn> Extra { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e0 in Extra) { _e0?.Resolve(_tables); }
    }

    /// <summary>
    /// Txt is replaced by the translator's result for its key and current text before the
    /// translator is passed to each non-null Extra entry.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Txt = translator(Txt_l10n_key, Txt);
        foreach(var _e0 in Extra) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Txt:" + Txt + ","
        + "Day:" + Day + ","
        + "Groups:" + Groups + ","
        + "Extra:" + Bright.Common.StringUtil.CollectionToString(Extra) + ","
        + "}";
    }
}
}
