/*
 * Loads PandamasMzData rows from a ByteBuf into an ordered list and a dictionary keyed by Lv
 * rather than by an Id. Get, GetOrDefault and the indexer all take a level, while Resolve and
 * TranslateText forward to each row in list order.
 */
using Bright.Serialization;

namespace cfg.Game
{
	public class PandamasMz
	{
		private readonly System.Collections.Generic.Dictionary<int, Game.PandamasMzData> _dataMap;
		private readonly System.Collections.Generic.List<Game.PandamasMzData> _dataList;
		
		public PandamasMz(ByteBuf _buf)
		{
			_dataMap = new System.Collections.Generic.Dictionary<int, Game.PandamasMzData>();
			_dataList = new System.Collections.Generic.List<Game.PandamasMzData>();
			
			for(int n = _buf.ReadSize() ; n > 0 ; --n)
			{
				Game.PandamasMzData _v;
				_v = Game.PandamasMzData.DeserializePandamasMzData(_buf);
				_dataList.Add(_v);
				// Two rows with the same Lv make Dictionary.Add throw, so levels must be unique in
				// the data.
				_dataMap.Add(_v.Lv, _v);
			}
		}

		public System.Collections.Generic.Dictionary<int, Game.PandamasMzData> DataMap => _dataMap;
		public System.Collections.Generic.List<Game.PandamasMzData> DataList => _dataList;

		public Game.PandamasMzData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
		public Game.PandamasMzData Get(int key) => _Get(key);
		public Game.PandamasMzData this[int key] => _Get(key);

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
		
		private Game.PandamasMzData _Get(int key) 
		{
			// Unknown levels throw, giving "PandamasMz --->5" for level 5. GetOrDefault returns
			// null instead.
			if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PandamasMz --->" + key);
			return _dataMap[key];
		}

	}
}
