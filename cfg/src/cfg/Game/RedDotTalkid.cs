/*
 * Loads the red dot description table: it reads a count from the ByteBuf, then that many
 * RedDotTalkidData rows. Each row is kept in a list in stream order and in a dictionary keyed by
 * its Talkid. GetOrDefault returns null on a miss, while Get and the indexer throw
 * KeyNotFoundException. Resolve and TranslateText forward to each row.
 */
using Bright.Serialization;
namespace cfg.Game
{
public class RedDotTalkid
{
    private readonly System.Collections.Generic.Dictionary<int, RedDotTalkidData> _dataMap;
    private readonly System.Collections.Generic.List<RedDotTalkidData> _dataList;
    

    public RedDotTalkid(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, RedDotTalkidData>();
        _dataList = new System.Collections.Generic.List<RedDotTalkidData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            RedDotTalkidData _v;
            _v = RedDotTalkidData.DeserializeRedDotTalkidData(_buf);
            _dataList.Add(_v);
            // Rows are keyed by Talkid, not by position. A repeated Talkid makes Add throw
            // ArgumentException.
            _dataMap.Add(_v.Talkid, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, RedDotTalkidData> DataMap => _dataMap;
    public System.Collections.Generic.List<RedDotTalkidData> DataList => _dataList;

    public RedDotTalkidData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public RedDotTalkidData Get(int key) => _Get(key);
    public RedDotTalkidData this[int key] => _Get(key);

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

    private RedDotTalkidData _Get(int key)
    {
        if (_dataMap.TryGetValue(key, out var v)) return v;
        // The message carries the table name and key. For example, Get(4) with no row gives
        // "RedDotTalkid --->4".
        throw new System.Collections.Generic.KeyNotFoundException("RedDotTalkid --->" + key);
    }
    
}
}
