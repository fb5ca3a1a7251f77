/*
 * Loads a table of HeroMethodData rows keyed by their string Hid. It keeps the rows in read order
 * in a list and also in a dictionary for lookup. The constructor reads a count and then that many
 * rows, and Resolve and TranslateText walk the list and forward to each row.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroMethod
{
	private readonly System.Collections.Generic.Dictionary<string, HeroMethodData> _dataMap;
	private readonly System.Collections.Generic.List<HeroMethodData> _dataList;
	
	public HeroMethod(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<string, HeroMethodData>();
		_dataList = new System.Collections.Generic.List<HeroMethodData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroMethodData _v;
			_v = HeroMethodData.DeserializeHeroMethodData(_buf);
			_dataList.Add(_v);
			// Dictionary.Add throws on a repeated Hid, so duplicate ids in the data stop the load.
			_dataMap.Add(_v.Hid, _v);
		}
	}

	public System.Collections.Generic.Dictionary<string, HeroMethodData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroMethodData> DataList => _dataList;

	/// <summary>
	/// Returns null for a missing key, while Get and the indexer throw KeyNotFoundException. A null
	/// key makes TryGetValue throw.
	/// </summary>
	public HeroMethodData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroMethodData Get(string key) => _Get(key);
	public HeroMethodData this[string key] => _Get(key);

	public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
	{
		foreach(var v in _dataList)
		{
			v.Resolve(_tables);
		}
	}

	public  void TranslateText(System.Func<string, string, string> translator)
	{
		foreach(var v in _dataList)
		{
			v.TranslateText(translator);
		}
	}

HeroMethodData _Get(string key) 
	{
	// The message is the table name followed by the key, e.g. key "a" gives "HeroMethod --->a".
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroMethod --->" + key); return _dataMap[key];
	}
}

}
