/*
 * Holds one name entry: an id, a surname and a given name (each with its localization key) and a
 * sex value. TranslateText swaps each display string for whatever the translator returns for its
 * key.
 */
using System;
using System.Collections.Generic;

namespace cfg.Game
{
public sealed class NameLibraryData : Bright.Config.BeanBase 
{
    public const int __ID__ = 77094270;

    public NameLibraryData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        // Each key is read before its text. The buffer order here, not the property declaration
        // order below, defines the layout.
        Surname_l10n_key = _buf.ReadString();
        Surname = _buf.ReadString();
        Name_l10n_key = _buf.ReadString();
        Name = _buf.ReadString();
        // The cast does no checking, so an int matching no ESex member is kept as that raw number.
        Sex = (cfg.TEnum.ESex)_buf.ReadInt();
    }

    public static NameLibraryData DeserializeNameLibraryData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.NameLibraryData(_buf);
    }

    public int Id { get; private set; }
    /// <summary>
    /// 姓氏
    /// </summary>
    public string Surname { get; private set; }
    /// <summary>
    /// 姓氏
    /// </summary>
    public string Surname_l10n_key { get; private set; }
    /// <summary>
    /// 名字
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// 名字
    /// </summary>
    public string Name_l10n_key { get; private set; }
    /// <summary>
    /// 性别 
    /// </summary>
    public cfg.TEnum.ESex Sex { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives (key, current text), and its result overwrites the text while
        // the key stays. A second call would pass the already translated text as the second
        // argument.
        Surname = translator.Invoke(Surname_l10n_key, Surname);
        Name = translator.Invoke(Name_l10n_key, Name);
    }

    public override string ToString()
    {
        // The localization key properties are left out of this string.
        return "{ "
        + "Id:" + Id + ","
        + "Surname:" + Surname + ","
        + "Name:" + Name + ","
        + "Sex:" + Sex + ","
        + "}";
    }
}
}
