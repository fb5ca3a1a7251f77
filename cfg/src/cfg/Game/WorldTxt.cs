/*
 * Loads a table of WorldTxtData rows from a ByteBuf. A size prefix gives the count, and each row
 * is decoded in turn from the same buffer. Each row is kept in a list in file order and in a
 * dictionary by its Id. Resolve and TranslateText pass through to every row, and both do nothing
 * for this row type.
 */
namespace cfg.Game
{
public class WorldTxt
{
    private readonly System.Collections.Generic.Dictionary<int, WorldTxtData> _dataMap;
    private readonly System.Collections.Generic.List<WorldTxtData> _dataList;
    
    public WorldTxt(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, WorldTxtData>();
        _dataList = new System.Collections.Generic.List<WorldTxtData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            WorldTxtData _v;
            _v = WorldTxtData.DeserializeWorldTxtData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw ArgumentException, which stops the load.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, WorldTxtData> DataMap => _dataMap;
    public System.Collections.Generic.List<WorldTxtData> DataList => _dataList;

    public WorldTxtData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public WorldTxtData Get(int key) => _Get(key);
    public WorldTxtData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private WorldTxtData _Get(int key)
    {
        // A missing key 7 throws KeyNotFoundException with "WorldTxt --->7", whereas GetOrDefault
        // returns null.
        if (!_dataMap.TryGetValue(key, out var v)) throw new System.Collections.Generic.KeyNotFoundException("WorldTxt --->" +key);
        return v;
    }
}

}
