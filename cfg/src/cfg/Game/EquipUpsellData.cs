/*
 * Holds one upsell record: an id, a starting level, a target level and a list of atn entries named
 * Suittype. InitLv and UpLv together form the lookup key in EquipUpsell. Resolve and TranslateText
 * reach only the atn list.
 */
namespace cfg.Game {
public sealed class EquipUpsellData :  Bright.Config.BeanBase 
{
    public EquipUpsellData(Bright.Serialization.ByteBuf _buf) 
    {
        // Reads must follow the serialized layout in this order. Id is not used as the table key.
        Id = _buf.ReadInt();
        InitLv = _buf.ReadInt();
        // The list after UpLv is named Suittype but holds atn entries. Its count is capped at
        // _buf.Size.
        UpLv = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Suittype = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Suittype.Add(_e);}}
    }

    public static EquipUpsellData DeserializeEquipUpsellData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EquipUpsellData(_buf);
    }
    public int Id { get; private set; }
    public int InitLv { get; private set; }
    public int UpLv { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Suittype { get; private set; }
   
    public const int __ID__ = -1286785013;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Forwards the tables to each non-null atn element. The list is always created by the
    /// constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Suittype) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Suittype) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text with the atn list expanded by CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "InitLv:" + InitLv + ","
        + "UpLv:" + UpLv + ","
        + "Suittype:" + Bright.Common.StringUtil.CollectionToString(Suittype) + ","
        + "}";
    }
}

}
