/*
 * Adds a string Contains overload that takes a StringComparison, so substring tests can ignore
 * case or culture.
 */
using System;

namespace ChatGPTConnector
{
  public static class StringExtensions
  {
    public static bool Contains(this string str, string substring, StringComparison comp)
    {
      // Both arguments are checked before searching; a null str is not checked and throws when
      // IndexOf runs on it.
      if (substring == null)
        throw new ArgumentNullException("substring", "substring cannot be null.");
      else if (!Enum.IsDefined(typeof(StringComparison), comp))
        throw new ArgumentException("comp is not a member of StringComparison",
                                    "comp");

      // IndexOf returns 0 for an empty substring, so an empty substring always counts as
      // contained.
      return str.IndexOf(substring, comp) >= 0;
    }
  }
}
