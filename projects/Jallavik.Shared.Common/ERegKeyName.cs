using System;
using System.Text.RegularExpressions;

namespace Jallavik.Shared.Common
{
  /// <summary>
  /// Provides a custom attribute to define a registry key name and sub key setting for using the ERegistryManager for modifying registry keys.
  /// Usage (combining both items):
  /// [ERegKeyName("SettingName", "SubKey")]
  /// public string SomeSettingAsProperty {get;set;}
  /// </summary>
  [AttributeUsage(AttributeTargets.All)]
  public class ERegKeyName : Attribute
  {
    /// <summary>
    /// Provides the name of the registry key.
    /// </summary>
    public string sName { get; private set; }

    /// <summary>
    /// Provides the name of the sub key the registry key has.
    /// </summary>
    public string sSubKey { get; private set; }

    public ERegKeyName(string _sName)
      : this(_sName, null)
    {
    }

    public ERegKeyName(string _sName, string _sSubKey)
    {
      if (string.IsNullOrWhiteSpace(_sName))
      {
        // The value itself is passed as the parameter name, as in ERegistryManager.
        throw new ArgumentNullException(_sName, "Name must not be empty");
      }
      if (string.IsNullOrWhiteSpace(_sSubKey))
      {
        _sSubKey = string.Empty;
      }
      this.sName = _sName.Trim();
      // Spaces are removed and forward slashes become backslashes, e.g. "My Sub/Key" becomes
      // "MySub\Key".
      this.sSubKey = _sSubKey.Trim().Replace(" ", "").Replace("/", "\\");
      // A name already in the composite form from GetKeyForElement is split back into subkey and
      // name, which lets ERegistryManager rebuild the attribute from a dictionary key.
      if (this.sName.IndexOf("~+~SUBKEY:") == 0)
      {
        this.SetElementFromKey(_sName);
      }
    }

    /// <summary>
    /// Indicates whether the SubKey setting has a value or not.
    /// </summary>
    public bool bHasSubKey
    {
      get
      {
        return !(string.IsNullOrWhiteSpace(this.sSubKey));
      }
    }

    public string GetKeyForElement()
    {
      // For example, subkey "A\B" and name "Port" give "~+~SUBKEY:A\B~+~NAME:Port". An empty
      // subkey gives "~+~SUBKEY:~+~NAME:Port".
      return string.Format("~+~SUBKEY:{0}~+~NAME:{1}", this.sSubKey, this.sName);
    }

    private void SetElementFromKey(string sKey)
    {
      // The name group needs at least one character, and the subkey group may be empty. A string
      // that does not match leaves the fields unchanged.
      Regex rgRet = new Regex(@"^(\~\+\~SUBKEY\:(?<subkey>(.*)?))(\~\+\~NAME\:(?<regkey>(.+)?))$", RegexOptions.IgnorePatternWhitespace);
      Match m = rgRet.Match(sKey);
      if (!m.Success)
      {
        return;
      }

      this.sSubKey = m.Groups["subkey"].Value;
      this.sName = m.Groups["regkey"].Value;
    }
  }
}
