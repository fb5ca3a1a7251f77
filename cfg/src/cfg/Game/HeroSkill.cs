/*
 * Loads HeroSkillData rows into a list and a dictionary keyed by their EHeroStar value, so there
 * is one row per star. The constructor reads a count and then that many rows. Resolve and
 * TranslateText forward to every row in list order.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroSkill
{
	private readonly System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, HeroSkillData> _dataMap;
	private readonly System.Collections.Generic.List<HeroSkillData> _dataList;
	
	public HeroSkill(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, HeroSkillData>();
		_dataList = new System.Collections.Generic.List<HeroSkillData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroSkillData _v;
			_v = HeroSkillData.DeserializeHeroSkillData(_buf);
			_dataList.Add(_v);
			// A second row with the same Star makes Add throw, which ends construction.
			_dataMap.Add(_v.Star, _v);
		}
	}

	public System.Collections.Generic.Dictionary<cfg.TEnum.EHeroStar, HeroSkillData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroSkillData> DataList => _dataList;

	/// <summary>
	/// GetOrDefault returns null when the star has no row, while Get and the indexer throw
	/// KeyNotFoundException.
	/// </summary>
	public HeroSkillData GetOrDefault(cfg.TEnum.EHeroStar key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroSkillData Get(cfg.TEnum.EHeroStar key) => _Get(key);
	public HeroSkillData this[cfg.TEnum.EHeroStar key] => _Get(key);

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

HeroSkillData _Get(cfg.TEnum.EHeroStar key) 
	{
	// The message shows the enum value through its ToString, e.g. "HeroSkill --->" followed by the
	// member name, or by the number if the value has no name.
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroSkill --->" + key); return _dataMap[key];
	}
}

}
