/*
 * Holds the fight logic version number and a build-time string.
 */
namespace HotUpdateScripts
{
    public class FightVersions
    {
        public const int CurrentVersion = 131;//每次推导方案的时候加一;战斗相关
        public const string BuildTime = "2024/3/12 18:08:29";
    }
}
