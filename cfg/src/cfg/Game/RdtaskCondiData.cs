/*
 * Holds one row of the task-condition table. The constructor fills it field by field from a
 * ByteBuf, and callers can only read it afterwards. The table object builds rows through
 * DeserializeRdtaskCondiData and then calls Resolve, which only runs the PostResolve hook. It also
 * calls TranslateText, which swaps Tasktxt for the translator's result.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 任务日志 任务条件
/// </summary>
public sealed partial class RdtaskCondiData : Bright.Config.BeanBase 
{
    public const int __ID__ = 2060899038;
    public RdtaskCondiData(Bright.Serialization.ByteBuf _buf) 
    {
        // The reads must follow the serialized layout exactly. Each read advances the buffer, so
        // reordering or dropping one shifts every later field. This is why Tasktxt_l10n_key is
        // read before Tasktxt even though the properties are declared in the other order.
        Id = _buf.ReadInt();
        Rtype = _buf.ReadInt();
        Ctype = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Notify = new System.Collections.Generic.List<string>(n); for(var i = 0 ; i < n ; i++) { string _e; _e = _buf.ReadString(); Notify.Add(_e);}}
        TypeSp = _buf.ReadInt();
        Tasktxt_l10n_key = _buf.ReadString();
        Tasktxt = _buf.ReadString();
        Type = _buf.ReadInt();
        Valid = _buf.ReadInt();
        NPC = _buf.ReadInt();
        Value = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Filter = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Filter.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Filter2 = new System.Collections.Generic.List<string>(n); for(var i = 0 ; i < n ; i++) { string _e; _e = _buf.ReadString(); Filter2.Add(_e);}}
        // Runs after every field is set. By C# rules, a call to a partial method that has no
        // implementing declaration is left out.
        PostInit();
    }

    public static RdtaskCondiData DeserializeRdtaskCondiData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RdtaskCondiData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 积分
    /// </summary>
    public int Rtype { get; private set; }
    public int Ctype { get; private set; }
    /// <summary>
    /// 通知界面
    /// </summary>
    public List<string> Notify { get; private set; }
    /// <summary>
    /// 对话特化
    /// </summary>
    public int TypeSp { get; private set; }
    /// <summary>
    /// 任务目标文本
    /// </summary>
    public string Tasktxt { get; private set; }
    /// <summary>
    /// This property is get-only, so only the constructor assigns it. It stays the lookup key even
    /// after TranslateText replaces Tasktxt.
    /// </summary>
    public string Tasktxt_l10n_key { get; }
    /// <summary>
    /// 目标类型
    /// </summary>
    public int Type { get; private set; }
    /// <summary>
    /// 是否有效
    /// </summary>
    public int Valid { get; private set; }
    /// <summary>
    /// NPC
    /// </summary>
    public int NPC { get; private set; }
    /// <summary>
    /// 数量
    /// </summary>
    public int Value { get; private set; }
    /// <summary>
    /// 过滤器
    /// </summary>
    public List<int> Filter { get; private set; }
    /// <summary>
    /// 过滤器描述text
    /// </summary>
    public List<string> Filter2 { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets the key and the current text, and its return value replaces Tasktxt.
        // A second call passes the already translated text as the second argument.
        Tasktxt = translator(Tasktxt_l10n_key, Tasktxt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Rtype:" + Rtype + ","
        + "Ctype:" + Ctype + ","
        + "Notify:" + Bright.Common.StringUtil.CollectionToString(Notify) + ","
        + "TypeSp:" + TypeSp + ","
        + "Tasktxt:" + Tasktxt + ","
        + "Type:" + Type + ","
        + "Valid:" + Valid + ","
        + "NPC:" + NPC + ","
        + "Value:" + Value + ","
        + "Filter:" + Bright.Common.StringUtil.CollectionToString(Filter) + ","
        + "Filter2:" + Bright.Common.StringUtil.CollectionToString(Filter2) + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}
