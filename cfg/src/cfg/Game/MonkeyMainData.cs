/*
 * Holds one MonkeyMain row: Id and Chapter integers, Stagetile and Stagedepict texts each paired
 * with a key string, a Startype list of kv entries, and an Unlock integer. TranslateText replaces
 * both texts and then forwards to the list entries, while Resolve forwards only to the list. Both
 * skip null entries.
 */
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class MonkeyMainData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in written order, and any reordering misaligns every later read.
    /// </summary>
    public MonkeyMainData(Bright.Serialization.ByteBuf _buf)
    {
        Id = _buf.ReadInt();
        Chapter = _buf.ReadInt();
        Stagetile_l10n_key = _buf.ReadString();
        Stagetile = _buf.ReadString();
        Stagedepict_l10n_key = _buf.ReadString();
        Stagedepict = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Startype = new System.Collections.Generic.List<kv>(n);for(var i = 0 ; i < n ; i++) { kv _e;  _e = kv.Deserializekv(_buf); Startype.Add(_e);}}
        // Unlock is read after the Startype list. That list's count is capped by Math.Min at
        // _buf.Size, so a count of 5 with Size 3 reads only 3 elements, and this read starts after
        // the last element consumed.
        Unlock = _buf.ReadInt();
    }

    public static MonkeyMainData DeserializeMonkeyMainData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.MonkeyMainData(_buf);
    }

    public int Id { get; private set; }
    public int Chapter { get; private set; }
    public string Stagetile { get; private set; }
    public string Stagetile_l10n_key { get; }
    public string Stagedepict { get; private set; }
    public string Stagedepict_l10n_key { get; }
    public List<kv> Startype { get; private set; }
    public int Unlock { get; private set; }

    public const int __ID__ = 1592430450;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Startype) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Stagetile = translator(Stagetile_l10n_key, Stagetile);
        Stagedepict = translator(Stagedepict_l10n_key, Stagedepict);
        // The texts are translated first; then each kv entry gets the same translator, and the ?.
        // operator skips a null entry.
        foreach(var _e in Startype) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Chapter:" + Chapter + ","
        + "Stagetile:" + Stagetile + ","
        + "Stagedepict:" + Stagedepict + ","
        + "Startype:" + Bright.Common.StringUtil.CollectionToString(Startype) + ","
        + "Unlock:" + Unlock + ","
        + "}";
    }
}

}
