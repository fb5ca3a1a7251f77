/*
 * Holds one event lottery record made of nine ints: an id plus group, subgroup, event, weight and
 * count values. The constructor reads them in a fixed order. No field refers to another table or
 * holds text, so Resolve and TranslateText are empty and exist only to match the table's
 * pass-through calls.
 */
namespace cfg.Game {
public sealed class EventlotteryData :  Bright.Config.BeanBase 
{
    public EventlotteryData(Bright.Serialization.ByteBuf _buf) 
    {
        // The nine ints are read in this exact order. Swapping two reads would silently exchange
        // their values, since every read has the same type.
        Id = _buf.ReadInt();
        GroupId = _buf.ReadInt();
        GroupType = _buf.ReadInt();
        SubGroupWt = _buf.ReadInt();
        SubGroupId = _buf.ReadInt();
        SubGroupType = _buf.ReadInt();
        // The event id is stored as EventID, with a capital D, unlike the other fields.
        EventID = _buf.ReadInt();
        SubGroupNum = _buf.ReadInt();
        EventWt = _buf.ReadInt();
    }

    public static EventlotteryData DeserializeEventlotteryData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.EventlotteryData(_buf);
    }
    public int Id { get; private set; }
    public int GroupId { get; private set; }
    public int GroupType { get; private set; }
    public int SubGroupWt { get; private set; }
    public int SubGroupId { get; private set; }
    public int SubGroupType { get; private set; }
    public int EventID { get; private set; }
    public int SubGroupNum { get; private set; }
    public int EventWt { get; private set; }
   
    public const int __ID__ = -761035211;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Nothing to resolve, because every field is a plain int.
    /// </summary>
    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Nothing to translate, because this record holds no localized strings.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Debug text listing all nine fields, with a comma left before the closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "GroupId:" + GroupId + ","
        + "GroupType:" + GroupType + ","
        + "SubGroupWt:" + SubGroupWt + ","
        + "SubGroupId:" + SubGroupId + ","
        + "SubGroupType:" + SubGroupType + ","
        + "EventID:" + EventID + ","
        + "SubGroupNum:" + SubGroupNum + ","
        + "EventWt:" + EventWt + ","
        + "}";
    }
}

}
