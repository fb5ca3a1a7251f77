/*
 * Deserializes one model row: strings, two floats, a size-prefixed float list and three Vector3
 * values read with ReadVector3. Resolve and TranslateText are both empty, so every value stays
 * exactly as read and none of the strings goes through translation. ToString prints every
 * property, with the vectors formatted by Vector3.ToString.
 */
namespace cfg.Game
{
using System;
using Bright.Serialization;
using System.Collections.Generic;
using Bright.Common;



public sealed class ModelData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// The reads must follow the written order exactly; Id is read first as a string and is the key
    /// Model stores the row under.
    /// </summary>
    public ModelData(ByteBuf _buf) 
    {
        Id = _buf.ReadString();
        Preson = _buf.ReadString();
        Presonshow = _buf.ReadString();
        Presonstory = _buf.ReadString();
        Presondraw = _buf.ReadString();
        // Height and Weight are single floats placed between the five strings before and the image
        // strings after.
        Height = _buf.ReadFloat();
        Weight = _buf.ReadFloat();
        Ico = _buf.ReadString();
        Fight = _buf.ReadString();
        Img = _buf.ReadString();
        Heroimg = _buf.ReadString();
        Portrait = _buf.ReadString();
        Bust = _buf.ReadString();
        {int n = System.Math.Min(_buf.ReadSize(), _buf.Size);Postxyz = new System.Collections.Generic.List<float>(n);for(var i = 0 ; i < n ; i++) { float _e0;  _e0 = _buf.ReadFloat(); Postxyz.Add(_e0);}}
        // Postxyz, read just above, is a list of any length rather than three fixed components: a
        // size of 0 gives an empty list and a size of 2 gives two floats. The next three values
        // are System.Numerics.Vector3, each filled by one ReadVector3 call.
        Rotation = _buf.ReadVector3();
        BoxPos = _buf.ReadVector3();
        BoxSize = _buf.ReadVector3();
    }

    public static ModelData DeserializeModelData(ByteBuf _buf)
    {
        return new Game.ModelData(_buf);
    }

    /// <summary>
    /// ID 模型名字 XXXX{^}}
    /// </summary>
    public string Id { get; private set; }
    /// <summary>
    /// 展示,演示用 PresonXXX{^}}
    /// </summary>
    public string Preson { get; private set; }
    /// <summary>
    /// 展示地图{^}}
    /// </summary>
    public string Presonshow { get; private set; }
    /// <summary>
    /// 故事地图{^}}
    /// </summary>
    public string Presonstory { get; private set; }
    /// <summary>
    /// 大地图{^}}
    /// </summary>
    public string Presondraw { get; private set; }
    /// <summary>
    /// 身高{^}}
    /// </summary>
    public float Height { get; private set; }
    /// <summary>
    /// 体重{^}}
    /// </summary>
    public float Weight { get; private set; }

    /// <summary>
    /// Ico is read between Weight and Fight and appears in ToString at the same position.
    /// </summary>
    public string Ico { get; private set; } 
    /// <summary>
    /// 战斗模型文件名{^}}
    /// </summary>
    public string Fight { get; private set; } 
    /// <summary>
    /// 模型文件名{^}}
    /// </summary>
    public string Img { get; private set; }
    /// <summary>
    /// 英雄模型文件名{^}}
    /// </summary>
    public string Heroimg { get; private set; } 
    /// <summary>
    /// 全身人物立绘 文件名{^}}
    /// </summary>
    public string Portrait { get; private set; } 
    /// <summary>
    /// 半身人物立绘 文件名{^}}
    /// </summary>
    public string Bust { get; private set; }
    /// <summary>
    /// 坐标{^}}
    /// </summary>
    public System.Collections.Generic.List<float> Postxyz { get; private set; }
    /// <summary>
    /// 旋转{^}}
    /// </summary>
    public System.Numerics.Vector3 Rotation { get; private set; }
    /// <summary>
    /// 碰撞盒位置{^}}
    /// </summary>
    public System.Numerics.Vector3 BoxPos { get; private set; }
    /// <summary>
    /// 碰撞盒大小{^}}
    /// </summary>
    public System.Numerics.Vector3 BoxSize { get; private set; }
   
    /// <summary>
    /// Constant returned by GetTypeId for every instance of this type.
    /// </summary>
    public const int __ID__ = -305436809;
    public override int GetTypeId() => __ID__;

    /// <summary>
    /// Both methods are empty because the row has no bean fields to resolve and no _l10n_key pairs
    /// to translate, so calling them leaves every property unchanged.
    /// </summary>
    public void Resolve(Dictionary<string, object> _tables)
    {
    }

    public void TranslateText(System.Func<string, string, string> translator)
    {
    }

    /// <summary>
    /// Prints every property in read order, with Postxyz going through
    /// StringUtil.CollectionToString and the vectors and floats using their default ToString
    /// formatting.
    /// </summary>
    public override string ToString()
    {
        return "{ "
        + "Id:" + Id + ","
        + "Preson:" + Preson + ","
        + "Presonshow:" + Presonshow + ","
        + "Presonstory:" + Presonstory + ","
        + "Presondraw:" + Presondraw + ","
        + "Height:" + Height + ","
        + "Weight:" + Weight + ","
        + "Ico:" + Ico + ","
        + "Fight:" + Fight + ","
        + "Img:" + Img + ","
        + "Heroimg:" + Heroimg + ","
        + "Portrait:" + Portrait + ","
        + "Bust:" + Bust + ","
        + "Postxyz:" + StringUtil.CollectionToString(Postxyz) + ","
        + "Rotation:" + Rotation + ","
        + "BoxPos:" + BoxPos + ","
        + "BoxSize:" + BoxSize + ","
        + "}";
    }
}
}
