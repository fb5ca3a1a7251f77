/*
 * Holds one battle row read from a ByteBuf: a run of integers and strings, then five counted
 * lists. The lists hold event ints, atn awards, two sets of strings and story ints. Each read
 * consumes the next bytes, so the constructor order is the wire format. Resolve and TranslateText
 * touch only the Award entries, plus Battlename and Battletxt, which TranslateText replaces using
 * their get-only l10n keys.
 */
using System;
using System.Collections.Generic;


namespace cfg.Game
{
   
public sealed class Dispatch_BattleData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 5907851;

    public Dispatch_BattleData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Model = _buf.ReadString();
        IdleAni = _buf.ReadString();
        Weight = _buf.ReadInt();
        // Startstory, Rejectstory and Endstory are plain integers. Resolve does not tie them to
        // any other table.
        Startstory = _buf.ReadInt();
        Rejectstory = _buf.ReadInt();
        Endstory = _buf.ReadInt();
        // Each localization key is read right before the text it belongs to, and the key stays
        // fixed after construction.
        Battlename_l10n_key = _buf.ReadString();
        Battlename = _buf.ReadString();
        Battletxt_l10n_key = _buf.ReadString();
        Battletxt = _buf.ReadString();
        Battlescene = _buf.ReadString();
        Sceneeffect = _buf.ReadString();
        BattleReadyID = _buf.ReadInt();
        // Five counted lists follow this field. Each count is capped at the buffer's Size before
        // allocation, and the list is filled with exactly that many reads. A count of 0 gives an
        // empty list, never null, so the foreach loops in Resolve and TranslateText need no null
        // check on the list itself.
        MonsterformatId = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);EventList = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); EventList.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Award = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf); Award.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Onlookers = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); Onlookers.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);ChallengeOnlookers = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); ChallengeOnlookers.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Onlookersstory = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Onlookersstory.Add(_e);}}
    }

    public static Dispatch_BattleData DeserializeDispatch_BattleData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.Dispatch_BattleData(_buf);
    }

    public int Id { get; private set; }
    public string Model { get; private set; }
    public string IdleAni { get; private set; }
    public int Weight { get; private set; }
    public int Startstory { get; private set; }
    public int Rejectstory { get; private set; }
    public int Endstory { get; private set; }
    public string Battlename { get; private set; }
    public string Battlename_l10n_key { get; }
    public string Battletxt { get; private set; }
    public string Battletxt_l10n_key { get; }
    public string Battlescene { get; private set; }
    public string Sceneeffect { get; private set; }
    public int BattleReadyID { get; private set; }
    public int MonsterformatId { get; private set; }
    public System.Collections.Generic.List<int> EventList { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> Award { get; private set; }
    public System.Collections.Generic.List<string> Onlookers { get; private set; }
    public System.Collections.Generic.List<string> ChallengeOnlookers { get; private set; }
    public System.Collections.Generic.List<int> Onlookersstory { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // Only Award holds atn entries; the int and string lists have nothing to resolve. Null
        // awards are skipped.
        foreach(var _e in Award) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator is called with the key first and the current text second, and what it
        // returns becomes the displayed text.
        Battlename = translator.Invoke(Battlename_l10n_key, Battlename);
        Battletxt = translator.Invoke(Battletxt_l10n_key, Battletxt);
        foreach(var _e in Award) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Lists are formatted through StringUtil.CollectionToString. The two l10n keys are left
        // out of the output.
        return "{ "
        + "Id:" + Id + ","
        + "Model:" + Model + ","
        + "IdleAni:" + IdleAni + ","
        + "Weight:" + Weight + ","
        + "Startstory:" + Startstory + ","
        + "Rejectstory:" + Rejectstory + ","
        + "Endstory:" + Endstory + ","
        + "Battlename:" + Battlename + ","
        + "Battletxt:" + Battletxt + ","
        + "Battlescene:" + Battlescene + ","
        + "Sceneeffect:" + Sceneeffect + ","
        + "BattleReadyID:" + BattleReadyID + ","
        + "MonsterformatId:" + MonsterformatId + ","
        + "EventList:" + Bright.Common.StringUtil.CollectionToString(EventList) + ","
        + "Award:" + Bright.Common.StringUtil.CollectionToString(Award) + ","
        + "Onlookers:" + Bright.Common.StringUtil.CollectionToString(Onlookers) + ","
        + "ChallengeOnlookers:" + Bright.Common.StringUtil.CollectionToString(ChallengeOnlookers) + ","
        + "Onlookersstory:" + Bright.Common.StringUtil.CollectionToString(Onlookersstory) + ","
        + "}";
    }
}

}
