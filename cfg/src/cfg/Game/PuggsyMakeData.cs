/*
 * Holds one record read from a ByteBuf: an Id that PuggsyMake uses as its key, a make id, a
 * position, a localizable description with its key, a layout int, two image strings and a value.
 * The constructor reads the fields in one fixed order. Only MakeText is translated; Png and Icon
 * stay as read, and Resolve has nothing to link.
 */
namespace cfg.Game {

using System;
using Bright.Serialization;
using System.Collections.Generic;



public sealed class PuggsyMakeData : Bright.Config.BeanBase 
{
    public PuggsyMakeData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        MakeId = _buf.ReadInt();
        Position = _buf.ReadInt();
        // MakeText_l10n_key is read just before MakeText, so swapping the two reads would store
        // the text where the key belongs and the key where the text belongs.
        MakeText_l10n_key = _buf.ReadString(); MakeText = _buf.ReadString(); Subitem = _buf.ReadInt(); Png = _buf.ReadString(); Icon = _buf.ReadString(); Value = _buf.ReadInt();
    }

    public static PuggsyMakeData DeserializePuggsyMakeData(ByteBuf _buf)
    {
        return new cfg.Game.PuggsyMakeData(_buf);
    }

    /// <summary>
    /// 自动 ID
    /// </summary>
    public int Id { get; private set; }

    /// <summary>
    /// 关联升级的制作 ID
    /// </summary>
    public int MakeId { get; private set; }

    /// <summary>
    /// 布局位置
    /// </summary>
    public int Position { get; private set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string MakeText { get; private set; }
    /// <summary>
    /// Set only in the constructor, so the key survives when MakeText is replaced by its
    /// translation.
    /// </summary>
    public string MakeText_l10n_key { get; }

    /// <summary>
    /// 布局类型
    /// </summary>
    public int Subitem { get; private set; }

    /// <summary>
    /// 贴图
    /// </summary>
    public string Png { get; private set; }

    /// <summary>
    /// 小图标
    /// </summary>
    public string Icon { get; private set; }

    /// <summary>
    /// 制作值
    /// </summary>
    public int Value { get; private set; }
    
    public const int __ID__ = 1897320479;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // MakeText becomes whatever translator(key, current text) returns, so a translator that
        // falls back to its second argument leaves the stored text in place for an unknown key.
        MakeText = translator(MakeText_l10n_key, MakeText);
    }

    public override string ToString()
    {
        // MakeText_l10n_key is omitted, and a comma comes before the closing brace.
        return "{ "
        + "Id:" + Id + ","
        + "MakeId:" + MakeId + ","
        + "Position:" + Position + ","
        + "MakeText:" + MakeText + ","
        + "Subitem:" + Subitem + ","
        + "Png:" + Png + ","
        + "Icon:" + Icon + ","
        + "Value:" + Value + ","
        + "}";
    }
}

}
