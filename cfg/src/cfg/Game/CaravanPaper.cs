/*
 * Loads the newspaper table into a list in file order and a dictionary keyed by Id. Each record
 * holds only plain values and two localised strings. Resolve therefore has nothing to do, and
 * TranslateText replaces the title and body text with versions looked up by their keys.
 */
namespace cfg.Game
{ 

using System;
using Bright.Serialization;
using System.Collections.Generic;


public class CaravanPaper
{
    private readonly System.Collections.Generic.Dictionary<int, CaravanPaperData> _dataMap;
    private readonly System.Collections.Generic.List<CaravanPaperData> _dataList;
    
    public CaravanPaper(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, CaravanPaperData>();
        _dataList = new System.Collections.Generic.List<CaravanPaperData>();
        
        // A repeated Id makes Dictionary.Add throw ArgumentException after the record is already
        // in the list.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            CaravanPaperData _v;
            _v = CaravanPaperData.DeserializeCaravanPaperData(_buf);
            _dataList.Add(_v);
            _dataMap.Add(_v.Id, _v);
        }
    }
    public System.Collections.Generic.Dictionary<int, CaravanPaperData> DataMap => _dataMap;
    public System.Collections.Generic.List<CaravanPaperData> DataList => _dataList;

    /// <summary>
    /// Returns null on a missing Id; Get and the indexer throw KeyNotFoundException with
    /// "CaravanPaper ---&gt;" and the key.
    /// </summary>
    public CaravanPaperData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public CaravanPaperData Get(int key) => _Get(key);
    public CaravanPaperData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private CaravanPaperData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("CaravanPaper --->" + key);
        return _dataMap[key];
    }
}




/// <summary>
/// 报纸
/// </summary>
public sealed class CaravanPaperData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Reads fields in binary order. Each localised string is stored as its key followed by its
    /// default text, and the NewspaperType int is cast to ENewSpaperType without validation.
    /// </summary>
    public CaravanPaperData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        NewspaperType = (cfg.TEnum.ENewSpaperType)_buf.ReadInt();
        NewspaperGroup = _buf.ReadInt();
        NewspaperTitle_l10n_key = _buf.ReadString();
        NewspaperTitle = _buf.ReadString();
        NewspaperTxt_l10n_key = _buf.ReadString();
        NewspaperTxt = _buf.ReadString();
        NewspaperPicture = _buf.ReadString();
        // Weight is the last field read; the next record starts right after it.
        Weight = _buf.ReadInt();
    }

    public static CaravanPaperData DeserializeCaravanPaperData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanPaperData(_buf);
    }

    public int Id { get; private set; }
    public cfg.TEnum.ENewSpaperType NewspaperType { get; private set; }
    public int NewspaperGroup { get; private set; }
    public string NewspaperTitle { get; private set; }
    /// <summary>
    /// Getter-only keys, set once in the constructor and left untouched by TranslateText.
    /// </summary>
    public string NewspaperTitle_l10n_key { get; }
    public string NewspaperTxt { get; private set; }
    public string NewspaperTxt_l10n_key { get; }
    public string NewspaperPicture { get; private set; }
    public int Weight { get; private set; }
    

    public const int __ID__ = 1633623420;
    public override int GetTypeId() => __ID__;
    /// <summary>
    /// Empty because no field holds a nested value to resolve.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text becomes translator(key, currentText); the keys themselves stay as loaded.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        NewspaperTitle = translator(NewspaperTitle_l10n_key, NewspaperTitle);
        NewspaperTxt = translator(NewspaperTxt_l10n_key, NewspaperTxt);
    }

    /// <summary>
    /// Omits both localisation keys. Every field, including Weight, is followed by a comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "NewspaperType:" + NewspaperType + ","
        + "NewspaperGroup:" + NewspaperGroup + ","
        + "NewspaperTitle:" + NewspaperTitle + ","
        + "NewspaperTxt:" + NewspaperTxt + ","
        + "NewspaperPicture:" + NewspaperPicture + ","
        + "Weight:" + Weight + ","
        + "}";
    }
}

}
