/*
 * Loads HeroStarupData rows into a list, then indexes them by the pair of string Id and star
 * value. Unlike the single-key tables here, Get returns null on a miss and there is no DataMap.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroStarup
{
	private readonly System.Collections.Generic.List<HeroStarupData> _dataList;
	private System.Collections.Generic.Dictionary<(string Id,cfg.TEnum.EHeroStar Star), HeroStarupData> _dataMapUnion;
	
	public HeroStarup(ByteBuf _buf)
	{
		_dataList = new System.Collections.Generic.List<HeroStarupData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroStarupData _v;
			_v = HeroStarupData.DeserializeHeroStarupData(_buf);
			_dataList.Add(_v);
		}
		// The map is built only after all rows are read, so a duplicate (Id, Star) pair throws
		// during construction.
		_dataMapUnion = new System.Collections.Generic.Dictionary<(string Id,cfg.TEnum.EHeroStar Star), HeroStarupData>();
		foreach(var _v in _dataList)
		{
			_dataMapUnion.Add((_v.Id, _v.Star), _v);
		}
	}

	public System.Collections.Generic.List<HeroStarupData> DataList => _dataList;

	/// <summary>
	/// The lookup needs both parts to match, e.g. ("h1", a given star) finds only the row with that
	/// exact pair.
	/// </summary>
	public HeroStarupData Get(string id, cfg.TEnum.EHeroStar star) => _dataMapUnion.TryGetValue((id, star), out var v) ? v : null;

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
}

}
