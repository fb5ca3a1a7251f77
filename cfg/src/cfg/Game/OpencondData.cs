/*
 * One entry-point row read from a ByteBuf: a string id, localizable name, prompt and popup text,
 * an int list of conditions, an entry-type enum, icon and UI strings, two flags and a list of
 * notification strings. TranslateText rewrites the three localizable texts from their keys.
 * Resolve has nothing to do because no field refers to other tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cfg.Game
{
public sealed class OpencondData : Bright.Config.BeanBase 
{
    public const int __ID__ = -1990600014;

    public OpencondData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        // After Name comes the Opencondi list (a size capped at _buf.Size, then that many ints),
        // and the enum follows it.
        Name = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Opencondi = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Opencondi.Add(_e);}}
        // The cast is unchecked, so an int with no EWkqbxType member is kept as a raw value.
        Wkqbx = (cfg.TEnum.EWkqbxType)_buf.ReadInt();
        Img = _buf.ReadString();
        Prompt_l10n_key = _buf.ReadString();
        Prompt = _buf.ReadString();
        Uiid = _buf.ReadInt();
        // ActivateType is followed by Notify, laid out as a capped size and then that many
        // strings.
        ActivateType = _buf.ReadBool();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Notify = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Notify.Add(_e);}}
        Kqbx = _buf.ReadBool();
        KqbxUi = _buf.ReadString();
        KqbxText_l10n_key = _buf.ReadString();
        // KqbxText is the last field; the key is read before the text as for every localized pair
        // here.
        KqbxText = _buf.ReadString();
    }

    public static OpencondData DeserializeOpencondData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.OpencondData(_buf);
    }

    /// <summary>
    /// 主键ID
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 玩法入口名称 （界面上的）
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// 玩法入口名称 （界面上的）
    /// </summary>
    public string Name_l10n_key { get; private set; }
    /// <summary>
    /// 解锁条件
    /// </summary>
    public System.Collections.Generic.List<int> Opencondi { get; private set; }
    /// <summary>
    /// 玩法入口类型
    /// </summary>
    public cfg.TEnum.EWkqbxType Wkqbx { get; private set; }
    /// <summary>
    /// 图标
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 提示文本
    /// </summary>
    public string Prompt { get; private set; }
    /// <summary>
    /// 提示文本
    /// </summary>
    public string Prompt_l10n_key { get; private set; }
    /// <summary>
    /// 点击跳转界面
    /// </summary>
    public int Uiid { get; private set; }
    /// <summary>
    /// 是否是进入时激活 
    /// </summary>
    public bool ActivateType { get; private set; }
    /// <summary>
    /// 通知列表 
    /// </summary>
    public System.Collections.Generic.List<string> Notify { get; private set; }
    /// <summary>
    /// 伪宽泛表内是否配置
    /// </summary>
    public bool Kqbx { get; private set; }
    /// <summary>
    /// 弹窗UI
    /// </summary>
    public string KqbxUi { get; private set; }
    /// <summary>
    /// 伪宽泛表子项文本 
    /// </summary>
    public string KqbxText { get; private set; }
    /// <summary>
    /// 伪宽泛表子项文本 
    /// </summary>
    public string KqbxText_l10n_key { get; private set; }
   
    /// <summary>
    /// Returns the same __ID__ constant for every instance.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The three translations are independent: each passes (key, current text) to the
        // translator and stores its result, leaving the keys unchanged.
        Name = translator.Invoke(Name_l10n_key, Name);
        Prompt = translator.Invoke(Prompt_l10n_key, Prompt);
        KqbxText = translator.Invoke(KqbxText_l10n_key, KqbxText);
    }

    public override string ToString()
    {
        // Prints every field except the three localization keys, with both lists formatted by
        // StringUtil.CollectionToString.
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Opencondi:" + Bright.Common.StringUtil.CollectionToString(Opencondi) + ","
        + "Wkqbx:" + Wkqbx + ","
        + "Img:" + Img + ","
        + "Prompt:" + Prompt + ","
        + "Uiid:" + Uiid + ","
        + "ActivateType:" + ActivateType + ","
        + "Notify:" + Bright.Common.StringUtil.CollectionToString(Notify) + ","
        + "Kqbx:" + Kqbx + ","
        + "KqbxUi:" + KqbxUi + ","
        + "KqbxText:" + KqbxText + ","
        + "}";
    }
}
}
