/*
 * Holds one task row decoded from a ByteBuf: several ints, two enums, a localizable Text and a
 * single atn in ShowAtn. Resolve passes to ShowAtn when it is non-null. TranslateText replaces
 * Text and then does the same for ShowAtn.
 */
using System;
using System.Collections.Generic;
using Bright.Serialization;
using cfg;



namespace cfg.Game
{ 
public sealed class PassCheckTaskData : Bright.Config.BeanBase 
{
    public const int __ID__ = 1409433706;

    public PassCheckTaskData(ByteBuf _buf) 
    {
        // Reads follow the binary layout. Text_l10n_key precedes Text, and ShowAtn is read last,
        // inline through atn.Deserializeatn. PasscheckType and Page are unchecked casts from ints.
        Id = _buf.ReadInt();
        Parameter = _buf.ReadInt();
        PasscheckType = (cfg.TEnum.EPassCheckType)_buf.ReadInt();
        Page = (cfg.TEnum.EPassCheckTaskType)_buf.ReadInt();
        Pro = _buf.ReadInt();
        Text_l10n_key = _buf.ReadString();
        Text = _buf.ReadString();
        Score = _buf.ReadInt();
        ShowAtn = atn.Deserializeatn(_buf);
    }

    public static PassCheckTaskData DeserializePassCheckTaskData(ByteBuf _buf)
    {
          return new PassCheckTaskData(_buf);
    }

    public int Id { get; private set; }
    public int Parameter { get; private set; }
    public cfg.TEnum.EPassCheckType PasscheckType { get; private set; }
    public cfg.TEnum.EPassCheckTaskType Page { get; private set; }
    public int Pro { get; private set; }
    public string Text { get; private set; }
    public string Text_l10n_key { get; }
    public int Score { get; private set; }
    public atn ShowAtn { get; private set; }
    
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The ?. operator skips a null ShowAtn.
        ShowAtn?.Resolve(_tables);
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Text is replaced before ShowAtn is translated. The translator receives the key and the
        // current Text, and its result becomes the new Text.
        Text = translator(Text_l10n_key, Text);
        ShowAtn?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Parameter:" + Parameter + ","
        + "PasscheckType:" + PasscheckType + ","
        + "Page:" + Page + ","
        + "Pro:" + Pro + ","
        + "Text:" + Text + ","
        + "Score:" + Score + ","
        + "ShowAtn:" + ShowAtn + ","
        + "}";
    }
}
}
