/*
 * Loads PandamasMrylData rows from a ByteBuf into a list in read order and a dictionary keyed by
 * Id, both referring to the same row objects. Dictionary lookups serve Get, GetOrDefault and the
 * indexer, while Resolve and TranslateText go through the list.
 */
using Bright.Serialization;

namespace cfg.Game
{
	public class PandamasMryl
	{
		private readonly System.Collections.Generic.Dictionary<int, Game.PandamasMrylData> _dataMap;
		private readonly System.Collections.Generic.List<Game.PandamasMrylData> _dataList;
		
		public PandamasMryl(ByteBuf _buf)
		{
			_dataMap = new System.Collections.Generic.Dictionary<int, Game.PandamasMrylData>();
			_dataList = new System.Collections.Generic.List<Game.PandamasMrylData>();
			
			// The count from ReadSize is used as is. A duplicate Id throws from Dictionary.Add
			// during loading.
			for(int n = _buf.ReadSize() ; n > 0 ; --n)
			{
				Game.PandamasMrylData _v;
				_v = Game.PandamasMrylData.DeserializePandamasMrylData(_buf);
				_dataList.Add(_v);
				_dataMap.Add(_v.Id, _v);
			}
		}

		public System.Collections.Generic.Dictionary<int, Game.PandamasMrylData> DataMap => _dataMap;
		public System.Collections.Generic.List<Game.PandamasMrylData> DataList => _dataList;

		public Game.PandamasMrylData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
		public Game.PandamasMrylData Get(int key) => _Get(key);
		public Game.PandamasMrylData this[int key] => _Get(key);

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
		
		private Game.PandamasMrylData _Get(int key) 
		{
			// Throws KeyNotFoundException, giving "PandamasMryl --->12" for key 12, where
			// GetOrDefault would return null.
			if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PandamasMryl --->" + key);
			return _dataMap[key];
		}

	}
}
