/*
 * Reads one entrance row: a TypeId cast to ECopyType, then three pairs of key string and text
 * string, then two plain strings, Bg and Open. TranslateText replaces Title, Introduce and Unlock
 * with the translator's results for their keys. Resolve is empty because the row has no nested
 * values to pass on to.
 */
namespace cfg.Game
{
public sealed class VikingEntranceData : Bright.Config.BeanBase 
{
    public VikingEntranceData(Bright.Serialization.ByteBuf _buf) 
    {
        // TypeId is the key that VikingEntrance indexes by, so each row must carry a distinct
        // value.
        TypeId = (cfg.TEnum.ECopyType)_buf.ReadInt();
        // In each pair the key string is read before its text, so these reads must keep this
        // order.
        Title_l10n_key = _buf.ReadString();
        Title = _buf.ReadString();
        Introduce_l10n_key = _buf.ReadString();
        Introduce = _buf.ReadString();
        Unlock_l10n_key = _buf.ReadString();
        Unlock = _buf.ReadString();
        Bg = _buf.ReadString();
        Open = _buf.ReadString();
    }

    public static VikingEntranceData DeserializeVikingEntranceData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VikingEntranceData(_buf);
    }

    public cfg.TEnum.ECopyType TypeId { get; private set; }
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    public string Introduce { get; private set; }
    public string Introduce_l10n_key { get; }
    public string Unlock { get; private set; }
    public string Unlock_l10n_key { get; }
    public string Bg { get; private set; }
    public string Open { get; private set; }

    public const int __ID__ = 292778214;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The keys never change, so repeated calls feed already translated text back in as the
        // second argument.
        Title = translator(Title_l10n_key, Title);
        Introduce = translator(Introduce_l10n_key, Introduce);
        Unlock = translator(Unlock_l10n_key, Unlock);
    }

    public override string ToString()
    {
        // The three key fields are left out of this output.
        return "{ "
        + "TypeId:" + TypeId + ","
        + "Title:" + Title + ","
        + "Introduce:" + Introduce + ","
        + "Unlock:" + Unlock + ","
        + "Bg:" + Bg + ","
        + "Open:" + Open + ","
        + "}";
    }
}
} // end of namespace cfg.Game
