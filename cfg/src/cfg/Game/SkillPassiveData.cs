/*
 * Holds one passive skill row read field by field from a Bright ByteBuf in serialized order.
 * TranslateText localizes only the name, Resolve leaves the row unchanged, and ToString prints it.
 * The table reads rows back to back from one buffer, so this constructor must consume exactly this
 * row's fields.
 */
namespace cfg.Game {
public sealed class SkillPassiveData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Field reads must keep this exact order. When is an int cast to FightEventType without any
    /// range check. The check fields are stored as raw strings and nothing here parses them.
    /// </summary>
    public SkillPassiveData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        Icon = _buf.ReadString();
        When = (cfg.Game.FightEventType)_buf.ReadInt();
        FromCheck = _buf.ReadString();
        TargetCheck = _buf.ReadString();
        MainSkillCheck = _buf.ReadString();
        AfterSkillCheck = _buf.ReadString();
        BuffCheck = _buf.ReadString();
        DpsCheck = _buf.ReadString();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); AddCon = new System.Collections.Generic.List<string>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { string _e0;  _e0 = _buf.ReadString(); AddCon.Add(_e0);}}
        PasPr = _buf.ReadInt();
        PasCorrection = _buf.ReadInt();
        TriggerAnim = _buf.ReadString();
        Type = _buf.ReadString();
        // The three emit limits are stored exactly as read; nothing here enforces a relation
        // between them or a minimum value.
        MaxEmitTimesInRoundByRole = _buf.ReadInt();
        MaxEmitTimes = _buf.ReadInt();
        MaxEmitTimesInRound = _buf.ReadInt();
        {int n0 = System.Math.Min(_buf.ReadSize(), _buf.Size); Callback = new System.Collections.Generic.List<int>(n0); for(var i0 = 0 ; i0 < n0 ; i0++) { int _e0;  _e0 = _buf.ReadInt(); Callback.Add(_e0);}}
    }

    public static SkillPassiveData DeserializeSkillPassiveData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.SkillPassiveData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; private set; }
    public string Icon { get; private set; }
    public cfg.Game.FightEventType When { get; private set; }
    public string FromCheck { get; private set; }
    public string TargetCheck { get; private set; }
    public string MainSkillCheck { get; private set; }
    public string AfterSkillCheck { get; private set; }
    public string BuffCheck { get; private set; }
    public string DpsCheck { get; private set; }
    public System.Collections.Generic.List<string> AddCon { get; private set; }
    public int PasPr { get; private set; }
    public int PasCorrection { get; private set; }
    public string TriggerAnim { get; private set; }
    public string Type { get; private set; }
    public int MaxEmitTimesInRoundByRole { get; private set; }
    public int MaxEmitTimes { get; private set; }
    public int MaxEmitTimesInRound { get; private set; }
    public System.Collections.Generic.List<int> Callback { get; private set; }
    public const int __ID__ = -247912740;
    public override int GetTypeId() => __ID__;

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Replaces Name with translator(Name_l10n_key, Name). Icon, Type and the check strings are
    /// left untranslated.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Name = translator(Name_l10n_key, Name);
    }

    /// <summary>
    /// Omits Name_l10n_key and puts a comma after every field, including Callback, before the
    /// closing brace.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "Icon:" + Icon + ","
        + "When:" + When + ","
        + "FromCheck:" + FromCheck + ","
        + "TargetCheck:" + TargetCheck + ","
        + "MainSkillCheck:" + MainSkillCheck + ","
        + "AfterSkillCheck:" + AfterSkillCheck + ","
        + "BuffCheck:" + BuffCheck + ","
        + "DpsCheck:" + DpsCheck + ","
        + "AddCon:" + Bright.Common.StringUtil.CollectionToString(AddCon) + ","
        + "PasPr:" + PasPr + ","
        + "PasCorrection:" + PasCorrection + ","
        + "TriggerAnim:" + TriggerAnim + ","
        + "Type:" + Type + ","
        + "MaxEmitTimesInRoundByRole:" + MaxEmitTimesInRoundByRole + ","
        + "MaxEmitTimes:" + MaxEmitTimes + ","
        + "MaxEmitTimesInRound:" + MaxEmitTimesInRound + ","
        + "Callback:" + Bright.Common.StringUtil.CollectionToString(Callback) + ","
        + "}";
    }
}
}
