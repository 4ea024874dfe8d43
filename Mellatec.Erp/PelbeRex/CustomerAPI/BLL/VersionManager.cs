/*
 * Declares VersionManager with no members, state or behavior.
 */
namespace PelbeRex.CustomerAPI.BLL
{
    public class VersionManager
    {
    }
}
