/*
 * Loads FacemodData rows from a Bright ByteBuf into a list in buffer order and a dictionary keyed
 * by Id. Each row reads its Id, a Suitintr string and a counted list of Figure beans, and each
 * Figure is deserialized in place from the same buffer. Resolve and TranslateText go from the
 * table to each row and then to each Figure in it.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{ 

public class Facemod
{
    private readonly Dictionary<int, FacemodData> _dataMap;
    private readonly List<FacemodData> _dataList;
    
    public Facemod(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, FacemodData>();
        _dataList = new List<FacemodData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.FacemodData _v;
            _v = FacemodData.DeserializeFacemodData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw, which aborts the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, FacemodData> DataMap => _dataMap;
    public List<FacemodData> DataList => _dataList;

    /// <summary>
    /// Returns null for an unknown Id, while Get and the indexer throw KeyNotFoundException.
    /// </summary>
    public FacemodData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public FacemodData Get(int key) => _Get(key);
    public FacemodData this[int key] => _Get(key);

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

    private FacemodData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new KeyNotFoundException("Facemod --->" + key);
        return _dataMap[key];    
    }

}
 
}
 
namespace cfg.Game
{ 
public sealed class FacemodData :  Bright.Config.BeanBase 
{
    public FacemodData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // After Suitintr comes the Figure count, clamped to _buf.Size. A declared 4 with a Size of
        // 2 builds a list of 2 Figures, and each Figure consumes its own eight fields before the
        // next one starts.
        Suitintr = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Figure = new System.Collections.Generic.List<cfg.Game.Figure>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.Figure _e;  _e = cfg.Game.Figure.DeserializeFigure(_buf); Figure.Add(_e);}}
    }
    
    public static FacemodData DeserializeFacemodData(Bright.Serialization.ByteBuf _buf)
    {
        return new FacemodData(_buf);
    }

    public int Id { get; private set; }
    public string Suitintr { get; private set; }
    public System.Collections.Generic.List<cfg.Game.Figure> Figure { get; private set; }

    public const int __ID__ = 610338003;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null elements are skipped by ?., and Figure.Resolve itself does nothing.
        foreach(var _e in Figure) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Figure) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Suitintr:" + Suitintr + ","
        + "Figure:" + Bright.Common.StringUtil.CollectionToString(Figure) + ","
        + "}";
    }
}
}
