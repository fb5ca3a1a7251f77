/*
 * Loads EquipColorData rows from a Bright ByteBuf into a list and a Num-keyed dictionary.
 * TranslateText replaces each row's Color with localized text. Each row carries a localization key
 * and a display string, and translation passes both to the caller's translator and stores the
 * result in Color.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{ 

public class EquipColor
{
    private readonly Dictionary<int, EquipColorData> _dataMap;
    private readonly List<EquipColorData> _dataList;
    
    public EquipColor(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, EquipColorData>();
        _dataList = new List<EquipColorData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.EquipColorData _v;
            _v = EquipColorData.DeserializeEquipColorData(_buf);
            _dataList.Add(_v);
            // Num must be unique across rows, or Dictionary.Add throws and the load fails.
            _dataMap.Add(_v.Num, _v);
        }
    }

    public Dictionary<int, EquipColorData> DataMap => _dataMap;
    public List<EquipColorData> DataList => _dataList;

    public EquipColorData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public EquipColorData Get(int key) => _Get(key);
    public EquipColorData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private EquipColorData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("EquipColor --->" + key);
        return _dataMap[key];    
    }

}
 
}
 
namespace cfg.Game
{ 
public sealed class EquipColorData :  Bright.Config.BeanBase 
{
    public EquipColorData(Bright.Serialization.ByteBuf _buf) 
    {
        Num = _buf.ReadInt();
        // The key is read before Color to match the buffer order, even though the properties below
        // are declared the other way round.
        Color_l10n_key = _buf.ReadString();
        Color = _buf.ReadString();
    }
    
    public static EquipColorData DeserializeEquipColorData(Bright.Serialization.ByteBuf _buf)
    {
        return new EquipColorData(_buf);
    }

    public int Num { get; private set; }
    public string Color { get; private set; }
    /// <summary>
    /// Get-only, so it is set once in the constructor and keeps the original key through any number
    /// of translations.
    /// </summary>
    public string Color_l10n_key { get; }

    public const int __ID__ = -1911630631;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text and returns the text to keep. A second
        // call passes the already translated Color as the second argument, while the key stays the
        // same.
        Color = translator(Color_l10n_key, Color);
    }

    public override string ToString()
    {
        // Color_l10n_key is left out of this string.
        return "{ "
        + "Num:" + Num + ","
        + "Color:" + Color + ","
        + "}";
    }
}
}
