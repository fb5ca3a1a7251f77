/*
 * Holds one task row decoded from a Bright ByteBuf. The constructor fills every field in a fixed
 * read order, and DeserializeWorldTaskData is the entry point WorldTask calls for each row. Three
 * lists hold atn elements, and Resolve and TranslateText hand them the tables and the translator
 * after loading. TranslateText also replaces TaskName, TaskDetails and Npctxt with the
 * translator's result for their _l10n_key partners. WorldTask indexes the rows by Key.
 */
namespace cfg.Game
{

public sealed class WorldTaskData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The reads must follow the row's byte order exactly. Each atn element reads its own bytes
    /// through Deserializeatn, so Trigger and the fields after it are read only once every GetItem
    /// element has been consumed.
    /// </summary>
    public WorldTaskData(Bright.Serialization.ByteBuf _buf) 
    {
        // WorldTask uses Key as its dictionary key, so two rows sharing a Key stop the table from
        // loading.
        Key = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Opencond = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Opencond.Add(_e);}}
        Lock = _buf.ReadInt();
        Lockend = _buf.ReadInt();
        Ontxe = _buf.ReadInt();
        IdAfter = _buf.ReadInt();
        Group = _buf.ReadInt();
        Exgroup = _buf.ReadInt();
        // Casting the int does not check it: an unknown number is kept as an unnamed ETaskDesType
        // value.
        Des = (cfg.TEnum.ETaskDesType)_buf.ReadInt();
        Icon = _buf.ReadString();
        // Each text is read right after its localisation key; both are stored, and TranslateText
        // joins them later.
        TaskName_l10n_key = _buf.ReadString();
        TaskName = _buf.ReadString();
        TaskDetails_l10n_key = _buf.ReadString();
        TaskDetails = _buf.ReadString();
        Npctxt_l10n_key = _buf.ReadString();
        Npctxt = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);GetItem = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); GetItem.Add(_e);}}
        Trigger = (cfg.TEnum.ETriggerType)_buf.ReadInt();
        ShowMode = (cfg.Task.EShowMode)_buf.ReadInt();
        Npc = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Completetask = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Completetask.Add(_e);}}
        DeliverNpc = _buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);TaskendRemoveitem = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); TaskendRemoveitem.Add(_e);}}
        AutoAccept = (cfg.TEnum.EAutoAcceptType)_buf.ReadInt();
        Tasktips = _buf.ReadBool();
        DeliverTask = (cfg.TEnum.EDeliverTaskType)_buf.ReadInt();
        DeliverTaskNpc = _buf.ReadInt();
        LockAdd = _buf.ReadBool();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Finish = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Finish.Add(_e);}}
        Finishparameter = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Fnishipoint = new System.Collections.Generic.List<System.String>(n);for(var i = 0 ; i < n ; i++) { System.String _e;  _e = _buf.ReadString(); Fnishipoint.Add(_e);}}
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reword.Add(_e);}}
    }

    public static WorldTaskData DeserializeWorldTaskData(Bright.Serialization.ByteBuf _buf)
    {
        return new WorldTaskData(_buf);
    }

    public int Key { get; private set; }
    public System.Collections.Generic.List<int> Opencond { get; private set; }
    public int Lock { get; private set; }
    public int Lockend { get; private set; }
    public int Ontxe { get; private set; }
    public int IdAfter { get; private set; }
    public int Group { get; private set; }
    public int Exgroup { get; private set; }
    public cfg.TEnum.ETaskDesType Des { get; private set; }
    public string Icon { get; private set; }
    public string TaskName { get; private set; }
    /// <summary>
    /// This property is get-only: the constructor sets it once, and afterwards it is only read.
    /// </summary>
    public string TaskName_l10n_key { get; } 
    public string TaskDetails { get; private set; }
    public string TaskDetails_l10n_key { get; } 
    public string Npctxt { get; private set; }
    public string Npctxt_l10n_key { get; } 
    public System.Collections.Generic.List<atn> GetItem { get; private set; }
    public cfg.TEnum.ETriggerType Trigger { get; private set; }
    public cfg.Task.EShowMode ShowMode { get; private set; }
    public int Npc { get; private set; }
    public System.Collections.Generic.List<int> Completetask { get; private set; }
    public int DeliverNpc { get; private set; }
    public System.Collections.Generic.List<atn> TaskendRemoveitem { get; private set; }
    public cfg.TEnum.EAutoAcceptType AutoAccept { get; private set; }
    public bool Tasktips { get; private set; }
    public cfg.TEnum.EDeliverTaskType DeliverTask { get; private set; }
    public int DeliverTaskNpc { get; private set; }
    public bool LockAdd { get; private set; }
    public System.Collections.Generic.List<int> Finish { get; private set; }
    public string Finishparameter { get; private set; }
    public System.Collections.Generic.List<string> Fnishipoint { get; private set; }
    public System.Collections.Generic.List<atn> Reword { get; private set; }
   
    /// <summary>
    /// Returned by GetTypeId as this row type's id.
    /// </summary>
    public const int __ID__ = -1059668091;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Hands the tables to each element of the three atn lists, and _e?. skips a null element
    /// instead of throwing. The int and string lists hold plain values and are not touched.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach (var _e in GetItem)
        {
            _e?.Resolve(_tables);
        }
        
        foreach (var _e in TaskendRemoveitem)
        {
            _e?.Resolve(_tables);
        }
        
        foreach (var _e in Reword)
        {
            _e?.Resolve(_tables);
        }
    }

    /// <summary>
    /// The three task texts are replaced by translator(key, current text) first. Then each atn
    /// element in GetItem, TaskendRemoveitem and Reword translates its own text. A second call
    /// passes the already translated text as the second argument.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        TaskName = translator(TaskName_l10n_key, TaskName);
        TaskDetails = translator(TaskDetails_l10n_key, TaskDetails);
        Npctxt = translator(Npctxt_l10n_key, Npctxt);
        foreach (var _e in GetItem)
        {
            _e?.TranslateText(translator);
        }
        foreach (var _e in TaskendRemoveitem)
        {
            _e?.TranslateText(translator);
        }
        foreach (var _e in Reword)
        {
            _e?.TranslateText(translator);
        }
    }

    /// <summary>
    /// The localisation keys are left out, and lists are printed through CollectionToString. Every
    /// field ends with a comma, as in "{ Key:1001,Opencond:...,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Opencond:" + Bright.Common.StringUtil.CollectionToString(Opencond) + ","
        + "Lock:" + Lock + ","
        + "Lockend:" + Lockend + ","
        + "Ontxe:" + Ontxe + ","
        + "IdAfter:" + IdAfter + ","
        + "Group:" + Group + ","
        + "Exgroup:" + Exgroup + ","
        + "Des:" + Des + ","
        + "Icon:" + Icon + ","
        + "TaskName:" + TaskName + ","
        + "TaskDetails:" + TaskDetails + ","
        + "Npctxt:" + Npctxt + ","
        + "GetItem:" + Bright.Common.StringUtil.CollectionToString(GetItem) + ","
        + "Trigger:" + Trigger + ","
        + "ShowMode:" + ShowMode + ","
        + "Npc:" + Npc + ","
        + "Completetask:" + Bright.Common.StringUtil.CollectionToString(Completetask) + ","
        + "DeliverNpc:" + DeliverNpc + ","
        + "TaskendRemoveitem:" + Bright.Common.StringUtil.CollectionToString(TaskendRemoveitem) + ","
        + "AutoAccept:" + AutoAccept + ","
        + "Tasktips:" + Tasktips + ","
        + "DeliverTask:" + DeliverTask + ","
        + "DeliverTaskNpc:" + DeliverTaskNpc + ","
        + "LockAdd:" + LockAdd + ","
        + "Finish:" + Bright.Common.StringUtil.CollectionToString(Finish) + ","
        + "Finishparameter:" + Finishparameter + ","
        + "Fnishipoint:" + Bright.Common.StringUtil.CollectionToString(Fnishipoint) + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "}";
    }
}
}
