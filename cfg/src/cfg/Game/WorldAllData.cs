/*
 * Reads one world map row: an id, three texts each stored as key then text (Name, Titlename,
 * TaskTxt), a plain icon string and a Reword list of atn. TranslateText replaces the three texts
 * through the translator and passes the translator to every list entry. Resolve only visits the
 * list.
 */
namespace cfg.Game
{

/// <summary>
/// 世界地图表
/// </summary>
public sealed class WorldAllData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1421722997;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// The reads follow the stored order. TaskIcon sits between Titlename and TaskTxt and has no
    /// key, so it is a single string read. Reword comes last, with its count capped at _buf.Size.
    /// </summary>
    public WorldAllData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Titlename_l10n_key = _buf.ReadString();
        Titlename = _buf.ReadString();
        TaskIcon = _buf.ReadString();
        TaskTxt_l10n_key = _buf.ReadString();
        TaskTxt = _buf.ReadString();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<Game.atn>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { Game.atn __e0;  __e0 = cfg.Game.atn.Deserializeatn(_buf); Reword.Add(__e0);}}
    }

    public static WorldAllData DeserializeWorldAllData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.WorldAllData(_buf);
    }

    /// <summary>
    /// 编码
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// This property is get-only and set once here. It is the lookup key that TranslateText passes
    /// for Name.
    /// </summary>
    public string Name_l10n_key { get; }
    /// <summary>
    /// 副本队标
    /// </summary>
    public string Titlename { get; private set; }
    public string Titlename_l10n_key { get; }
    /// <summary>
    /// 任务icon
    /// </summary>
    public string TaskIcon { get; private set; }
    /// <summary>
    /// 任务说明
    /// </summary>
    public string TaskTxt { get; private set; }
    public string TaskTxt_l10n_key { get; }
    /// <summary>
    /// 通关奖励
    /// </summary>
    public System.Collections.Generic.List<Game.atn> Reword { get; private set; }
    
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The list is always non-null after construction. Null entries inside it are skipped.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // TaskIcon is not passed to the translator, so it keeps its loaded value.
        Name = translator(Name_l10n_key, Name);
        Titlename = translator(Titlename_l10n_key, Titlename);
        TaskTxt = translator(TaskTxt_l10n_key, TaskTxt);
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// The three localization keys are left out of the printed text.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Titlename:" + Titlename + ","
        + "TaskIcon:" + TaskIcon + ","
        + "TaskTxt:" + TaskTxt + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "}";
    }
}
}
