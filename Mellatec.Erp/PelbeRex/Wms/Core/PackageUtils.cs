/*
 * Holds SignForPackage, which takes a package id and returns without doing anything.
 */
namespace PelbeRex.Wms.Core
{
    public class PackageUtils
    {
        public void SignForPackage(long packageId)
        {

        }
    }
}
