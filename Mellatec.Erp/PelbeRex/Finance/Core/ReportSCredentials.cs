/*
 * Declares an empty class and a string key and value pair.
 */
namespace PelbeRex.Finance.Core
{
    public class ReportSCredentials
    {
    }

    public class OcrData
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

}
