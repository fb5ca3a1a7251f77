/*
 * Loads PandamasTjData rows from a ByteBuf into a read-order list and a dictionary keyed by the
 * string Id, both holding the same objects. Lookups use the dictionary, while Resolve and
 * TranslateText pass through the list.
 */
using Bright.Serialization;

namespace cfg.Game
{
	public class PandamasTj
	{
		private readonly System.Collections.Generic.Dictionary<string, Game.PandamasTjData> _dataMap;
		private readonly System.Collections.Generic.List<Game.PandamasTjData> _dataList;
		
		public PandamasTj(ByteBuf _buf)
		{
			_dataMap = new System.Collections.Generic.Dictionary<string, Game.PandamasTjData>();
			_dataList = new System.Collections.Generic.List<Game.PandamasTjData>();
			
			// ReadSize gives the number of rows. A repeated Id string makes Dictionary.Add throw
			// and ends the load.
			for(int n = _buf.ReadSize() ; n > 0 ; --n)
			{
				Game.PandamasTjData _v;
				_v = Game.PandamasTjData.DeserializePandamasTjData(_buf);
				_dataList.Add(_v);
				_dataMap.Add(_v.Id, _v);
			}
		}

		public System.Collections.Generic.Dictionary<string, Game.PandamasTjData> DataMap => _dataMap;
		public System.Collections.Generic.List<Game.PandamasTjData> DataList => _dataList;

		public Game.PandamasTjData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
		public Game.PandamasTjData Get(string key) => _Get(key);
		public Game.PandamasTjData this[string key] => _Get(key);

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
		
		private Game.PandamasTjData _Get(string key) 
		{
			// Missing keys throw KeyNotFoundException, such as "PandamasTj --->abc" for "abc". A
			// null key throws ArgumentNullException from ContainsKey.
			if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("PandamasTj --->" + key);
			return _dataMap[key];
		}

	}
}
