/*
 * Reads an XElement's text, returning an empty string instead of failing when the element is null.
 */
using System.Xml.Linq;

namespace DrabeRa.ExtensionMethods
{
	public static class MyExtensions
	{
		public static string ElementValueNull(this System.Xml.Linq.XElement element)
		{
			if (element != null)
			{
				return element.Value;
			}

			return "";
		}
	}
}
