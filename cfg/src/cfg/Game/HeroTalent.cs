/*
 * Loads HeroTalentData rows into a list in read order and into a dictionary keyed by the int
 * Skillid. The constructor reads the row count first and then that many rows. Resolve and
 * TranslateText call each row in list order.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroTalent
{
	private readonly System.Collections.Generic.Dictionary<int, HeroTalentData> _dataMap;
	private readonly System.Collections.Generic.List<HeroTalentData> _dataList;
	
	public HeroTalent(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<int, HeroTalentData>();
		_dataList = new System.Collections.Generic.List<HeroTalentData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroTalentData _v;
			_v = HeroTalentData.DeserializeHeroTalentData(_buf);
			_dataList.Add(_v);
			// Skillid is the lookup key, and Add throws if two rows share it.
			_dataMap.Add(_v.Skillid, _v);
		}
	}

	public System.Collections.Generic.Dictionary<int, HeroTalentData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroTalentData> DataList => _dataList;

	/// <summary>
	/// A missing Skillid gives null here. Get and the indexer throw KeyNotFoundException.
	/// </summary>
	public HeroTalentData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroTalentData Get(int key) => _Get(key);
	public HeroTalentData this[int key] => _Get(key);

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

HeroTalentData _Get(int key) 
	{
	// E.g. looking up Skillid 40 when it is absent throws with "HeroTalent --->40".
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroTalent --->" + key); return _dataMap[key];
	}
}

}
