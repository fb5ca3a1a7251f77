namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
/// <summary>
/// Loads HeroSkillLevelData rows into a list in stream order and into a dictionary keyed by the int
/// Id. The constructor reads the row count and then each row in turn. Resolve and TranslateText
/// walk the list and call each row.
/// </summary>
public class HeroSkillLevel
{
	private readonly System.Collections.Generic.Dictionary<int, HeroSkillLevelData> _dataMap;
	private readonly System.Collections.Generic.List<HeroSkillLevelData> _dataList;
	
	public HeroSkillLevel(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<int, HeroSkillLevelData>();
		_dataList = new System.Collections.Generic.List<HeroSkillLevelData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroSkillLevelData _v;
			_v = HeroSkillLevelData.DeserializeHeroSkillLevelData(_buf);
			_dataList.Add(_v);
			// Add rejects a repeated Id by throwing, so the ids in the data must be unique.
			_dataMap.Add(_v.Id, _v);
		}
	}

	public System.Collections.Generic.Dictionary<int, HeroSkillLevelData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroSkillLevelData> DataList => _dataList;

	/// <summary>
	/// A missing id gives null here. Get and the indexer throw KeyNotFoundException instead.
	/// </summary>
	public HeroSkillLevelData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroSkillLevelData Get(int key) => _Get(key);
	public HeroSkillLevelData this[int key] => _Get(key);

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

HeroSkillLevelData _Get(int key) 
	{
	// E.g. a lookup of id 12 that fails throws with "HeroSkillLevel --->12".
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroSkillLevel --->" + key); return _dataMap[key];
	}
}

}
