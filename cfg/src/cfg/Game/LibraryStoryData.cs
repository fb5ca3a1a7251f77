/*
 * Builds one immutable record from a ByteBuf by reading two ints and then a size-prefixed list of
 * atn entries, in exactly that order. After loading, Resolve passes the shared tables dictionary
 * to every non-null list entry, and TranslateText passes the translator the same way, so each
 * entry handles its own lookups.
 */
using System;
using Bright.Serialization;
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class LibraryStoryData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fixed type id for this record class, reported through GetTypeId.
    /// </summary>
    public const int __ID__ = -333035968;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Reads must follow the written field order; moving any read shifts every later value. The
    /// list length is the smaller of the size read and the buffer's Size, so a prefix of 3 gives 3
    /// entries.
    /// </summary>
    public LibraryStoryData(ByteBuf _buf) 
    {
        Fid = _buf.ReadInt();
        Stroy = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Prize = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Prize.Add(_e);}}
    }

    public static LibraryStoryData DeserializeLibraryStoryData(ByteBuf _buf)
    {
        return new cfg.Game.LibraryStoryData(_buf);
    }

    /// <summary>
    /// 第几段
    /// </summary>
    public int Fid { get; private set; }
    /// <summary>
    /// 第几个故事
    /// </summary>
    public int Stroy { get; private set; }
    /// <summary>
    /// 奖励列表
    /// </summary>
    public List<cfg.Game.atn> Prize { get; private set; }
   

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The null-conditional call skips null list entries instead of throwing.
        foreach(var _e in Prize) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Prize) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Fid:" + Fid + ","
        + "Stroy:" + Stroy + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "}";
    }
}

}
