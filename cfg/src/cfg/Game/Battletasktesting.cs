/*
 * Table of BattletasktestingData rows keyed by Id. The constructor reads a count and then that
 * many rows, adding each one to a list and to a dictionary. GetOrDefault returns null for an
 * unknown Id, while Get and the indexer throw. Resolve forwards to each row and then runs
 * PostResolve; TranslateText forwards to each row.
 */
namespace cfg.Game
{
public partial class Battletasktesting
{
    private readonly System.Collections.Generic.Dictionary<int, BattletasktestingData> _dataMap;
    private readonly System.Collections.Generic.List<BattletasktestingData> _dataList;
    
    public Battletasktesting(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, BattletasktestingData>();
        _dataList = new System.Collections.Generic.List<BattletasktestingData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            BattletasktestingData _v;
            _v = BattletasktestingData.DeserializeBattletasktestingData(_buf);
            _dataList.Add(_v);
            // A repeated Id makes Dictionary.Add throw and ends construction.
            _dataMap.Add(_v.Id, _v);
        }
        PostInit();
    }

    public System.Collections.Generic.Dictionary<int, BattletasktestingData> DataMap => _dataMap;
    public System.Collections.Generic.List<BattletasktestingData> DataList => _dataList;

    public BattletasktestingData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public BattletasktestingData Get(int key) => _Get(key);
    public BattletasktestingData this[int key] => _Get(key);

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

    private BattletasktestingData _Get(int key)
    {
        // Checks ContainsKey before indexing, so a missing key raises KeyNotFoundException with
        // the message "Battletasktesting --->" followed by the key, for example "Battletasktesting
        // --->7" for key 7.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Battletasktesting --->" + key);
        return _dataMap[key];
    }
    
    partial void PostInit();
    partial void PostResolve();
}
}
