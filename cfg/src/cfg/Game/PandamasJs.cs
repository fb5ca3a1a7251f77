/*
 * Loads PandamasJsData rows from a ByteBuf into an ordered list and a dictionary keyed by Id, both
 * sharing the same objects. Lookups read the dictionary, while Resolve and TranslateText iterate
 * the list in read order.
 */
using Bright.Serialization;

namespace cfg.Game
{
	public class PandamasJs
	{
		private readonly System.Collections.Generic.Dictionary<int, Game.PandamasJsData> _dataMap;
		private readonly System.Collections.Generic.List<Game.PandamasJsData> _dataList;
		
		public PandamasJs(ByteBuf _buf)
		{
			_dataMap = new System.Collections.Generic.Dictionary<int, Game.PandamasJsData>();
			_dataList = new System.Collections.Generic.List<Game.PandamasJsData>();
			
			// No cap is applied to the row count from ReadSize. A repeated Id makes Dictionary.Add
			// throw and stops the load.
			for(int n = _buf.ReadSize() ; n > 0 ; --n)
			{
				Game.PandamasJsData _v;
				_v = Game.PandamasJsData.DeserializePandamasJsData(_buf);
				_dataList.Add(_v);
				_dataMap.Add(_v.Id, _v);
			}
		}

		public System.Collections.Generic.Dictionary<int, Game.PandamasJsData> DataMap => _dataMap;
		public System.Collections.Generic.List<Game.PandamasJsData> DataList => _dataList;

		public Game.PandamasJsData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
		public Game.PandamasJsData Get(int key) => _Get(key);
		public Game.PandamasJsData this[int key] => _Get(key);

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
		
		private Game.PandamasJsData _Get(int key) 
		{
			// Get and the indexer throw here, giving "PandamasJs --->3" for key 3. GetOrDefault
			// gives null instead.
			if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PandamasJs --->" + key);
			return _dataMap[key];
		}

	}
}
