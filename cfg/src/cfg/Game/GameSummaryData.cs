/*
 * Reads one summary row from the buffer: ids, a name and an introduction with their l10n keys, an
 * EChapterGameType, a Vector2 position, several strings and a Dropshow list of atn. Resolve
 * reaches only the Dropshow entries. TranslateText replaces Name and Introduce through the
 * translator and then forwards to each Dropshow entry.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class GameSummaryData :  Bright.Config.BeanBase 
{
    public GameSummaryData(ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // In the buffer each text comes right after its key, so the key is read first. The
        // constructor is the only place the get-only key properties are set.
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        TabId = _buf.ReadInt();
        Type = (TEnum.EChapterGameType)_buf.ReadInt();
        JumpId = _buf.ReadInt();
        Icon = _buf.ReadString();
        // MapPos comes from ReadVector2 as a System.Numerics.Vector2, and ToString prints it with
        // Vector2's own formatting.
        MapPos = _buf.ReadVector2();
        Params = _buf.ReadString();
        Introduce_l10n_key = _buf.ReadString();
        Introduce = _buf.ReadString();
        Bg = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Dropshow = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Dropshow.Add(_e);}}
    }

    public static GameSummaryData DeserializeGameSummaryData(ByteBuf _buf)
    {
        return new Game.GameSummaryData(_buf);
    }

    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Name_l10n_key { get; }
    public int TabId { get; private set; }
    public TEnum.EChapterGameType Type { get; private set; }
    public int JumpId { get; private set; }
    public string Icon { get; private set; }
    public System.Numerics.Vector2 MapPos { get; private set; }
    public string Params { get; private set; }
    public string Introduce { get; private set; }
    public string Introduce_l10n_key { get; }
    public string Bg { get; private set; }
    public System.Collections.Generic.List<atn> Dropshow { get; private set; }

    public const int __ID__ = 1825934114;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Dropshow) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // translator(key, text) returns the new text. The keys stay as read, so a later call
        // receives the translated text as its second argument.
        Name = translator(Name_l10n_key, Name);
        Introduce = translator(Introduce_l10n_key, Introduce);
        foreach(var _e in Dropshow) { _e?.TranslateText(translator); }
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Name:" + Name + ","
        + "TabId:" + TabId + ","
        + "Type:" + Type + ","
        + "JumpId:" + JumpId + ","
        + "Icon:" + Icon + ","
        + "MapPos:" + MapPos + ","
        + "Params:" + Params + ","
        + "Introduce:" + Introduce + ","
        + "Bg:" + Bg + ","
        + "Dropshow:" + Bright.Common.StringUtil.CollectionToString(Dropshow) + ","
        + "}";
    }
}
}
