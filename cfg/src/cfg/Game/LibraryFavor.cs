/*
 * Holds the favor rows, keyed by the pair (Star, Favorlv) instead of a single id. The constructor
 * reads every row into the list first, then builds the pair dictionary in a second pass. Get
 * returns null for a missing pair and never throws. The table has no single-key lookup.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;
using System;

namespace cfg.Game
{
public class LibraryFavor
{
    
    private readonly List<LibraryFavorData> _dataList;
    private Dictionary<ValueTuple<int, int>, LibraryFavorData> _dataMapUnion;

    public LibraryFavor(ByteBuf _buf)
    {
        _dataList = new List<LibraryFavorData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryFavorData _v;
            _v = LibraryFavorData.DeserializeLibraryFavorData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new Dictionary<ValueTuple<int, int>, LibraryFavorData>();
        foreach(var _v in _dataList)
        {
            // A second row with the same Star and Favorlv, e.g. two rows with (3, 2), makes Add
            // throw ArgumentException.
            _dataMapUnion.Add(new ValueTuple<int, int>(_v.Star, _v.Favorlv), _v);
        }
    }

    public List<LibraryFavorData> DataList => _dataList;

    /// <summary>
    /// ValueTuple compares by field values, so the new tuple (3, 2) built here finds the entry
    /// stored under an equal tuple.
    /// </summary>
    public LibraryFavorData Get(int star, int favorlv) => _dataMapUnion.TryGetValue(new ValueTuple<int, int>(star, favorlv), out var __v) ? __v : null;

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
