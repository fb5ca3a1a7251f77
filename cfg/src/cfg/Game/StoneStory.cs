/*
 * Loads StoneStoryData rows into a list, then indexes them by the pair of StoryGroupId and StepId.
 * Resolve and TranslateText forward to each row.
 */
using System;
using System.Collections.Generic;
using Bright.Common;


namespace cfg.Game
{
public class StoneStory
{
    private readonly List<StoneStoryData> _dataList;
    private Dictionary<(int, int), StoneStoryData> _dataMapUnion;
    
    public StoneStory(Bright.Serialization.ByteBuf _buf)
    {
        _dataList = new List<StoneStoryData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            StoneStoryData _v;
            _v = StoneStoryData.DeserializeStoneStoryData(_buf);
            _dataList.Add(_v);
        }
        
        // The index is built in a second pass over the finished list; a repeated (StoryGroupId,
        // StepId) pair makes Add throw ArgumentException.
        _dataMapUnion = new Dictionary<(int, int), StoneStoryData>();
        foreach(var _v in _dataList)
        {
            _dataMapUnion.Add((_v.StoryGroupId, _v.StepId), _v);
        }
    }
    
    public List<StoneStoryData> DataList => _dataList;
    /// <summary>
    /// Returns null rather than throwing when the pair is absent, e.g. Get(3, 99) when group 3 has
    /// no step 99.
    /// </summary>
    public StoneStoryData Get(int StoryGroupId, int StepId) => _dataMapUnion.TryGetValue((StoryGroupId, StepId), out var v) ? v : null;

    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }
}

}
