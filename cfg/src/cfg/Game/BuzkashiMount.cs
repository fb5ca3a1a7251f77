/*
 * Loads the mount table from a ByteBuf and indexes rows by the pair of Id and Type, not by a
 * single key. All rows are read into the list first. The composite map is then built in a second
 * pass over that list.
 */
using Bright.Serialization;
using System.Collections.Generic;
using System;



namespace cfg.Game
{
public class BuzkashiMount
{
    private readonly List<Game.BuzkashiMountData> _dataList;
    private Dictionary<(string, cfg.TEnum.EMountType), Game.BuzkashiMountData> _dataMapUnion;
   
    public BuzkashiMount(ByteBuf _buf)
    {
        _dataList = new List<Game.BuzkashiMountData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            Game.BuzkashiMountData _v;
            _v = Game.BuzkashiMountData.DeserializeBuzkashiMountData(_buf);
            _dataList.Add(_v);
        }
        _dataMapUnion = new Dictionary<(string, cfg.TEnum.EMountType), Game.BuzkashiMountData>();
        foreach(var _v in _dataList)
        {
            // Two rows may share an Id if their Type differs. A repeated (Id, Type) pair makes Add
            // throw, after the whole list has already been read.
            _dataMapUnion.Add((_v.Id, _v.Type), _v);
        }
        
    }

    public List<Game.BuzkashiMountData> DataList => _dataList;

    /// <summary>
    /// Unlike the single-key tables, there is no throwing lookup: a missing pair returns null.
    /// </summary>
    public Game.BuzkashiMountData Get(string id, cfg.TEnum.EMountType type) => _dataMapUnion.TryGetValue((id,type), out var __v) ? __v : null;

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
