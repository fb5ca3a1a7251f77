/*
 * Holds one table row read field by field from a Bright ByteBuf: a string Bossid, three ints, the
 * Prize list, BattleReadyID, an int list, DreamlandLimit, then the PsConsume and PsMg lists. The
 * constructor does all the reading, and DeserializeDreamlandBoosData only wraps it. Resolve and
 * TranslateText pass the table dictionary or the translator to each non-null atn in Prize,
 * PsConsume and PsMg. The scalar fields and Monsterformatid take part in neither call.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class DreamlandBoosData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Fields are read in exactly this order, which must match the layout of the buffer; moving or
    /// dropping one read shifts every later read onto the wrong bytes.
    /// </summary>
    public DreamlandBoosData(ByteBuf _buf) 
    {
        Bossid = _buf.ReadString();
        Pro = _buf.ReadInt();
        Fightnum = _buf.ReadInt();
        // Each list that follows reads a size prefix, caps it with Math.Min at _buf.Size, then
        // reads that many elements. For example, a prefix of 3 with Size 40 gives n2 = 3 and three
        // atn reads, and a prefix of 0 gives an empty list rather than null.
        Challengenum = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Prize = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); Prize.Add(_e2);}}
        // BattleReadyID sits between Prize and Monsterformatid in the stream, although
        // Monsterformatid reads plain ints rather than atn items.
        BattleReadyID = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);Monsterformatid = new System.Collections.Generic.List<int>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { int _e2;  _e2 = _buf.ReadInt(); Monsterformatid.Add(_e2);}}
        DreamlandLimit = _buf.ReadInt();
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsConsume = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); PsConsume.Add(_e2);}}
        {int n2 = System.Math.Min(_buf.ReadSize(), _buf.Size);PsMg = new System.Collections.Generic.List<atn>(n2);for(var i2 = 0 ; i2 < n2 ; i2++) { atn _e2;  _e2 = atn.Deserializeatn(_buf); PsMg.Add(_e2);}}
    }

    public static DreamlandBoosData DeserializeDreamlandBoosData(ByteBuf _buf)
    {
        return new Game.DreamlandBoosData(_buf);
    }

    /// <summary>
    /// Setters are private, so values change only while the constructor reads the buffer.
    /// </summary>
    public string Bossid { get; private set; }
    public int Pro { get; private set; }
    public int Fightnum { get; private set; }
    public int Challengenum { get; private set; }
    public System.Collections.Generic.List<atn> Prize { get; private set; }
    public int BattleReadyID { get; private set; }
    public System.Collections.Generic.List<int> Monsterformatid { get; private set; }
    public int DreamlandLimit { get; private set; }
    public System.Collections.Generic.List<atn> PsConsume { get; private set; }
    public System.Collections.Generic.List<atn> PsMg { get; private set; }

    public const int __ID__ = -1451313715;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Only the three atn lists hold entries that resolve; the ?. skips null elements instead of
    /// throwing.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Prize) { _e?.Resolve(_tables); }
        foreach(var _e in PsConsume) { _e?.Resolve(_tables); }
        foreach(var _e in PsMg) { _e?.Resolve(_tables); }
    }

    /// <summary>
    /// Translation is forwarded to the atn elements only, because this row keeps no localized
    /// strings of its own.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _e in Prize) { _e?.TranslateText(translator); }
        foreach(var _e in PsConsume) { _e?.TranslateText(translator); }
        foreach(var _e in PsMg) { _e?.TranslateText(translator); }
    }

    /// <summary>
    /// Builds a one-line debug string that lists every field with a trailing comma and formats
    /// lists with StringUtil.CollectionToString.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Bossid:" + Bossid + ","
        + "Pro:" + Pro + ","
        + "Fightnum:" + Fightnum + ","
        + "Challengenum:" + Challengenum + ","
        + "Prize:" + Bright.Common.StringUtil.CollectionToString(Prize) + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "Monsterformatid:" + Bright.Common.StringUtil.CollectionToString(Monsterformatid) + ","
        + "DreamlandLimit:" + DreamlandLimit + ","
        + "PsConsume:" + Bright.Common.StringUtil.CollectionToString(PsConsume) + ","
        + "PsMg:" + Bright.Common.StringUtil.CollectionToString(PsMg) + ","
        + "}";
    }
    }
}
