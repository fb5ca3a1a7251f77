/*
 * Reads one configuration row from a ByteBuf into read-only properties, then lets the owning table
 * link the row's reward entries and swap its display texts for translations. The constructor reads
 * ints, strings and size-prefixed lists in the exact order they were written, so the read order is
 * the data format. Resolve and TranslateText run after construction. Each forwards to the atn
 * elements of KeyReward and Reward, and TranslateText also rewrites OpenDesc, TabTitle and
 * NameDisplay from their keys.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{

public sealed class CirculateData :  Bright.Config.BeanBase 
{
    public CirculateData(ByteBuf _buf) 
    {
        // Every localized text is stored as its key followed by its default text. Swapping that
        // pair, or moving any line here, shifts every later field and misreads the rest of the
        // row.
        Id = _buf.ReadInt();
        Itype = _buf.ReadInt();
        BattlereadyID = _buf.ReadInt();
        OpenDesc_l10n_key = _buf.ReadString();
        OpenDesc = _buf.ReadString();
        {int n1 = System.Math.Min(_buf.ReadSize(), _buf.Size);Fightevents = new List<int>(n1);for(var i1 = 0 ; i1 < n1 ; i1++) { int _e1;  _e1 = _buf.ReadInt();  Fightevents.Add(_e1);}}
        Unlock = _buf.ReadString();
        Floors = _buf.ReadInt();
        TabTitle_l10n_key = _buf.ReadString();
        TabTitle = _buf.ReadString();
        {int n4 = System.Math.Min(_buf.ReadSize(), _buf.Size);Monsterlineup = new List<int>(n4);for(var i4 = 0 ; i4 < n4 ; i4++) { int _e4;  _e4 = _buf.ReadInt();  Monsterlineup.Add(_e4);}}
        {int n6 = System.Math.Min(_buf.ReadSize(), _buf.Size);KeyReward = new List<atn>(n6);for(var i6 = 0 ; i6 < n6 ; i6++) { atn _e6;  _e6 = atn.Deserializeatn(_buf);  KeyReward.Add(_e6);}}
        {int n8 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reward = new List<atn>(n8);for(var i8 = 0 ; i8 < n8 ; i8++) { atn _e8;  _e8 = atn.Deserializeatn(_buf);  Reward.Add(_e8);}}
        Exp = _buf.ReadInt();
        NameDisplay_l10n_key = _buf.ReadString();
        NameDisplay = _buf.ReadString();
        ModelDisplay = _buf.ReadInt();
        
        
    }

    public static CirculateData DeserializeCirculateData(ByteBuf _buf)
    {
        return new Game.CirculateData(_buf);
    }

    /// <summary>
    /// 主键
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 副本类型
    /// </summary>
    public int Itype { get; private set; }
    /// <summary>
    /// 战前准备
    /// </summary>
    public int BattlereadyID { get; private set; }
    /// <summary>
    /// 解锁描述
    /// </summary>
    public string OpenDesc { get; private set; }
    /// <summary>
    /// Getter-only, so it is set once in the constructor and afterwards only supplies the first
    /// argument to the translator.
    /// </summary>
    public string OpenDesc_l10n_key { get; }

    /// <summary>
    /// 随机事件ID
    /// </summary>
    public List<int> Fightevents { get; private set; }
    /// <summary>
    /// 解锁条件
    /// </summary>
    public string Unlock { get; private set; }
    /// <summary>
    /// 副本层数
    /// </summary>
    public int Floors { get; private set; }
    /// <summary>
    /// 标题
    /// </summary>
    public string TabTitle { get; private set; }
    public string TabTitle_l10n_key { get; }

    /// <summary>
    /// 显示怪物
    /// </summary>
    public List<int> Monsterlineup { get; private set; }
    /// <summary>
    /// 钥匙掉落
    /// </summary>
    public List<atn> KeyReward { get; private set; }
    public List<atn> Reward { get; private set; }
    public int Exp { get; private set; }
    /// <summary>
    /// 副本名称
    /// </summary>
    public string NameDisplay { get; private set; }
    public string NameDisplay_l10n_key { get; }

    public int ModelDisplay { get; private set; }
    

    /// <summary>
    /// Constant type identifier returned by GetTypeId. It is not read from the buffer.
    /// </summary>
    public const int __ID__ = -253541710;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only KeyReward and Reward hold nested entries, so only they are resolved. Null elements are
    /// skipped by the ?. call, and the lists themselves are never null after construction.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in KeyReward) { _e?.Resolve(_tables); }
        foreach(var _e in Reward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Each text becomes translator(key, currentText). A second call therefore passes the already
    /// translated text as the fallback, while the keys stay unchanged.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        OpenDesc = translator(OpenDesc_l10n_key, OpenDesc);
        TabTitle = translator(TabTitle_l10n_key, TabTitle);
        foreach(var _e in KeyReward) { _e?.TranslateText(translator); }
        foreach(var _e in Reward) { _e?.TranslateText(translator); }
        NameDisplay = translator(NameDisplay_l10n_key, NameDisplay);
    }

    public override string ToString()
    {
        // Fields are printed in declaration order with a comma after each one, including the last,
        // and the _l10n_key properties are left out.
        return "{ "
        + "Id:" + Id + ","
        + "Itype:" + Itype + ","
        + "BattlereadyID:" + BattlereadyID + ","
        + "OpenDesc:" + OpenDesc + ","
        + "Fightevents:" + Bright.Common.StringUtil.CollectionToString(Fightevents) + ","
        + "Unlock:" + Unlock + ","
        + "Floors:" + Floors + ","
        + "TabTitle:" + TabTitle + ","
        + "Monsterlineup:" + Bright.Common.StringUtil.CollectionToString(Monsterlineup) + ","
        + "KeyReward:" + Bright.Common.StringUtil.CollectionToString(KeyReward) + ","
        + "Reward:" + Bright.Common.StringUtil.CollectionToString(Reward) + ","
        + "Exp:" + Exp + ","
        + "NameDisplay:" + NameDisplay + ","
        + "ModelDisplay:" + ModelDisplay + ","
        + "}";
    }
}

}
