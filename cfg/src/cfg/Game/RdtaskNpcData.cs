/*
 * Holds one row of the task NPC dialogue table. It stores the NPC and level ids, a list of
 * dialogue strings, a list of event ints and a Goto id, all read from a ByteBuf in that order.
 * Resolve only runs the PostResolve hook and TranslateText does nothing, so no field of a row
 * changes after construction.
 */
using System.Collections.Generic;
using Bright.Serialization;
using System;



namespace cfg.Game
{

/// <summary>
/// 任务NPC对话
/// </summary>
public sealed partial class RdtaskNpcData : Bright.Config.BeanBase 
{
    public const int __ID__ = -2132874632;
    public RdtaskNpcData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Heroid = _buf.ReadInt();
        Levelid = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Datas = new System.Collections.Generic.List<string>(n); for(var i = 0 ; i < n ; i++) { string _e; _e = _buf.ReadString(); Datas.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size); Event = new System.Collections.Generic.List<int>(n); for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Event.Add(_e);}}
        Goto = _buf.ReadInt();
        PostInit();
    }

    public static RdtaskNpcData DeserializeRdtaskNpcData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.RdtaskNpcData(_buf);
    }

    /// <summary>
    /// id
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// NPC
    /// </summary>
    public int Heroid { get; private set; }
    /// <summary>
    /// 关卡表
    /// </summary>
    public int Levelid { get; private set; }
    /// <summary>
    /// 对话
    /// </summary>
    public List<string> Datas { get; private set; }
    /// <summary>
    /// 事件
    /// </summary>
    public List<int> Event { get; private set; }
    /// <summary>
    /// ID跳转
    /// </summary>
    public int Goto { get; private set; }

    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Heroid:" + Heroid + ","
        + "Levelid:" + Levelid + ","
        + "Datas:" + Bright.Common.StringUtil.CollectionToString(Datas) + ","
        + "Event:" + Bright.Common.StringUtil.CollectionToString(Event) + ","
        + "Goto:" + Goto + ","
        + "}";
    }
    
    partial void PostInit();
    partial void PostResolve();
}

}
