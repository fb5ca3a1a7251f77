/*
 * Deserializes a table of loading-screen rows from a ByteBuf and indexes them by the pair of Scene
 * and SubScene. The constructor reads a size prefix and builds one LoadingData per row in buffer
 * order. It then fills a tuple-keyed dictionary from that list. Resolve and TranslateText pass the
 * call on to every row, and only TranslateText changes row state, by replacing Title and Prompt.
 */
using Bright.Serialization;
using System;
using System.Collections.Generic;
namespace cfg
{
namespace Game
{
public class Loading
{
    private readonly System.Collections.Generic.List<LoadingData> _dataList;
    
    private Dictionary<(string, string), LoadingData> _dataMapUnion;

    public Loading(ByteBuf _buf)
    {
        _dataList = new System.Collections.Generic.List<LoadingData>();
        
        // ReadSize gives the row count. A count of zero or less leaves both collections empty, and
        // Get then returns null for every pair.
        for(int n = _buf.ReadSize() ; n > 0 ; --n)
        {
            LoadingData _v;
            _v = LoadingData.DeserializeLoadingData(_buf);
            _dataList.Add(_v);
        }
        
        _dataMapUnion = new Dictionary<(string, string), LoadingData>();
        foreach(var _v in _dataList)
        {
            // Add throws ArgumentException if two rows share the same Scene and SubScene, so the
            // pair must be unique across the table.
            _dataMapUnion.Add((_v.Scene, _v.SubScene), _v);
        }
        
        
    }

    public System.Collections.Generic.List<LoadingData> DataList => _dataList;
    
    public LoadingData Get(string scene, string subScene)
    {
        // A missing pair yields null instead of throwing, unlike Get in the Id-keyed tables, which
        // throws KeyNotFoundException.
        return _dataMapUnion.TryGetValue((scene, subScene), out var __entry) ? __entry : default(LoadingData);
    }
    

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
}
public sealed class LoadingData :  Bright.Config.BeanBase 
{
    public LoadingData(ByteBuf _buf) 
    {
        // Fields must be read in exactly this order because each read advances the buffer. Each
        // localized text is stored as its key followed by its default text.
        Scene = _buf.ReadString();
        SubScene = _buf.ReadString();
        Image = _buf.ReadString();
        Icon = _buf.ReadString();
        Title_l10n_key = _buf.ReadString(); Title = _buf.ReadString();
        Prompt_l10n_key = _buf.ReadString(); Prompt = _buf.ReadString();
    }

    public static LoadingData DeserializeLoadingData(ByteBuf _buf)
    {
        return new Game.LoadingData(_buf);
    }

    /// <summary>
    /// 场景名称
    /// </summary>
    public string Scene { get; private set; }
    /// <summary>
    /// 子场景名称
    /// </summary>
    public string SubScene { get; private set; }
    /// <summary>
    /// 配图名称
    /// </summary>
    public string Image { get; private set; }
    /// <summary>
    /// 小图名称
    /// </summary>
    public string Icon { get; private set; }
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; private set; }
    public string Title_l10n_key { get; }
    /// <summary>
    /// 提示语组
    /// </summary>
    public string Prompt { get; private set; }
    public string Prompt_l10n_key { get; }
    
    public const int __ID__ = -1741432054;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator receives the key and the current text, and its result replaces the text.
        // The keys are read-only, so a second call passes the already translated text as the
        // fallback.
        Title = translator(Title_l10n_key, Title);
        Prompt = translator(Prompt_l10n_key, Prompt);
    }
    
    public override string ToString()
    {
        return "{ "
        + "Scene:" + Scene + ","
        + "SubScene:" + SubScene + ","
        + "Image:" + Image + ","
        + "Icon:" + Icon + ","
        + "Title:" + Title + ","
        + "Prompt:" + Prompt + ","
        + "}";
    }
}

}
}
