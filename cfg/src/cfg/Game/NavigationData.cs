/*
 * One navigation row read in a fixed order from a ByteBuf: an id, scene and function strings with
 * two localizable names, icon strings, a list of NPC name strings and a jump id. TranslateText
 * rewrites only the scene name and the function name from their keys. NpcName, the icons and Scene
 * are left as read, and Resolve has nothing to do.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cfg.Game
{
public sealed class NavigationData : Bright.Config.BeanBase 
{
    public const int __ID__ = -800652966;

    public NavigationData(Bright.Serialization.ByteBuf _buf) 
    {
        Id = _buf.ReadInt();
        Scene = _buf.ReadString();
        // Each localization key precedes its text in the stream, unlike the property declaration
        // order below.
        Scenename_l10n_key = _buf.ReadString();
        Scenename = _buf.ReadString();
        Sceneicon = _buf.ReadString();
        Functionname_l10n_key = _buf.ReadString();
        Functionname = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);NpcName = new System.Collections.Generic.List<string>(n);for(var i = 0 ; i < n ; i++) { string _e;  _e = _buf.ReadString(); NpcName.Add(_e);}}
        // The block above reads NpcName as a size from ReadSize capped at _buf.Size, then that
        // many strings. With a size of 2 and Size of 50, n is 2 and two strings are read, and n
        // also sets the list's starting capacity.
        Functionicon = _buf.ReadString();
        // JumpId is the last field, so the enclosing table reads its next row from the bytes that
        // follow.
        JumpId = _buf.ReadInt();
    }

    public static NavigationData DeserializeNavigationData(Bright.Serialization.ByteBuf _buf)
    {
        return new Game.NavigationData(_buf);
    }

    /// <summary>
    /// 主键iD  
    /// * 3000-9999 场景（3000、7000场景(有导航面板)  4000、9000  3000跳4000 7000跳9000）  
    /// 5000-6999  20000-40000 功能
    /// </summary>
    public int Id { get; private set; }
    /// <summary>
    /// 场景
    /// </summary>
    public string Scene { get; private set; }
    /// <summary>
    /// 场景名
    /// </summary>
    public string Scenename { get; private set; }
    /// <summary>
    /// 场景名
    /// </summary>
    public string Scenename_l10n_key { get; private set; }
    /// <summary>
    /// 场景图标
    /// </summary>
    public string Sceneicon { get; private set; }
    /// <summary>
    /// 功能名
    /// </summary>
    public string Functionname { get; private set; }
    /// <summary>
    /// 功能名
    /// </summary>
    public string Functionname_l10n_key { get; private set; }
    /// <summary>
    /// NPC名字
    /// </summary>
    public System.Collections.Generic.List<string> NpcName { get; private set; }
    /// <summary>
    /// 功能图标
    /// </summary>
    public string Functionicon { get; private set; }
    /// <summary>
    /// 跳转场景ID
    /// </summary>
    public int JumpId { get; private set; }
   
    /// <summary>
    /// Returns the constant __ID__, identical for every instance.
    /// </summary>
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }
    
    public void TranslateText(System.Func<string, string, string> translator)
    {
        // The translator gets (key, current text), and its return value replaces the text while
        // the key is kept.
        Scenename = translator.Invoke(Scenename_l10n_key, Scenename);
        Functionname = translator.Invoke(Functionname_l10n_key, Functionname);
    }

    public override string ToString()
    {
        // NpcName is printed through StringUtil.CollectionToString, and the key properties are
        // omitted.
        return "{ "
        + "Id:" + Id + ","
        + "Scene:" + Scene + ","
        + "Scenename:" + Scenename + ","
        + "Sceneicon:" + Sceneicon + ","
        + "Functionname:" + Functionname + ","
        + "NpcName:" + Bright.Common.StringUtil.CollectionToString(NpcName) + ","
        + "Functionicon:" + Functionicon + ","
        + "JumpId:" + JumpId + ","
        + "}";
    }
}
}
