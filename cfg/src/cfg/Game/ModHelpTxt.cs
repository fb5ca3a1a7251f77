/*
 * Loads a table of ModHelpTxtData rows from a ByteBuf and keeps each row twice: once in a list
 * that holds file order, and once in a dictionary keyed by Id for lookup. Resolve and
 * TranslateText walk the list and forward the call to every row.
 */
using System.Collections.Generic;


namespace cfg.Game
{
public class ModHelpTxt
{
    private readonly Dictionary<int, ModHelpTxtData> _dataMap;
    private readonly List<ModHelpTxtData> _dataList;
    
    public ModHelpTxt(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new Dictionary<int, ModHelpTxtData>();
        _dataList = new List<ModHelpTxtData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            ModHelpTxtData _v;
            _v = ModHelpTxtData.DeserializeModHelpTxtData(_buf);
            _dataList.Add(_v);
            // Dictionary.Add throws ArgumentException on a repeated Id. By then the row is already
            // in the list, and construction fails.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public Dictionary<int, ModHelpTxtData> DataMap => _dataMap;
    public List<ModHelpTxtData> DataList => _dataList;

    public ModHelpTxtData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public ModHelpTxtData Get(int key) => _Get(key);
    public ModHelpTxtData this[int key] => _Get(key);

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(ModHelpTxtData _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(ModHelpTxtData _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private ModHelpTxtData _Get(int key)
    {
        // A missing key 7 gives the message "ModHelpTxt --->7". GetOrDefault returns null instead
        // of throwing.
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("ModHelpTxt --->" + key);
        return _dataMap[key];
    }
}

}
