/*
 * Reads one hero fusion row from a ByteBuf in a fixed field order. The row includes a list of
 * strings and a list of atn entries, each read as a size followed by that many items. Only the atn
 * list, Fuison, takes part in Resolve and TranslateText. The strings in Pointhero are kept exactly
 * as read.
 */
using Bright.Serialization;

namespace cfg.Game
{

public sealed class HerofusionData :  Bright.Config.BeanBase 
{
    public HerofusionData(ByteBuf _buf) 
    {
        // Every read advances the buffer, so these reads must stay in the order the data was
        // written.
        Hero = _buf.ReadString();
        Switch = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Pointhero = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { Pointhero.Add(_buf.ReadString()); }}
        // Pointhero, read just before this line, is a size capped at _buf.Size followed by that
        // many strings. A size of 0 gives an empty, non-null list.
        Awaken = _buf.ReadInt();
        Start = _buf.ReadInt();
        Lv = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Fuison = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { Fuison.Add(atn.Deserializeatn(_buf)); }}
    }

    public static HerofusionData DeserializeHerofusionData(ByteBuf _buf)
    {
        return new Game.HerofusionData(_buf);
    }

    /// <summary>
    /// 英雄
    /// </summary>
    public string Hero { get; private set; }
    /// <summary>
    /// 前置开关
    /// </summary>
    public int Switch { get; private set; }
    /// <summary>
    /// 配方英雄前置开关
    /// </summary>
    public System.Collections.Generic.List<string> Pointhero { get; private set; }
    /// <summary>
    /// 觉醒状态
    /// </summary>
    public int Awaken { get; private set; }
    /// <summary>
    /// 是否开启
    /// </summary>
    public int Start { get; private set; }
    /// <summary>
    /// 等级
    /// </summary>
    public int Lv { get; private set; }
    /// <summary>
    /// 消耗（单）
    /// </summary>
    public System.Collections.Generic.List<atn> Fuison { get; private set; }
    
    public const int __ID__ = -689698108;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Null entries in Fuison are skipped. The list itself is always created by the
        // constructor, even when it is empty.
        foreach(var _e in Fuison) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Only the atn entries are translated. Hero and Pointhero have no localization keys and
        // keep their stored strings.
        foreach(var _WHAT_ in Fuison) {  _WHAT_?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Both lists go through StringUtil.CollectionToString, and a comma follows every field,
        // including the last.
        return "{ "
        + "Hero:" + Hero + ","
        + "Switch:" + Switch + ","
        + "Pointhero:" + Bright.Common.StringUtil.CollectionToString(Pointhero) + ","
        + "Awaken:" + Awaken + ","
        + "Start:" + Start + ","
        + "Lv:" + Lv + ","
        + "Fuison:" + Bright.Common.StringUtil.CollectionToString(Fuison) + ","
        + "}";
    }
}
}
