/*
 * Reads one row from a ByteBuf in fixed order: Id, a type enum, a name string, an int list, three
 * ints, a second int list and a list of atn rewards. Resolve and TranslateText touch only the
 * Award entries. No string on this row is stored with a translation key, so Monstername is never
 * translated.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;






namespace cfg.Game
{

public sealed class CombatMansterData :  Bright.Config.BeanBase 
{
    public CombatMansterData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // The int is cast to ECombatMansterType without validation. An undefined value is kept as
        // its number and printed as that number.
        Type = (cfg.TEnum.ECombatMansterType)_buf.ReadInt();
        Monstername = _buf.ReadString();
        {int n3 = System.Math.Min(_buf.ReadSize(), _buf.Size);Sencenstory = new List<int>(n3);for(var i3 = 0 ; i3 < n3 ; i3++) { int _e3;  _e3 = _buf.ReadInt();  Sencenstory.Add(_e3);}}
        Time = _buf.ReadInt();
        Clickstory = _buf.ReadInt();
        BattleReadyID = _buf.ReadInt();
        {int n9 = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new List<int>(n9);for(var i9 = 0 ; i9 < n9 ; i9++) { int _e9;  _e9 = _buf.ReadInt();  FormatList.Add(_e9);}}
        {int n11 = System.Math.Min(_buf.ReadSize(), _buf.Size);Award = new List<atn>(n11);for(var i11 = 0 ; i11 < n11 ; i11++) { atn _e11;  _e11 = atn.Deserializeatn(_buf);  Award.Add(_e11);}}
        
        
    }

    public static CombatMansterData DeserializeCombatMansterData(ByteBuf _buf)
    {
        return new Game.CombatMansterData(_buf);
    }

    /// <summary>
    /// 唯一键id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 战斗类型
    /// </summary>
    public cfg.TEnum.ECombatMansterType Type { get; private set; }
    public string Monstername { get; private set; }
    public List<int> Sencenstory { get; private set; }
    /// <summary>
    /// 开局时间
    /// </summary>
    public int Time { get; private set; }
    /// <summary>
    /// 招呼的剧情触发ID
    /// </summary>
    public int Clickstory { get; private set; }
    public int BattleReadyID { get; private set; }
    public List<int> FormatList { get; private set; }
    /// <summary>
    /// 奖励
    /// </summary>
    public List<atn> Award { get; private set; }
    

    public const int __ID__ = 248449122;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Award is never null after construction. Null elements are skipped.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Award) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Award) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Prints the enum by name when it has one and as a number otherwise. The trailing comma
        // after Award is kept.
        return "{ "
        + "Id:" + Id + ","
        + "Type:" + Type + ","
        + "Monstername:" + Monstername + ","
        + "Sencenstory:" + Bright.Common.StringUtil.CollectionToString(Sencenstory) + ","
        + "Time:" + Time + ","
        + "Clickstory:" + Clickstory + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
        + "Award:" + Bright.Common.StringUtil.CollectionToString(Award) + ","
        + "}";
    }
}

}
