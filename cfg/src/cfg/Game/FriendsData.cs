/*
 * Reads one friend record from a ByteBuf in a fixed field order. The owning table can then resolve
 * its atr list against other tables and replace three display texts through a translator. The
 * constructor is the only place the get-only l10n key properties are set. TranslateText later
 * overwrites TypeName, FriendName and AttributeTxt using those keys and leaves the keys as read.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class FriendsData :  Bright.Config.BeanBase 
{
    public FriendsData(ByteBuf _buf) 
    {
        // Each read takes the next value from the buffer, so this sequence is the record layout;
        // adding, removing or reordering a read shifts every later field.
        Id = _buf.ReadInt();
        FriendId = _buf.ReadInt();
        // The int is cast to ERace without a range check, so a value with no named member is kept
        // as a plain number.
        Type = (TEnum.ERace)_buf.ReadInt();
        TypeName_l10n_key = _buf.ReadString();
        TypeName = _buf.ReadString();
        FriendName_l10n_key = _buf.ReadString();
        FriendName = _buf.ReadString();
        Png = _buf.ReadString();
        Img = _buf.ReadString();
        FriendsLv = _buf.ReadInt();
        FavorabilityLv = _buf.ReadInt();
        Hid = _buf.ReadString();
        Hidimg = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Attribute = new System.Collections.Generic.List<atr>(n);for(var i = 0 ; i < n ; i++) { atr _e;  _e = atr.Deserializeatr(_buf); Attribute.Add(_e);}}
        AttributeTxt_l10n_key = _buf.ReadString();
        AttributeTxt = _buf.ReadString();
    }

    public static FriendsData DeserializeFriendsData(ByteBuf _buf)
    {
        return new Game.FriendsData(_buf);
    }

    public int Id { get; private set; }
    public int FriendId { get; private set; }
    public TEnum.ERace Type { get; private set; }
    public string TypeName { get; private set; }
    public string TypeName_l10n_key { get; }
    public string FriendName { get; private set; }
    public string FriendName_l10n_key { get; }
    public string Png { get; private set; }
    public string Img { get; private set; }
    public int FriendsLv { get; private set; }
    public int FavorabilityLv { get; private set; }
    public string Hid { get; private set; }
    public string Hidimg { get; private set; }
    public System.Collections.Generic.List<atr> Attribute { get; private set; }
    public string AttributeTxt { get; private set; }
    public string AttributeTxt_l10n_key { get; }

    public const int __ID__ = -103780637;
    public override int GetTypeId() => __ID__;

    public  void Resolve(Dictionary<string, object> _tables)
    {
        foreach(var _e in Attribute) { _e?.Resolve(_tables); }
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and its result replaces the text.
        // The key is not changed, so a second call passes the already translated text as the
        // second argument.
        TypeName = translator(TypeName_l10n_key, TypeName);
        FriendName = translator(FriendName_l10n_key, FriendName);
        foreach(var _e in Attribute) { _e?.TranslateText(translator); }
        AttributeTxt = translator(AttributeTxt_l10n_key, AttributeTxt);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "FriendId:" + FriendId + ","
        + "Type:" + Type + ","
        + "TypeName:" + TypeName + ","
        + "FriendName:" + FriendName + ","
        + "Png:" + Png + ","
        + "Img:" + Img + ","
        + "FriendsLv:" + FriendsLv + ","
        + "FavorabilityLv:" + FavorabilityLv + ","
        + "Hid:" + Hid + ","
        + "Hidimg:" + Hidimg + ","
        + "Attribute:" + Bright.Common.StringUtil.CollectionToString(Attribute) + ","
        + "AttributeTxt:" + AttributeTxt + ","
        + "}";
    }
}
}
