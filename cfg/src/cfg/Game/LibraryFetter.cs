/*
 * Holds the fetter rows, keyed by the pair (Fid, Lv). All rows are read into the list first, and
 * the pair dictionary is built from that list in a second loop. Get returns null when the pair is
 * absent instead of throwing.
 */
using scm=System.ComponentModel;
using Bright.Common;
using Bright.Serialization;
using System.Collections.Generic;
using System;

namespace cfg.Game
{
public class LibraryFetter
{
    
    private readonly List<LibraryFetterData> _dataList;
    private Dictionary<ValueTuple<int, int>, LibraryFetterData> _dataMapUnion;

    public LibraryFetter(ByteBuf _buf)
    {
        _dataList = new List<LibraryFetterData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LibraryFetterData _v;
            _v = LibraryFetterData.DeserializeLibraryFetterData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new Dictionary<ValueTuple<int, int>, LibraryFetterData>();
        foreach(var _v in _dataList)
        {
            // Fid together with Lv must be unique. For example, two rows with (5, 1) make Add
            // throw ArgumentException.
            _dataMapUnion.Add(new ValueTuple<int, int>(_v.Fid, _v.Lv), _v);
        }
    }

    public List<LibraryFetterData> DataList => _dataList;

    /// <summary>
    /// Looking up (5, 2) when only (5, 1) exists gives null, so callers must check the result.
    /// </summary>
    public LibraryFetterData Get(int fid, int lv) => _dataMapUnion.TryGetValue(new ValueTuple<int, int>(fid, lv), out var __v) ? __v : null;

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
