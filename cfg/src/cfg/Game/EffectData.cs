/*
 * One row of two strings, Key and Path, read in that order. Effect uses Key as its dictionary key,
 * and the empty Resolve and TranslateText make both table calls do nothing.
 */
namespace cfg.Game
{
using System = System;
using System.Collections.Generic;
using Bright.Serialization;

public sealed class EffectData :  Bright.Config.BeanBase 
{
    public EffectData(ByteBuf _buf) 
    {
        // Key must come first in the stream because the Effect table indexes rows by it.
        Key = _buf.ReadString();
        Path = _buf.ReadString();
    }

    public static EffectData DeserializeEffectData(ByteBuf _buf)
    {
        return new Game.EffectData(_buf);
    }

    public string Key { get; private set; }
    public string Path { get; private set; }

    public const int __ID__ = -1242838953;
    public override int GetTypeId() => __ID__;

    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    public override string ToString()
    {
        return "{ "
        + "Key:" + Key + ","
        + "Path:" + Path + ","
        + "}";
    }
    }
}
