/*
 * Names the two execution styles, asynchronous and synchronous, as an enum.
 */
namespace CytaTro.Server.DraroTec
{
    public enum ExecutionMode
    {
        Async,
        Sync,
    }
}
