/*
 * Holds one intensify record: an int key, an equipment type, star and level numbers, a Need list
 * of atn entries, a bonus, an activation flag, a probability and a count. Reading is driven only
 * by the constructor's fixed order. Resolve and TranslateText reach only the Need list.
 */
namespace cfg.Game {
public sealed class EquipIntensifyData :  Bright.Config.BeanBase 
{
    public EquipIntensifyData(Bright.Serialization.ByteBuf _buf) 
    {
        // Each read consumes the next value, so this order must match the serialized record
        // exactly. TypeId is an int cast to EEquipType.
        Key = _buf.ReadInt();
        TypeId = (cfg.TEnum.EEquipType)_buf.ReadInt();
        Star = _buf.ReadInt();
        // Need sits between Level and Bonus in the layout. Its count is capped at _buf.Size before
        // the atn elements are read.
        Level = _buf.ReadInt();
            {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Need = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Need.Add(_e);}}
        Bonus = _buf.ReadInt();
        // Activation is the only bool field and is read with ReadBool. Probability and Num come
        // after it.
        Activation = _buf.ReadBool();
        Probability = _buf.ReadInt();
        Num = _buf.ReadInt();
    }

    public static EquipIntensifyData DeserializeEquipIntensifyData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EquipIntensifyData(_buf);
    }
    public int Key { get; private set; }
    public cfg.TEnum.EEquipType TypeId { get; private set; }
    public int Star { get; private set; }
    public int Level { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Need { get; private set; }
    public int Bonus { get; private set; }
    public bool Activation { get; private set; }
    public int Probability { get; private set; }
    public int Num { get; private set; }
   
    /// <summary>
    /// Fixed type identifier for this bean class, returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -1943763209;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Forwards the tables to each non-null atn in Need. The list is always created by the
    /// constructor.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _e in Need) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Need) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Debug text with every field, and a comma left before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "TypeId:" + TypeId + ","
        + "Star:" + Star + ","
        + "Level:" + Level + ","
        + "Need:" + Bright.Common.StringUtil.CollectionToString(Need) + ","
        + "Bonus:" + Bonus + ","
        + "Activation:" + Activation + ","
        + "Probability:" + Probability + ","
        + "Num:" + Num + ","
        + "}";
    }
}

}
