/*
 * Reads one ItemLinkData record from the buffer: an int Id, then Title, Desc, Jumpid, BtnTitle and
 * Icon, with each translatable text preceded by its key string. Resolve does nothing.
 * TranslateText rewrites Title, Desc and BtnTitle from their keys, while Icon stays as read.
 */
using Bright.Serialization;
using System.Collections.Generic;



namespace cfg.Game
{
public sealed class ItemLinkData : Bright.Config.BeanBase 
{
    public ItemLinkData(ByteBuf _buf) 
    {
        // The reads must keep this exact order, since each one advances the shared buffer and the
        // next record starts where Icon ends.
        Id = _buf.ReadInt();
        Title_l10n_key = _buf.ReadString();
        Title = _buf.ReadString();
        Desc_l10n_key = _buf.ReadString();
        Desc = _buf.ReadString();
        Jumpid = _buf.ReadInt();
        BtnTitle_l10n_key = _buf.ReadString();
        BtnTitle = _buf.ReadString();
        Icon = _buf.ReadString();
    }

    public static ItemLinkData DeserializeItemLinkData(ByteBuf _buf)
    {
        return new cfg.Game.ItemLinkData(_buf);
    }

    public int Id { get; private set; }
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    public string Desc { get; private set; }
    public string Desc_l10n_key { get; }
    public int Jumpid { get; private set; }
    public string BtnTitle { get; private set; }
    public string BtnTitle_l10n_key { get; }
    public string Icon { get; private set; }
    public const int __ID__ = -2009034893;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// This method is empty, but ItemLink calls it on every record.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        Title = translator(Title_l10n_key, Title);
        Desc = translator(Desc_l10n_key, Desc);
        BtnTitle = translator(BtnTitle_l10n_key, BtnTitle);
    }

    /// <summary>
    /// The key fields are not part of the dump.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Title:" + Title + ","
        + "Desc:" + Desc + ","
        + "Jumpid:" + Jumpid + ","
        + "BtnTitle:" + BtnTitle + ","
        + "Icon:" + Icon + ","
        + "}";
    }
}

}
