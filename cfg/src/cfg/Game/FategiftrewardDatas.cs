/*
 * Holds one fate-gift reward row, read field by field from the buffer, with a nested reward bean
 * that receives Resolve and TranslateText.
 */
namespace cfg.Game
{

/// <summary>
/// 志者必至<br>
/// 配置的行与列是反的，所以处理成两行<br>
/// 奖励组需要配置到Con_Item<br>
/// 脚本描述<br>
/// GetReward:To_Stage|StageReward_Get<br>
/// 条件如下：取得今愿币|Item_Get_Minus<br>
/// 解锁后切换到今日已达成|Stage_Over(当前关卡已达成时)<br>
/// 点击后领取奖励|Stage_To_Reward_Get[x]<br>
/// 切换到今日全部达成;CheckStage:Reward_All_Get<br>
/// 点击领取所有今日奖励|Rewards_Get
/// </summary>
public sealed partial class FategiftrewardData :  Bright.Config.BeanBase 
{
    /// <summary>
    /// Type identifier returned by GetTypeId.
    /// </summary>
    public const int __ID__ = -602375279;
    /// <summary>
    /// Reads three ints and then the nested reward, in an order that must match the buffer layout.
    /// Moving a read would shift every later value. PostInit runs only after all four fields are
    /// set.
    /// </summary>
    public FategiftrewardData(Bright.Serialization.ByteBuf _buf)
    {
        Rewardkey = _buf.ReadInt();
        Heroid = _buf.ReadInt();
        Stageid = _buf.ReadInt();
        Stagereward = cfg.Game.atn.Deserializeatn(_buf);
        PostInit();
    }

    public static FategiftrewardData DeserializeFategiftrewardData(Bright.Serialization.ByteBuf _buf)
    {
        return new cfg.Game.FategiftrewardData(_buf);
    }

    /// <summary>
    /// 序号
    /// </summary>
    public int Rewardkey { get; private set; }
    /// <summary>
    /// 关联英烈好感度表Hid
    /// </summary>
    public int Heroid { get; private set; }
    /// <summary>
    /// 关卡1、关卡2、关卡3、关卡4<br>
    /// 要配Item的Item_Type和Reward_Type
    /// </summary>
    public int Stageid { get; private set; }
    /// <summary>
    /// 关卡奖励
    /// </summary>
    public cfg.Game.atn Stagereward { get; private set; }
   
    public override int GetTypeId() => __ID__;

    public  void Resolve(System.Collections.Generic.Dictionary<string, object> _tables)
    {
        // The null-conditional skips resolving when the reward bean is null, and PostResolve still
        // runs afterwards in either case.
        this.Stagereward?.Resolve(_tables);
        PostResolve();
    }

    public  void TranslateText(System.Func<string, string, string> translator)
    {
        // Only the nested reward can carry translatable text; the three int fields have nothing to
        // translate.
        this.Stagereward?.TranslateText(translator);
    }

    public override string ToString()
    {
        return "{ "
        + "Rewardkey:" + Rewardkey + ","
        + "Heroid:" + Heroid + ","
        + "Stageid:" + Stageid + ","
        + "Stagereward:" + Stagereward + ","
        + "}";
    }
    
    /// <summary>
    /// Partial hooks: calling a partial void method that has no body anywhere in the class does
    /// nothing.
    /// </summary>
    partial void PostInit();
    partial void PostResolve();
}

} // end of namespace cfg.Game
