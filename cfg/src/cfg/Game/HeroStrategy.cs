/*
 * Loads HeroStrategyData rows into a list and a dictionary keyed by the string Heroid. The
 * constructor reads a count and then that many rows. Resolve and TranslateText walk the list and
 * forward to each row.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroStrategy
{
	private readonly System.Collections.Generic.Dictionary<string, HeroStrategyData> _dataMap;
	private readonly System.Collections.Generic.List<HeroStrategyData> _dataList;
	
	public HeroStrategy(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<string, HeroStrategyData>();
		_dataList = new System.Collections.Generic.List<HeroStrategyData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroStrategyData _v;
			_v = HeroStrategyData.DeserializeHeroStrategyData(_buf);
			_dataList.Add(_v);
			// A repeated Heroid makes Add throw, so the load fails on duplicate ids.
			_dataMap.Add(_v.Heroid, _v);
		}
	}

	public System.Collections.Generic.Dictionary<string, HeroStrategyData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroStrategyData> DataList => _dataList;

	/// <summary>
	/// Returns null when the key is absent, while Get and the indexer throw. A null key makes
	/// TryGetValue throw.
	/// </summary>
	public HeroStrategyData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroStrategyData Get(string key) => _Get(key);
	public HeroStrategyData this[string key] => _Get(key);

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

HeroStrategyData _Get(string key) 
	{
	// E.g. a failed lookup of "x" throws with the message "HeroStrategy --->x".
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroStrategy --->" + key); return _dataMap[key];
	}
}

}
