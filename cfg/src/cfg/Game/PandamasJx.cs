/*
 * Loads PandamasJxData rows from a ByteBuf into a list in read order and a dictionary keyed by the
 * string Id, both holding the same objects. Lookups use the dictionary, while Resolve and
 * TranslateText walk the list.
 */
using Bright.Serialization;

namespace cfg.Game
{
	public class PandamasJx
	{
		private readonly System.Collections.Generic.Dictionary<string, Game.PandamasJxData> _dataMap;
		private readonly System.Collections.Generic.List<Game.PandamasJxData> _dataList;
		
		public PandamasJx(ByteBuf _buf)
		{
			_dataMap = new System.Collections.Generic.Dictionary<string, Game.PandamasJxData>();
			_dataList = new System.Collections.Generic.List<Game.PandamasJxData>();
			
			// Each pass reads one full row. A repeated Id string makes Dictionary.Add throw and
			// aborts the load.
			for(int n = _buf.ReadSize() ; n > 0 ; --n)
			{
				Game.PandamasJxData _v;
				_v = Game.PandamasJxData.DeserializePandamasJxData(_buf);
				_dataList.Add(_v);
				_dataMap.Add(_v.Id, _v);
			}
		}

		public System.Collections.Generic.Dictionary<string, Game.PandamasJxData> DataMap => _dataMap;
		public System.Collections.Generic.List<Game.PandamasJxData> DataList => _dataList;

		public Game.PandamasJxData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
		public Game.PandamasJxData Get(string key) => _Get(key);
		public Game.PandamasJxData this[string key] => _Get(key);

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
		
		private Game.PandamasJxData _Get(string key) 
		{
			// A missing key throws KeyNotFoundException naming the table. A null key makes
			// ContainsKey throw ArgumentNullException instead.
			if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PandamasJx --->" + key);
			return _dataMap[key];
		}

	}
}
