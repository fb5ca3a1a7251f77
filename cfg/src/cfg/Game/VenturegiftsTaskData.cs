/*
 * Reads one task row: three ints, a key string and its text string, and then a counted list of atn
 * rewards. TranslateText replaces Tasktext with the translator's result for Tasktext_l10n_key and
 * the current Tasktext. Both Resolve and TranslateText then pass their argument on to each reward
 * element.
 */
namespace cfg.Game
{
public sealed class VenturegiftsTaskData : Bright.Config.BeanBase 
{
    public VenturegiftsTaskData(Bright.Serialization.ByteBuf _buf) 
    {
        Taskkey = _buf.ReadInt();
        Openday = _buf.ReadInt();
        Venturetask = _buf.ReadInt();
        // In the stream the key string comes before Tasktext, so these two reads must stay in this
        // order.
        Tasktext_l10n_key = _buf.ReadString();
        Tasktext = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Venturereward = new System.Collections.Generic.List<cfg.Game.atn>(n0);for(var i0 = 0 ; i0 < n0 ; i0++) { cfg.Game.atn _e0;  _e0 = cfg.Game.atn.Deserializeatn(_buf); Venturereward.Add(_e0);}}
    }

    public static VenturegiftsTaskData DeserializeVenturegiftsTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.VenturegiftsTaskData(_buf);
    }

    public int Taskkey { get; private set; }
    public int Openday { get; private set; }
    public int Venturetask { get; private set; }
    public string Tasktext { get; private set; }
    /// <summary>
    /// This property has no setter and is assigned only in the constructor. It stays as read even
    /// after TranslateText changes Tasktext.
    /// </summary>
    public string Tasktext_l10n_key { get; }
    public System.Collections.Generic.List<cfg.Game.atn> Venturereward { get; private set; }

    public const int __ID__ = -326003717;
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The constructor always assigns Venturereward, so only its elements are null-checked with
        // ?.
        foreach (var _e0 in Venturereward) { _e0?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The key never changes, so a second call passes the already translated Tasktext as the
        // second argument.
        Tasktext = translator(Tasktext_l10n_key, Tasktext);
        foreach (var _e0 in Venturereward) { _e0?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Taskkey:" + Taskkey + ","
        + "Openday:" + Openday + ","
        + "Venturetask:" + Venturetask + ","
        + "Tasktext:" + Tasktext + ","
        + "Venturereward:" + Bright.Common.StringUtil.CollectionToString(Venturereward) + ","
        + "}";
    }
}
} // end of namespace cfg.Game
