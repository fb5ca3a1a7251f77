/*
 * Table of BlockData rows keyed by their Key field. The constructor reads a count and then that
 * many rows, adding each one to a list and to a dictionary. GetOrDefault returns null for a
 * missing key, while Get and the indexer throw KeyNotFoundException. Resolve and TranslateText
 * forward to every row, and Resolve ends with the table's PostResolve hook.
 */
namespace cfg.Game
{
public partial class Block
{
    private readonly System.Collections.Generic.Dictionary<int, BlockData> _dataMap;
    private readonly System.Collections.Generic.List<BlockData> _dataList;
    
    public Block(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, BlockData>();
        _dataList = new System.Collections.Generic.List<BlockData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            BlockData _v;
            _v = BlockData.DeserializeBlockData(_buf);
            _dataList.Add(_v);
            // Indexed by Key rather than by an Id field; a repeated Key makes Dictionary.Add
            // throw.
            _dataMap.Add(_v.Key, _v);
        }
        PostInit();
    }

    public System.Collections.Generic.Dictionary<int, BlockData> DataMap => _dataMap;
    public System.Collections.Generic.List<BlockData> DataList => _dataList;

    public BlockData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public BlockData Get(int key) => _Get(key);
    public BlockData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
        PostResolve();
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

    private BlockData _Get(int key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Block --->" + key);
        return _dataMap[key];
    }
    
    partial void PostInit();
    partial void PostResolve();
}
}
