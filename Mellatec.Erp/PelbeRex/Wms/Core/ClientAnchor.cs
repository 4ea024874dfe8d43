/*
 * Declares an internal class that has no members.
 */
namespace PelbeRex.Wms.Core
{
    internal class ClientAnchor
    {
    }
}
