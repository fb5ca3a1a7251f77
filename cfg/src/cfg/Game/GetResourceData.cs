/*
 * Holds one config row describing a way to obtain a resource, built by reading six fields from a
 * ByteBuf. The static factory only wraps the constructor, and Resolve and TranslateText have empty
 * bodies.
 */
using System.Collections.Generic;
using Bright.Serialization;

namespace cfg.Game
{ 
    /// <summary>
    /// 获得途径表 将货币或活动勾连到购买方式，模石的获得途径表
    /// </summary>
    public sealed class GetResourceData : Bright.Config.BeanBase 
    {
        /// <summary>
        /// Constant type id that GetTypeId returns for this bean.
        /// </summary>
        public const int __ID__ = 1197339986;
        public override int GetTypeId() => __ID__;

        /// <summary>
        /// Reads must follow the row's binary layout of two ints then four strings, because
        /// reordering them would misalign every later field.
        /// </summary>
        public GetResourceData(ByteBuf _buf) 
        {
            Id = _buf.ReadInt();
            Typ = _buf.ReadInt();
            Name = _buf.ReadString();
            Txt = _buf.ReadString();
            Icon = _buf.ReadString();
            Goto = _buf.ReadString();
        }

        public static GetResourceData DeserializeGetResourceData(ByteBuf _buf)
        {
            return new Game.GetResourceData(_buf);
        }

        /// <summary>
        /// 途径id
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// 1：商品，2：活动 4：模块，5：养成，6：特定协议地址
        /// </summary>
        public int Typ { get; private set; }
        /// <summary>
        /// 途径名称
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// 途径说明
        /// </summary>
        public string Txt { get; private set; }
        /// <summary>
        /// 跳转界面显示图标路径
        /// </summary>
        public string Icon { get; private set; }
        /// <summary>
        /// 跳转对应id
        /// </summary>
        public string Goto { get; private set; }
   
        public void Resolve(Dictionary<string, object> _tables)
        {
        }

        public void TranslateText(System.Func<string, string, string> translator)
        {
        }

    
        /// <summary>
        /// Joins each field as Name:value with a trailing comma, giving for example {
        /// Id:3,Typ:1,Name:a,Txt:b,Icon:c,Goto:d,}.
        /// </summary>
        public override string ToString()
        {
            return "{ "
            + "Id:" + Id + ","
            + "Typ:" + Typ + ","
            + "Name:" + Name + ","
            + "Txt:" + Txt + ","
            + "Icon:" + Icon + ","
            + "Goto:" + Goto + ","
            + "}";
        }
    }
}
