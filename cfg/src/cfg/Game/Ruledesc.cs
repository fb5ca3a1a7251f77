/*
 * Loads rule description rows from a ByteBuf, keyed by Key rather than by Id. Each RuleDescData
 * carries three texts, and each text is paired with a localization key read just before it.
 * TranslateText on the table passes through every row and replaces each text with what the
 * translator returns for its key and current value. Resolve has nothing to do.
 */
namespace cfg.Game
{
public class RuleDesc
{
    private readonly System.Collections.Generic.Dictionary<int, RuleDescData> _dataMap;
    private readonly System.Collections.Generic.List<RuleDescData> _dataList;
    
    public RuleDesc(Bright.Serialization.ByteBuf _buf)
    {
        _dataMap = new System.Collections.Generic.Dictionary<int, RuleDescData>();
        _dataList = new System.Collections.Generic.List<RuleDescData>();
        
        for(var n = _buf.ReadSize() ; n > 0 ; --n)
        {
            RuleDescData _v;
            _v = RuleDescData.DeserializeRuleDescData(_buf);
            _dataList.Add(_v);
            // The dictionary is keyed by Key, not Id. A repeated Key throws ArgumentException,
            // while repeated Id values are accepted.
            _dataMap.Add(_v.Key, _v);
        }
    }

    public System.Collections.Generic.Dictionary<int, RuleDescData> DataMap => _dataMap;
    public System.Collections.Generic.List<RuleDescData> DataList => _dataList;

    /// <summary>
    /// Returns null for a missing Key, whereas Get and the indexer throw.
    /// </summary>
    public RuleDescData GetOrDefault(int key) => _dataMap.TryGetValue(key, out var v) ? v : null;
    public RuleDescData Get(int key) => _Get(key);
    public RuleDescData this[int key] => _Get(key);

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        foreach(var _v in _dataList)
        {
            _v.Resolve(_tables);
        }
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
        foreach(var _v in _dataList)
        {
            _v.TranslateText(translator);
        }
    }

    RuleDescData _Get(int key)
    {
        // For example, key 3 gives the message "RuleDesc --->3".
        if (!_dataMap.ContainsKey(key)) throw new System.Collections.Generic.KeyNotFoundException("RuleDesc --->" + key);
        return _dataMap[key];
    }
}

public sealed class RuleDescData :  Bright.Config.BeanBase 
{
    public const int __ID__ = 1672994163;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Each *_l10n_key string is read immediately before its text, and this order must match the
    /// serialized row. The key properties have no setter, so they are fixed once the constructor
    /// returns.
    /// </summary>
    public RuleDescData(Bright.Serialization.ByteBuf _buf) 
    {
        Key = _buf.ReadInt();
        Id = _buf.ReadInt();
        Title_l10n_key = _buf.ReadString();
        Title = _buf.ReadString();
        Titlecontent_l10n_key = _buf.ReadString();
        Titlecontent = _buf.ReadString();
        Content_l10n_key = _buf.ReadString();
        Content = _buf.ReadString();
    }

    public static RuleDescData DeserializeRuleDescData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.RuleDescData(_buf);
    }

    public int Key { get; private set; }
    public int Id { get; private set; }
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    public string Titlecontent { get; private set; }
    public string Titlecontent_l10n_key { get; }
    public string Content { get; private set; }
    public string Content_l10n_key { get; }

    public void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
    }

    /// <summary>
    /// The translator receives the key and the current text, and its result replaces the text.
    /// Calling this twice passes the already translated text as the second argument, while the keys
    /// never change.
    /// </summary>
    public void TranslateText(System.Func<string, string, string> translator)
    {
        Title = translator(Title_l10n_key, Title);
        Titlecontent = translator(Titlecontent_l10n_key, Titlecontent);
        Content = translator(Content_l10n_key, Content);
    }
    
    public override string ToString()
    {
        // The three localization keys are left out of this output.
        return "{ "
        + "Key:" + Key + ","
        + "Id:" + Id + ","
        + "Title:" + Title + ","
        + "Titlecontent:" + Titlecontent + ","
        + "Content:" + Content + ","
        + "}";
    }
}
}
