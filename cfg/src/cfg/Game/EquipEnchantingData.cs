/*
 * Holds one enchanting record: an item key, a suit type, a PropertyType attribute with a minimum
 * and a maximum value, and a Need list of atn entries. Only the Need list takes part in Resolve
 * and TranslateText, since every other field is a plain value.
 */
namespace cfg.Game {
public sealed class EquipEnchantingData :  Bright.Config.BeanBase 
{
    public EquipEnchantingData(Bright.Serialization.ByteBuf _buf) 
    {
        // Reads must follow the serialized layout in this order. Attrkey is an int cast to
        // PropertyType, and the cast keeps values that have no named member.
        Item = _buf.ReadString();
        Suittype = _buf.ReadInt();
        Attrkey = (cfg.Game.PropertyType)_buf.ReadInt();
        AttrMini = _buf.ReadInt();
        // The Need list follows AttrMax. Its count is capped at _buf.Size, and each element is
        // read by atn.Deserializeatn.
        AttrMax = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Need.Add(_e);}}
    }

    public static EquipEnchantingData DeserializeEquipEnchantingData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EquipEnchantingData(_buf);
    }
    public string Item { get; private set; }
    public int Suittype { get; private set; }
    public cfg.Game.PropertyType Attrkey { get; private set; }
    public int AttrMini { get; private set; }
    public int AttrMax { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Need { get; private set; }
   
    public const int __ID__ = 1681946759;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Skips null elements. Need itself is always created by the constructor.
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text listing every field, with a comma left before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Item:" + Item + ","
        + "Suittype:" + Suittype + ","
        + "Attrkey:" + Attrkey + ","
        + "AttrMini:" + AttrMini + ","
        + "AttrMax:" + AttrMax + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "}";
    }
}

}
