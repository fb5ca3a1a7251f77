/*
 * Holds one story step: its group and step numbers, a title, a description and three options. Each
 * option has a list of event id strings, an end event id and a description. The constructor reads
 * all of these from a ByteBuf in one fixed sequence. TranslateText replaces the five display texts
 * with the translator's results, looked up through their paired localization keys.
 */
using System;
using Bright.Common;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class StoneStoryData : Bright.Config.BeanBase 
{
    public StoneStoryData(Bright.Serialization.ByteBuf _buf) 
    {
        // Reads are positional: this order must match the writer, or every following field is
        // misread.
        Id = _buf.ReadInt();
        StoryGroupId = _buf.ReadInt();
        StepId = _buf.ReadInt();
        // In the stream, each localized text is preceded by its key, and both are kept.
        TitleName_l10n_key = _buf.ReadString();
        TitleName = _buf.ReadString();
        StoryDesc_l10n_key = _buf.ReadString();
        StoryDesc = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);OptionEventIdGroup1 = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); OptionEventIdGroup1.Add(_e);}}
        // The option's event id list is read just before this line. Its count is capped at
        // _buf.Size by Math.Min, so a declared count of 500 with a Size of 60 reads at most 60
        // strings; options 2 and 3 follow the same pattern.
        EndEventId1 = _buf.ReadInt();
        OptionDesc1_l10n_key = _buf.ReadString();
        OptionDesc1 = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);OptionEventIdGroup2 = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); OptionEventIdGroup2.Add(_e);}}
        EndEventId2 = _buf.ReadInt();
        OptionDesc2_l10n_key = _buf.ReadString();
        OptionDesc2 = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);OptionEventIdGroup3 = new List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); OptionEventIdGroup3.Add(_e);}}
        EndEventId3 = _buf.ReadInt();
        OptionDesc3_l10n_key = _buf.ReadString();
        OptionDesc3 = _buf.ReadString();
    }

    /// <summary>
    /// Static factory called by the StoneStory table; it only forwards to the constructor.
    /// </summary>
    public static StoneStoryData DeserializeStoneStoryData(Bright.Serialization.ByteBuf _buf)
    {
        return new StoneStoryData(_buf);
    }

    /// <summary>
    /// 自增ID
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 剧情分组Id
    /// </summary>
    public int StoryGroupId { get; private set; }
    /// <summary>
    /// 步骤Id
    /// </summary>
    public int StepId { get; private set; }
    /// <summary>
    /// 剧情标题
    /// </summary>
    public string TitleName { get; private set; }
    /// <summary>
    /// Key passed to the translator for TitleName; it is only set in the constructor.
    /// </summary>
    public string TitleName_l10n_key { get; private set; }
    /// <summary>
    /// 剧情详情
    /// </summary>
    public string StoryDesc { get; private set; }
    public string StoryDesc_l10n_key { get; private set; }
    /// <summary>
    /// 选项1中eventid集合
    /// </summary>
    public List<string> OptionEventIdGroup1 { get; private set; }
    /// <summary>
    /// 选项1的终结事件
    /// </summary>
    public int EndEventId1 { get; private set; }
    /// <summary>
    /// 选项1描述
    /// </summary>
    public string OptionDesc1 { get; private set; }
    public string OptionDesc1_l10n_key { get; private set; }
    /// <summary>
    /// 选项2中eventid集合
    /// </summary>
    public List<string> OptionEventIdGroup2 { get; private set; }
    /// <summary>
    /// 选项2的终结事件
    /// </summary>
    public int EndEventId2 { get; private set; }
    /// <summary>
    /// 选项2描述
    /// </summary>
    public string OptionDesc2 { get; private set; }
    public string OptionDesc2_l10n_key { get; private set; }
    /// <summary>
    /// 选项3中eventid集合
    /// </summary>
    public List<string> OptionEventIdGroup3 { get; private set; }
    /// <summary>
    /// 选项3的终结事件
    /// </summary>
    public int EndEventId3 { get; private set; }
    /// <summary>
    /// 选项3描述
    /// </summary>
    public string OptionDesc3 { get; private set; }
    public string OptionDesc3_l10n_key { get; private set; }
   
    
    public const int __ID__ = -557883178;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// No field links to another table, so there is nothing to resolve.
    /// </summary>
    public  void Resolve(Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each call hands the translator a key and the current text and stores the return value. The
    /// option event lists and end event ids are left untouched.
    /// </summary>
    public  void TranslateText(Func<string, string, string> translator)
    {
        TitleName = translator(TitleName_l10n_key, TitleName);
        StoryDesc = translator(StoryDesc_l10n_key, StoryDesc);
        OptionDesc1 = translator(OptionDesc1_l10n_key, OptionDesc1);
        OptionDesc2 = translator(OptionDesc2_l10n_key, OptionDesc2);
        OptionDesc3 = translator(OptionDesc3_l10n_key, OptionDesc3);
    }

    /// <summary>
    /// Lists are formatted with StringUtil.CollectionToString and the localization keys are left
    /// out. Every field, including the last, is followed by a comma.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "StoryGroupId:" + StoryGroupId + ","
        + "StepId:" + StepId + ","
        + "TitleName:" + TitleName + ","
        + "StoryDesc:" + StoryDesc + ","
        + "OptionEventIdGroup1:" + Bright.Common.StringUtil.CollectionToString(OptionEventIdGroup1) + ","
        + "EndEventId1:" + EndEventId1 + ","
        + "OptionDesc1:" + OptionDesc1 + ","
        + "OptionEventIdGroup2:" + Bright.Common.StringUtil.CollectionToString(OptionEventIdGroup2) + ","
        + "EndEventId2:" + EndEventId2 + ","
        + "OptionDesc2:" + OptionDesc2 + ","
        + "OptionEventIdGroup3:" + Bright.Common.StringUtil.CollectionToString(OptionEventIdGroup3) + ","
        + "EndEventId3:" + EndEventId3 + ","
        + "OptionDesc3:" + OptionDesc3 + ","
        + "}";
    }
}

}
