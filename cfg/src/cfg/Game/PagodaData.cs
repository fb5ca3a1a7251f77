/*
 * One pagoda layer row read from a ByteBuf: a key, layer number, tab fields, a battle-ready id, a
 * list of monster ids, a list of atn reward beans, experience, a localizable display name, a model
 * id and an unlock value. Resolve forwards only to the reward beans. TranslateText rewrites the
 * tab title, translates the rewards and then rewrites the display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cfg.Game
{
public sealed class PagodaData : Bright.Config.BeanBase 
{
    public const int __ID__ = -918154980;

    public PagodaData(Bright.Serialization.ByteBuf _buf) 
    {
        // Key is what Pagoda uses as the dictionary key, and LayerNum is read as a separate int;
        // nothing here ties the two together.
        Key = _buf.ReadInt();
        LayerNum = _buf.ReadInt();
        Tab = _buf.ReadInt();
        TabIcon = _buf.ReadString();
        TabTitle_l10n_key = _buf.ReadString();
        TabTitle = _buf.ReadString();
        // After BattleReadyID come two lists, each as a size capped at _buf.Size and then
        // elements: MonsterId holds ints, and Reward holds atn beans read by
        // Game.atn.Deserializeatn from this buffer.
        BattleReadyID = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);MonsterId = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); MonsterId.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new System.Collections.Generic.List<Game.atn>(n);for(var i = 0 ; i < n ; i++) { Game.atn _e;  _e = Game.atn.Deserializeatn(_buf); Reward.Add(_e);}}
        // Exp follows both lists, so a wrong list count would shift this and every later field.
        Exp = _buf.ReadInt();
        NameDisplay_l10n_key = _buf.ReadString();
        NameDisplay = _buf.ReadString();
        ModelDisplay = _buf.ReadInt();
        // Unlock is the last field, so the next row begins right after it.
        Unlock = _buf.ReadInt();
    }

    public static PagodaData DeserializePagodaData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.PagodaData(_buf);
    }

    /// <summary>
    /// 层数
    /// </summary>
    public int Key { get; private set; }
    /// <summary>
    /// 层数
    /// </summary>
    public int LayerNum { get; private set; }
    /// <summary>
    /// 标签
    /// </summary>
    public int Tab { get; private set; }
    /// <summary>
    /// 标签图标
    /// </summary>
    public string TabIcon { get; private set; }
    /// <summary>
    /// 标签标题
    /// </summary>
    public string TabTitle { get; private set; }
    /// <summary>
    /// 标签标题
    /// </summary>
    public string TabTitle_l10n_key { get; private set; }
    /// <summary>
    /// 战斗准备ID
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 怪物ID
    /// </summary>
    public System.Collections.Generic.List<int> MonsterId { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Reward { get; private set; }
    /// <summary>
    /// 经验
    /// </summary>
    public int Exp { get; private set; }
    /// <summary>
    /// 名称显示
    /// </summary>
    public string NameDisplay { get; private set; }
    /// <summary>
    /// 名称显示
    /// </summary>
    public string NameDisplay_l10n_key { get; private set; }
    /// <summary>
    /// 模型显示
    /// </summary>
    public int ModelDisplay { get; private set; }
    /// <summary>
    /// 解锁
    /// </summary>
    public int Unlock { get; private set; }
   
    /// <summary>
    /// Returns the fixed __ID__ constant.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The constructor assigns Reward, and ?. skips null elements, so only non-null beans are
        // resolved.
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Each localized string is replaced by the translator's result for (key, current text),
        // with the keys kept.
        TabTitle = translator.Invoke(TabTitle_l10n_key, TabTitle);
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        NameDisplay = translator.Invoke(NameDisplay_l10n_key, NameDisplay);
    }

    public override string ToString()
    {
        // Omits the two localization keys and formats both lists with
        // StringUtil.CollectionToString.
        return "{ "
        + "Key:" + Key + ","
        + "LayerNum:" + LayerNum + ","
        + "Tab:" + Tab + ","
        + "TabIcon:" + TabIcon + ","
        + "TabTitle:" + TabTitle + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "MonsterId:" + Bright.Common.StringUtil.CollectionToString(MonsterId) + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Exp:" + Exp + ","
        + "NameDisplay:" + NameDisplay + ","
        + "ModelDisplay:" + ModelDisplay + ","
        + "Unlock:" + Unlock + ","
        + "}";
    }
}
}
