/*
 * Deserializes one boss row made of int scalars, a localizable BossName, two atn reward lists and
 * four plain lists of ints or strings. Reads run in a fixed sequence that must match the written
 * stream; Resolve only touches the two reward lists, and TranslateText also rewrites BossName.
 */
namespace cfg.Game
{
using System;

public sealed class ExpeditionBossData : Bright.Config.BeanBase 
{
    public ExpeditionBossData(Bright.Serialization.ByteBuf _buf) 
    {
        BossId = _buf.ReadInt();
        // The key comes before BossName in the stream even though the properties declare BossName
        // first.
        BossName_l10n_key = _buf.ReadString();
        BossName = _buf.ReadString();
        BossLv = _buf.ReadInt();
        Serial = _buf.ReadInt();
        Fighting = _buf.ReadInt();
        BossImg = _buf.ReadInt();
        // KillReward is a single int while FailReward right after it is a list; each list below is
        // sized by the smaller of its declared count and the buffer's Size, e.g. a declared 5 with
        // Size 2 reads two items.
        KillReward = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);FailReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf);  FailReward.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Race = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt();  Race.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Job = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt();  Job.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Hid = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString();  Hid.Add(_e);}}
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Color = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt();  Color.Add(_e);}}
        // Fight is read after the Race, Job, Hid and Color lists and before PreviewReward, the
        // last field.
        Fight = _buf.ReadInt();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);PreviewReward = new System.Collections.Generic.List<cfg.Game.atn>(n);for(var i = 0 ; i < n ; i++) { cfg.Game.atn _e;  _e = cfg.Game.atn.Deserializeatn(_buf);  PreviewReward.Add(_e);}}
    }

    public static ExpeditionBossData DeserializeExpeditionBossData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.ExpeditionBossData(_buf);
    }

    public int BossId { get; private set; }
    public string BossName { get; private set; }
    public  string BossName_l10n_key {get; private set;}
    public int BossLv { get; private set; }
    public int Serial { get; private set; }
    public int Fighting { get; private set; }
    public int BossImg { get; private set; }
    public int KillReward { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> FailReward { get; private set; }
    public System.Collections.Generic.List<int> Race { get; private set; }
    public System.Collections.Generic.List<int> Job { get; private set; }
    public System.Collections.Generic.List<string> Hid { get; private set; }
    /// <summary>
    /// Color is a plain int list, unlike the single EColor value on ExclusiveWeaponData.
    /// </summary>
    public System.Collections.Generic.List<int> Color { get; private set; }
    public int Fight { get; private set; }
    public System.Collections.Generic.List<cfg.Game.atn> PreviewReward { get; private set; }
    
    public const int __ID__ = -271002540;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in this.FailReward) { _e?.Resolve(_tables); }
        // FailReward is resolved before PreviewReward; null elements are skipped, and the int and
        // string lists are not resolved.
        foreach (var _e in this.PreviewReward) { _e?.Resolve(_tables); }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // BossName is replaced by the translator's result for its key; the Hid strings are not
        // translated.
        BossName = translator(BossName_l10n_key, BossName);
        foreach (var _e in this.FailReward) { _e?.TranslateText(translator); }
        foreach (var _e in this.PreviewReward) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        // Prints all fields except BossName_l10n_key, with list fields through CollectionToString
        // and a comma after each.
        return "{ "
        + "BossId:" + BossId + ","
        + "BossName:" + BossName + ","
        + "BossLv:" + BossLv + ","
        + "Serial:" + Serial + ","
        + "Fighting:" + Fighting + ","
        + "BossImg:" + BossImg + ","
        + "KillReward:" + KillReward + ","
        + "FailReward:" + Bright.Common.StringUtil.CollectionToString(FailReward) + ","
        + "Race:" + Bright.Common.StringUtil.CollectionToString(Race) + ","
        + "Job:" + Bright.Common.StringUtil.CollectionToString(Job) + ","
        + "Hid:" + Bright.Common.StringUtil.CollectionToString(Hid) + ","
        + "Color:" + Bright.Common.StringUtil.CollectionToString(Color) + ","
        + "Fight:" + Fight + ","
        + "PreviewReward:" + Bright.Common.StringUtil.CollectionToString(PreviewReward) + ","
        + "}";
    }
}

}
