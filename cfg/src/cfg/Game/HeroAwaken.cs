/*
 * Loads hero awakening rows into a list, then builds a dictionary keyed by the pair of Hid and
 * Phase for two-part lookups. Get is the only accessor, and it returns null on a miss.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;

 
public class HeroAwaken
{
    private readonly List<cfg.Game.HeroAwakenData> _dataList;
    private Dictionary<(string, int), cfg.Game.HeroAwakenData> _dataMapUnion;
    
    public HeroAwaken(ByteBuf _buf)
    {
        _dataList = new List<cfg.Game.HeroAwakenData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            cfg.Game.HeroAwakenData _v;
            _v = cfg.Game.HeroAwakenData.DeserializeHeroAwakenData(_buf);
            _dataList.Add(_v);
        }
        // The map is built only after all rows are read, in a second pass over the list.
        _dataMapUnion = new Dictionary<(string, int), cfg.Game.HeroAwakenData>();
        foreach(var _v in _dataList)
        {
            // Each (Hid, Phase) pair must be unique. A repeat, such as two rows for the same hero
            // at Phase 1, makes Dictionary.Add throw.
            _dataMapUnion.Add((_v.Hid, _v.Phase), _v);
        }
    }

    public List<cfg.Game.HeroAwakenData> DataList => _dataList;

    public cfg.Game.HeroAwakenData Get(string hid, int phase) => _dataMapUnion.TryGetValue((hid, phase), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var v in _dataList)
        {
            v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var v in _dataList)
        {
            v.TranslateText(translator);
        }
    }

}
}
