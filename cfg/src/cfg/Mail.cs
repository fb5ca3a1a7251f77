/*
 * Deserializes mail templates from a ByteBuf into an ordered list and a dictionary keyed by their
 * string Id. Each MailData carries four localized texts (Title, Recipient, Content, Sender) stored
 * as key plus default text. It also holds an untranslated Postmark, a Reword list of atn entries
 * and an integer Duration. TranslateText rewrites the four texts and passes the call to every
 * Reword entry, while Resolve only passes the call to the Reword entries.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
public class Mail
{
    private readonly System.Collections.Generic.Dictionary<string, MailData> _dataMap;
    private readonly System.Collections.Generic.List<MailData> _dataList;
    
    public Mail(ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<string, MailData>();
        _dataList = new System.Collections.Generic.List<MailData>();
        
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            MailData _v;
            _v = MailData.DeserializeMailData(_buf);
            _dataList.Add(_v);
            // Id comes from ReadString, and a duplicate Id makes Add throw ArgumentException.
            _dataMap.Add(_v.Id, _v);
        }
    }

    public System.Collections.Generic.Dictionary<string, MailData> DataMap => _dataMap;
    public System.Collections.Generic.List<MailData> DataList => _dataList;

    /// <summary>
    /// Because keys are strings, a null key makes the dictionary throw ArgumentNullException here
    /// and in _Get instead of returning null.
    /// </summary>
    public MailData GetOrDefault(string key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public MailData Get(string key) => _Get(key);
    public MailData this[string key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }
    
    public void TranslateText(Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    private MailData _Get(string key)
    {
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("Mail --->" + key);
        return _dataMap[key];
    }
}
public sealed class MailData :  Bright.Config.BeanBase 
{
    public MailData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString();
        Postmark = _buf.ReadString();
        Recipient_l10n_key = _buf.ReadString(); Recipient = _buf.ReadString();
        Content_l10n_key = _buf.ReadString(); Content = _buf.ReadString();
        Sender_l10n_key = _buf.ReadString(); Sender = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Reword = new System.Collections.Generic.List<atn>(n);for(var i = 0 ; i < n ; i++) { atn _e;  _e = atn.Deserializeatn(_buf); Reword.Add(_e);}}
        Duration = _buf.ReadInt();
    }

    public static MailData DeserializeMailData(ByteBuf _buf)
    {
        return new Game.MailData(_buf);
    }

    public string Id { get; private set; }
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    public string Postmark { get; private set; }
    public string Recipient { get; private set; }
    public string Recipient_l10n_key { get; }
    public string Content { get; private set; }
    public string Content_l10n_key { get; }
    public string Sender { get; private set; }
    public string Sender_l10n_key { get; }
    public System.Collections.Generic.List<atn> Reword { get; private set; }
    public int Duration { get; private set; }
    
    public const int __ID__ = 2122465405;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
        // The constructor always assigns Reword, so the list itself needs no null check; only null
        // elements are skipped.
        foreach(var _e in Reword) { _e?.Resolve(_tables); }
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // Postmark is not passed to the translator, so it keeps the text read from the buffer.
        Title = translator(Title_l10n_key, Title);
        Recipient = translator(Recipient_l10n_key, Recipient);
        Content = translator(Content_l10n_key, Content);
        Sender = translator(Sender_l10n_key, Sender);
        foreach(var _e in Reword) { _e?.TranslateText(translator); }
    }
    
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Title:" + Title + ","
        + "Postmark:" + Postmark + ","
        + "Recipient:" + Recipient + ","
        + "Content:" + Content + ","
        + "Sender:" + Sender + ","
        + "Reword:" + Bright.Common.StringUtil.CollectionToString(Reword) + ","
        + "Duration:" + Duration + ","
        + "}";
    }
}

}
}
