namespace cfg.TEnum {
/** 武魂IP分类 */
public enum EHeroIp
{
    /// <summary>
    /// 0 means no IP; IpN here is N, and PassConditionType puts it at 12 plus N.
    /// </summary>
    None = 0,   //无
    Ip1 = 1,   //产品类
    Ip2 = 2,   //年国艳一
    Ip3 = 3,   //非遗
    Ip4 = 4,   //球队非遗
    Ip5 = 5,   //红色经典
    Ip6 = 6,   //十二书常
    Ip7 = 7,   //耿神畜人
    Ip8 = 8,   //小猴子联名
    Ip9 = 9,   //独立设计师
    Ip10 = 10,   //新年光影
    Ip11  = 11,   //国外IP
    Ip12  = 12,   //重狂久游
}
}
