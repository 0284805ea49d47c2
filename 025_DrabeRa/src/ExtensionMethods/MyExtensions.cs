/*
 * Returns an XML element's text, or an empty string when the element is null.
 */
using System.Xml.Linq;

namespace DrabeRa.ExtensionMethods
{
    public static class MyExtensions
    {
        /// <summary>
        /// Lets chained lookups such as c.Element("X").ElementValueNull() yield "" for missing
        /// child elements instead of throwing.
        /// </summary>
        public static string ElementValueNull(this XElement element)
        {
                if (element != null)
                    return element.Value;
                else
                    return "";
        }
    }
}
