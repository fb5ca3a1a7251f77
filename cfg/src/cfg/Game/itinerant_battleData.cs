/*
 * One battle row decoded field by field from a ByteBuf: an Id, two integer lists, two strings, a
 * BattleReadyID and a nested atn value in Playexp. Only Playexp takes part in Resolve and
 * TranslateText, and the other fields stay as read.
 */
namespace cfg.Game
{
public sealed class itinerant_battleData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields must be read in exactly this order, since each read advances the buffer; moving one
    /// line shifts every later field.
    /// </summary>
    public itinerant_battleData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);FormatList = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();FormatList.Add(__e0); }}
        Battlescene = _buf.ReadString();
        Sceneeffect = _buf.ReadString();
        BattleReadyID = _buf.ReadInt();
        {int __n0 = System.Math.Min(_buf.ReadSize(), _buf.Size);EventList = new System.Collections.Generic.List<int>(__n0);for(var __i0 = 0 ; __i0 < __n0 ; __i0++) { int __e0;  __e0 = _buf.ReadInt();EventList.Add(__e0); }}
        Playexp = cfg.Game.atn.Deserializeatn(_buf);
    }

    public static itinerant_battleData Deserializeitinerant_battleData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.itinerant_battleData(_buf);
    }

    public int Id { get; private set; }
    public System.Collections.Generic.List<int> FormatList { get; private set; }
    public string Battlescene { get; private set; }
    public string Sceneeffect { get; private set; }
    public int BattleReadyID { get; private set; }
    public System.Collections.Generic.List<int> EventList { get; private set; }
    public cfg.Game.atn Playexp { get; private set; }
   
    public const int __ID__ = -635912269;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // Playexp is passed the tables only when it is not null.
        Playexp?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Playexp?.TranslateText(translator);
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
