// Stand-in for the Luban config runtime's BeanBase (Bright.Config), which no registry serves.
namespace Bright.Config
{
    public abstract class BeanBase
    {
        public abstract int GetTypeId();
    }
}
