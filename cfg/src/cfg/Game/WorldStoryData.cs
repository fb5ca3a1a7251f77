/*
 * Holds one story step row decoded from a Bright ByteBuf. The constructor reads every field in one
 * fixed order, and the static DeserializeWorldStoryData wraps that constructor. Setters are
 * private, so after loading only TranslateText changes anything here. It replaces Des and the
 * three choice texts with the translator's result for their _l10n_key partners. Resolve has
 * nothing to link, and ToString prints the fields without the localisation keys.
 */
namespace cfg.Game
{

public sealed class WorldStoryData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Each read consumes the next bytes of _buf, so this order must match the order the row was
    /// written in; moving or dropping one read shifts every field after it. The read position ends
    /// just past this row.
    /// </summary>
    public WorldStoryData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Groupid = _buf.ReadInt();
        Step = _buf.ReadInt();
        // Casting the int does not check it: a number with no named EStoryType member is kept as
        // an unnamed enum value.
        Storytype = (cfg.Story.EStoryType)_buf.ReadInt();
        Speak = _buf.ReadString();
        Speakposition = _buf.ReadInt();
        Point = _buf.ReadInt();
        ModelAngle = _buf.ReadFloat();
        ModelSize = _buf.ReadFloat();
        Modelplace = _buf.ReadVector3();
        Model = (cfg.Story.EModelType)_buf.ReadInt();
        Showtype = _buf.ReadBool();
        ModelAction = _buf.ReadString();
        Background2d = _buf.ReadString();
        Obj = _buf.ReadString();
        Action = _buf.ReadString();
        Actionnum = _buf.ReadInt();
        Actioncamtime = _buf.ReadFloat();
        Actioncam = _buf.ReadString();
        // The key is read just before its text; both are stored, and TranslateText pairs them
        // later.
        Des_l10n_key = _buf.ReadString();
        Des = _buf.ReadString();
        Skip = _buf.ReadBool();
        Txteffect = (cfg.Story.ETxtEffect)_buf.ReadInt();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Txteffectstrength = new System.Collections.Generic.List<System.String>(n);for(var i = 0 ; i < n ; i++) { System.String _e;  _e = _buf.ReadString(); Txteffectstrength.Add(_e);}}
        Audio = _buf.ReadString();
        Clicknext = (cfg.Story.EStoryClickType)_buf.ReadInt();
        IsAuto = _buf.ReadBool();
        DesTime = _buf.ReadFloat();
        Choseone_l10n_key = _buf.ReadString();
        Choseone = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Choseonetype = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Choseonetype.Add(_e);}}
        Chosetwo_l10n_key = _buf.ReadString();
        Chosetwo = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Chosetwotype = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Chosetwotype.Add(_e);}}
        Chosethree_l10n_key = _buf.ReadString();
        Chosethree = _buf.ReadString();
        { int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Chosethreetype = new System.Collections.Generic.List<int>(n);for(var i = 0 ; i < n ; i++) { int _e;  _e = _buf.ReadInt(); Chosethreetype.Add(_e);}}
    }

    public static WorldStoryData DeserializeWorldStoryData(Bright.Serialization.ByteBuf _buf)
    {
        return new WorldStoryData(_buf);
    }

    public int Id { get; private set; }
    public int Groupid { get; private set; }
    public int Step { get; private set; }
    public cfg.Story.EStoryType Storytype { get; private set; }
    public string Speak { get; private set; }
    public int Speakposition { get; private set; }
    public int Point { get; private set; }
    public float ModelAngle { get; private set; }
    public float ModelSize { get; private set; }
    public System.Numerics.Vector3 Modelplace { get; private set; }
    public cfg.Story.EModelType Model { get; private set; }
    public bool Showtype { get; private set; }
    public string ModelAction { get; private set; }
    public string Background2d { get; private set; }
    public string Obj { get; private set; }
    public string Action { get; private set; }
    public int Actionnum { get; private set; }
    public float Actioncamtime { get; private set; }
    public string Actioncam { get; private set; }
    public string Des { get; private set; }
    /// <summary>
    /// This property is get-only, so only the constructor sets it. TranslateText reads it and never
    /// replaces it, unlike Des.
    /// </summary>
    public string Des_l10n_key { get; } 
    public bool Skip { get; private set; }
    public cfg.Story.ETxtEffect Txteffect { get; private set; }
    public System.Collections.Generic.List<string> Txteffectstrength { get; private set; }
    public string Audio { get; private set; }
    public cfg.Story.EStoryClickType Clicknext { get; private set; }
    public bool IsAuto { get; private set; }
    public float DesTime { get; private set; }
    public string Choseone { get; private set; }
    public string Choseone_l10n_key { get; } 
    public System.Collections.Generic.List<int> Choseonetype { get; private set; }
    public string Chosetwo { get; private set; }
    public string Chosetwo_l10n_key { get; } 
    public System.Collections.Generic.List<int> Chosetwotype { get; private set; }
    public string Chosethree { get; private set; }
    public string Chosethree_l10n_key { get; } 
    public System.Collections.Generic.List<int> Chosethreetype { get; private set; }
   
    /// <summary>
    /// Type id handed back by GetTypeId for this row type.
    /// </summary>
    public const int __ID__ = -1230405559;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Left empty: no field here refers to another table, so there is nothing to link after
    /// loading.
    /// </summary>
    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// Each text is replaced by translator(key, current text). For example, a translator that
    /// returns a localised string for Des_l10n_key overwrites Des with it. A second call passes the
    /// already translated text as the second argument. Speak, ModelAction and the other strings
    /// keep their loaded values.
    /// </summary>
    public  void TranslateText(System.Func<string, string, string> translator)
    {
        Des = translator(Des_l10n_key, Des);
        Choseone = translator(Choseone_l10n_key, Choseone);
        Chosetwo = translator(Chosetwo_l10n_key, Chosetwo);
        Chosethree = translator(Chosethree_l10n_key, Chosethree);
    }

    /// <summary>
    /// The _l10n_key properties are left out, and lists are printed through CollectionToString.
    /// Every field, the last one included, is followed by a comma, as in "{ Id:5,Groupid:1,...,}".
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Groupid:" + Groupid + ","
        + "Step:" + Step + ","
        + "Storytype:" + Storytype + ","
        + "Speak:" + Speak + ","
        + "Speakposition:" + Speakposition + ","
        + "Point:" + Point + ","
        + "ModelAngle:" + ModelAngle + ","
        + "ModelSize:" + ModelSize + ","
        + "Modelplace:" + Modelplace + ","
        + "Model:" + Model + ","
        + "Showtype:" + Showtype + ","
        + "ModelAction:" + ModelAction + ","
        + "Background2d:" + Background2d + ","
        + "Obj:" + Obj + ","
        + "Action:" + Action + ","
        + "Actionnum:" + Actionnum + ","
        + "Actioncamtime:" + Actioncamtime + ","
        + "Actioncam:" + Actioncam + ","
        + "Des:" + Des + ","
        + "Skip:" + Skip + ","
        + "Txteffect:" + Txteffect + ","
        + "Txteffectstrength:" + Bright.Common.StringUtil.CollectionToString(Txteffectstrength) + ","
        + "Audio:" + Audio + ","
        + "Clicknext:" + Clicknext + ","
        + "IsAuto:" + IsAuto + ","
        + "DesTime:" + DesTime + ","
        + "Choseone:" + Choseone + ","
        + "Choseonetype:" + Bright.Common.StringUtil.CollectionToString(Choseonetype) + ","
        + "Chosetwo:" + Chosetwo + ","
        + "Chosetwotype:" + Bright.Common.StringUtil.CollectionToString(Chosetwotype) + ","
        + "Chosethree:" + Chosethree + ","
        + "Chosethreetype:" + Bright.Common.StringUtil.CollectionToString(Chosethreetype) + ","
        + "}";
    }
}
}
