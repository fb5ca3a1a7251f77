/*
 * Reads one record from a ByteBuf and keeps it in properties that can be set only from inside the
 * class: a node id, three localizable texts each with its key, a list of ints, a scene int and a
 * list of image strings. The constructor does all the reading in one fixed order, and
 * DeserializePuggsyIsLandData only wraps it. Later, TranslateText swaps each of the three texts
 * for what the translator returns for its key, and Resolve links nothing.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class PuggsyIsLandData : Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read strictly in the writer's order, and each localized text comes right after
    /// its key, so moving any read shifts every later field.
    /// </summary>
    public PuggsyIsLandData(ByteBuf _buf) 
    {
        NodeId = _buf.ReadInt();
        // For Time and Png the element count is capped at _buf.Size: a stored count of 3 reads
        // three elements, while a stored count of 500 against a Size of 100 allocates and reads
        // only 100.
        PuggsyName_l10n_key = _buf.ReadString(); PuggsyName = _buf.ReadString(); {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Time = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt();  Time.Add(_e0); }}Unlock_l10n_key = _buf.ReadString(); Unlock = _buf.ReadString(); Introduce_l10n_key = _buf.ReadString(); Introduce = _buf.ReadString(); Scene = _buf.ReadInt(); {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Png = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e0;  _e0 = _buf.ReadString();  Png.Add(_e0); }}
    }

    public static PuggsyIsLandData DeserializePuggsyIsLandData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyIsLandData(_buf);
    }

    /// <summary>
    /// 节点 ID
    /// </summary>
    public int NodeId { get; private set; }

    public string PuggsyName { get; private set; }
    /// <summary>
    /// Getter-only, so only the constructor sets it, and it still holds the key after PuggsyName
    /// has been translated.
    /// </summary>
    public string PuggsyName_l10n_key { get; }

    /// <summary>
    /// 解锁时间
    /// </summary>
    public List<int> Time { get; private set; }

    /// <summary>
    /// 解锁条件
    /// </summary>
    public string Unlock { get; private set; }
    public string Unlock_l10n_key { get; }

    /// <summary>
    /// 介绍
    /// </summary>
    public string Introduce { get; private set; }
    public string Introduce_l10n_key { get; }

    /// <summary>
    /// 关联场景 ID
    /// </summary>
    public int Scene { get; private set; }

    /// <summary>
    /// 背景 png
    /// </summary>
    public List<string> Png { get; private set; }
    
    public const int __ID__ = 36699942;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, so a second TranslateText call passes
        // the already translated text as the second argument.
        PuggsyName = translator(PuggsyName_l10n_key, PuggsyName);
        Unlock = translator(Unlock_l10n_key, Unlock);
        Introduce = translator(Introduce_l10n_key, Introduce);
    }

    public override string ToString()
    {
        // Keys are left out, and every field, the last one included, is followed by a comma.
        return "{ "
        + "NodeId:" + NodeId + ","
        + "PuggsyName:" + PuggsyName + ","
        + "Time:" + Bright.Common.StringUtil.CollectionToString(Time) + ","
        + "Unlock:" + Unlock + ","
        + "Introduce:" + Introduce + ","
        + "Scene:" + Scene + ","
        + "Png:" + Bright.Common.StringUtil.CollectionToString(Png) + ","
        + "}";
    }
}

}
