/*
 * Builds one caravan battle record by reading its fields in a fixed order from a ByteBuf. The
 * constructor and DeserializeCaravanBattleData are the two ways to read a record. Resolve and
 * TranslateText only forward to the single nested atn value, Playexp.
 */
namespace cfg.Game
{ 

using System;
using Bright.Serialization;
using System.Collections.Generic;


public sealed class CaravanBattleData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in the exact binary layout order, so reordering any of these reads shifts
    /// every later field. For each int list, the declared count is capped by the buffer's Size,
    /// which is read after the count. For example, a count of 1000 with Size 12 gives 12 element
    /// reads.
    /// </summary>
    public CaravanBattleData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); FormatList.Add(_e0);}}
        Battlescene = _buf.ReadString();
        Sceneeffect = _buf.ReadString();
        BattleReadyID = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);EventList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e0;  _e0 = _buf.ReadInt(); EventList.Add(_e0);}}
        Playexp = atn.Deserializeatn(_buf);
    }

    public static CaravanBattleData DeserializeCaravanBattleData(ByteBuf _buf)
    {
        return new cfg.Game.CaravanBattleData(_buf);
    }

    public int Id { get; private set; }
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    public string Battlescene { get; private set; }
    /// <summary>
    /// 场景效果资源
    /// </summary>
    public string Sceneeffect { get; private set; }
    /// <summary>
    /// 战斗对话(DialogueScript)
    /// </summary>
    public int BattleReadyID { get; private set; }
    /// <summary>
    /// 战斗过程影响事件
    /// </summary>
    public System.Collections.Generic.List<int> EventList { get; private set; }
    public atn Playexp { get; private set; }
    

    public const int __ID__ = 520687388;
    public override int GetTypeId() => __ID__;
    public void Resolve(Dictionary<string, object> _tables)
    {
        // A null Playexp is skipped, so for such a record Resolve does nothing.
        if (Playexp != null)
        {
            Playexp.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        if (Playexp != null)
        {
            Playexp.TranslateText(translator);
        }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "FormatList:" + Bright.Common.StringUtil.CollectionToString(FormatList) + ","
        + "Battlescene:" + Battlescene + ","
        + "Sceneeffect:" + Sceneeffect + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "EventList:" + Bright.Common.StringUtil.CollectionToString(EventList) + ","
        + "Playexp:" + Playexp + ","
        + "}";
    }
}

}
