/*
 * Loads HeroMethodCommentData rows into a list, in stream order, and into a dictionary keyed by
 * the int Id. The constructor reads the row count first and then deserializes that many rows, one
 * after another. Resolve and TranslateText visit the rows in list order.
 */
namespace cfg.Game
{
using Bright.Serialization;
using System.Collections.Generic;
public class HeroMethodComment
{
	private readonly System.Collections.Generic.Dictionary<int, HeroMethodCommentData> _dataMap;
	private readonly System.Collections.Generic.List<HeroMethodCommentData> _dataList;
	
	public HeroMethodComment(ByteBuf _buf)
	{
		_dataMap = new System.Collections.Generic.Dictionary<int, HeroMethodCommentData>();
		_dataList = new System.Collections.Generic.List<HeroMethodCommentData>();
		
		for(int n = _buf.ReadSize() ; n > 0 ; --n)
		{
			HeroMethodCommentData _v;
			_v = HeroMethodCommentData.DeserializeHeroMethodCommentData(_buf);
			_dataList.Add(_v);
			// Add throws if two rows share an Id, so ids must be unique in the data.
			_dataMap.Add(_v.Id, _v);
		}
	}

	public System.Collections.Generic.Dictionary<int, HeroMethodCommentData> DataMap => _dataMap;
	public System.Collections.Generic.List<HeroMethodCommentData> DataList => _dataList;

	/// <summary>
	/// A missing id yields null here, whereas Get and the indexer go through _Get and throw.
	/// </summary>
	public HeroMethodCommentData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
	public HeroMethodCommentData Get(int key) => _Get(key);
	public HeroMethodCommentData this[int key] => _Get(key);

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

HeroMethodCommentData _Get(int key) 
	{
	// The message joins the table name and the key, e.g. key 7 gives "HeroMethodComment --->7".
	if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("HeroMethodComment --->" + key); return _dataMap[key];
	}
}

}
