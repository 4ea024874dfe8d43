using System;
using System.Xml;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// XML checks of the XML services (order items, promotions, mall hosts).
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Whether the text is a well-formed XML document; when throwOnError is true a malformed
        /// text throws (an ArgumentException carrying the parser's message) instead of giving false.
        /// </summary>
        public static bool IsXmlFormatted(string xml, bool throwOnError)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(xml))
                {
                    throw new XmlException("The XML text is empty.");
                }

                var document = new XmlDocument();
                document.LoadXml(xml);
                return true;
            }
            catch (XmlException ex)
            {
                if (throwOnError)
                {
                    throw new ArgumentException("The text is not well-formed XML: " + ex.Message, "xml", ex);
                }
                return false;
            }
        }
    }
}
