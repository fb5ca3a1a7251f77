/*
 * Loads every PandamasBuffData row from a ByteBuf into two collections that share the same row
 * objects: a list kept in read order and a dictionary keyed by Id. Lookups go through the
 * dictionary, while Resolve and TranslateText walk the list and forward to each row.
 */
using Bright.Serialization;

namespace cfg.Game
{
	public class PandamasBuff
	{
		private readonly System.Collections.Generic.Dictionary<int, Game.PandamasBuffData> _dataMap;
		private readonly System.Collections.Generic.List<Game.PandamasBuffData> _dataList;
		
		public PandamasBuff(ByteBuf _buf)
		{
			_dataMap = new System.Collections.Generic.Dictionary<int, Game.PandamasBuffData>();
			_dataList = new System.Collections.Generic.List<Game.PandamasBuffData>();
			
			// ReadSize gives the row count. Dictionary.Add throws on a repeated Id, so one
			// duplicate aborts the whole load.
			for(int n = _buf.ReadSize() ; n > 0 ; --n)
			{
				Game.PandamasBuffData _v;
				_v = Game.PandamasBuffData.DeserializePandamasBuffData(_buf);
				_dataList.Add(_v);
				_dataMap.Add(_v.Id, _v);
			}
		}

		public System.Collections.Generic.Dictionary<int, Game.PandamasBuffData> DataMap => _dataMap;
		public System.Collections.Generic.List<Game.PandamasBuffData> DataList => _dataList;

		public Game.PandamasBuffData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
		public Game.PandamasBuffData Get(int key) => _Get(key);
		public Game.PandamasBuffData this[int key] => _Get(key);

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
		
		private Game.PandamasBuffData _Get(int key) 
		{
			// A missing key throws KeyNotFoundException with the table name, so key 7 gives
			// "PandamasBuff --->7". GetOrDefault returns null instead.
			if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PandamasBuff --->" + key);
			return _dataMap[key];
		}

	}
}
