namespace HotUpdateScripts
{
    /// <summary>
    /// 等时战斗开始之前
    /// </summary>
    public class OnWaitInputSkill : OnFightStart
    {
        
    }
}
