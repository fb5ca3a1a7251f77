using Google.Protobuf;
using cfg;

namespace HotUpdateScripts
{
    /// <summary>
    /// Adds nothing to TransferBase; it gives the manager a concrete transfer to create.
    /// </summary>
    public class ServerTransfer : TransferBase
    {
    }
}
