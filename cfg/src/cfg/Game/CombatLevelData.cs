/*
 * Reads one row from a ByteBuf in fixed order: ids, scene and level strings, task lists, two lists
 * of atn rewards, an item id and three more strings. Resolve links the atn entries of Award and
 * Profectaward. TranslateText translates Maintasktitle and forwards to those same entries. The
 * read order is the data format, so fields cannot be reordered without changing what was written.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;





namespace cfg.Game
{

public sealed class CombatLevelData :  Bright.Config.BeanBase 
{
    public CombatLevelData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Scene = _buf.ReadString();
        Levelname = _buf.ReadString();
        {int n3 = System.Math.Min(_buf.ReadSize(), _buf.Size);Maintask = new List<int>(n3);for(var i3 = 0 ; i3 < n3 ; i3++) { int _e3;  _e3 = _buf.ReadInt();  Maintask.Add(_e3);}}
        // Maintasktitle is the only field stored as a key and default text pair, and the only text
        // TranslateText replaces. Scene, Levelname, Description, Scenemusic and Atmosphere are
        // single strings kept as read.
        Maintasktitle_l10n_key = _buf.ReadString();
        Maintasktitle = _buf.ReadString();
        {int n6 = System.Math.Min(_buf.ReadSize(), _buf.Size);Subtask = new List<int>(n6);for(var i6 = 0 ; i6 < n6 ; i6++) { int _e6;  _e6 = _buf.ReadInt();  Subtask.Add(_e6);}}
        {int n8 = System.Math.Min(_buf.ReadSize(), _buf.Size);Award = new List<atn>(n8);for(var i8 = 0 ; i8 < n8 ; i8++) { atn _e8;  _e8 = atn.Deserializeatn(_buf);  Award.Add(_e8);}}
        {int n10 = System.Math.Min(_buf.ReadSize(), _buf.Size);Profectaward = new List<atn>(n10);for(var i10 = 0 ; i10 < n10 ; i10++) { atn _e10;  _e10 = atn.Deserializeatn(_buf);  Profectaward.Add(_e10);}}
        Debrisitemid = _buf.ReadInt();
        Description = _buf.ReadString();
        Scenemusic = _buf.ReadString();
        Atmosphere = _buf.ReadString();
        
        
    }

    public static CombatLevelData DeserializeCombatLevelData(ByteBuf _buf)
    {
        return new Game.CombatLevelData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 场景名称
    /// </summary>
    public string Scene { get; private set; }
    /// <summary>
    /// 关卡名称
    /// </summary>
    public string Levelname { get; private set; }
    /// <summary>
    /// 主线任务链
    /// </summary>
    public List<int> Maintask { get; private set; }
    /// <summary>
    /// 关卡主线任务名称
    /// </summary>
    public string Maintasktitle { get; private set; }
    public string Maintasktitle_l10n_key { get; }

    /// <summary>
    /// 支线任务集
    /// </summary>
    public List<int> Subtask { get; private set; }
    /// <summary>
    /// 通关奖励
    /// </summary>
    public List<atn> Award { get; private set; }
    /// <summary>
    /// 进度奖励
    /// </summary>
    public List<atn> Profectaward { get; private set; }
    public int Debrisitemid { get; private set; }
    /// <summary>
    /// 世界描述
    /// </summary>
    public string Description { get; private set; }
    /// <summary>
    /// 场景bgm
    /// </summary>
    public string Scenemusic { get; private set; }
    /// <summary>
    /// 场景环境音
    /// </summary>
    public string Atmosphere { get; private set; }
    

    public const int __ID__ = 1556955838;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Both reward lists are always non-null after construction. Null elements inside them are
    /// skipped by ?..
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Award) { _e?.Resolve(_tables); }
        foreach(var _e in Profectaward) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// The title is rewritten first, then every reward entry gets the same translator.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Maintasktitle = translator(Maintasktitle_l10n_key, Maintasktitle);
        foreach(var _e in Award) { _e?.TranslateText(translator); }
        foreach(var _e in Profectaward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Lists are printed via CollectionToString, and every field, including the last, is
        // followed by a comma.
        return "{ "
        + "Id:" + Id + ","
        + "Scene:" + Scene + ","
        + "Levelname:" + Levelname + ","
        + "Maintask:" + Bright.Common.StringUtil.CollectionToString(Maintask) + ","
        + "Maintasktitle:" + Maintasktitle + ","
        + "Subtask:" + Bright.Common.StringUtil.CollectionToString(Subtask) + ","
        + "Award:" + Bright.Common.StringUtil.CollectionToString(Award) + ","
        + "Profectaward:" + Bright.Common.StringUtil.CollectionToString(Profectaward) + ","
        + "Debrisitemid:" + Debrisitemid + ","
        + "Description:" + Description + ","
        + "Scenemusic:" + Scenemusic + ","
        + "Atmosphere:" + Atmosphere + ","
        + "}";
    }
}

}
