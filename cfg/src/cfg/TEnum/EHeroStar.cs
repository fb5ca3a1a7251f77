namespace cfg.TEnum {
/** 武魂星级 */
public enum EHeroStar
{
    /// <summary>
    /// The star count equals the value, from 0 to 6.
    /// </summary>
    Zero = 0,//无星
    One = 1,//一星
    Two = 2,//两星
    Three = 3,//三星
    Four = 4,//四星
    Five = 5,//五星
    Six = 6,//六星
}
}
