/*
 * Loads HeroStargrowData rows into a list and a dictionary keyed by EHeroStar, which allows one
 * row per star value. The constructor reads a count and then deserializes that many rows in
 * sequence. Resolve and TranslateText forward to each row in list order.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroStargrow
{
	private readonly System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, HeroStargrowData> _dataMap;
	private readonly System.Collections.Generic.List<HeroStargrowData> _dataList;
	
	public HeroStargrow(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, HeroStargrowData>();
		_dataList = new System.Collections.Generic.List<HeroStargrowData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroStargrowData _v;
			_v = HeroStargrowData.DeserializeHeroStargrowData(_buf);
			_dataList.Add(_v);
			// A duplicate Star makes Add throw, so each star may appear in only one row.
			_dataMap.Add(_v.Star, _v);
		}
	}

	public System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, HeroStargrowData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroStargrowData> DataList => _dataList;

	/// <summary>
	/// Returns null for a star without a row. Get and the indexer throw KeyNotFoundException in
	/// that case.
	/// </summary>
	public HeroStargrowData GetOrDefault(cfg.TEnum.EHeroStar key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroStargrowData Get(cfg.TEnum.EHeroStar key) => _Get(key);
	public HeroStargrowData this[cfg.TEnum.EHeroStar key] => _Get(key);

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

HeroStargrowData _Get(cfg.TEnum.EHeroStar key) 
	{
	// The key appears through the enum's ToString, e.g. "HeroStargrow --->" followed by the member
	// name.
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroStargrow --->" + key); return _dataMap[key];
	}
}

}
