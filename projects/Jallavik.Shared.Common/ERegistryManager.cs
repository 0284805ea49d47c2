using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Win32;
using NLog;

namespace Jallavik.Shared.Common
{
  /// <summary>
  /// Provides a generic approach to manage parameters saved in the windows registry.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Create a class implementing properties for each value to be managed.
  /// Name each property after the correspondig value in the registry.
  /// Optimally declare intializers for "default" values.
  /// Decorate each property with the 'ERegKeyName' attribute, defining the (possible) sub registry key and the key name.
  /// </para> 
  /// </remarks>
  /// <typeparam name="TRegConfigClass"></typeparam>
  public sealed class ERegistryManager<TRegConfigClass> where TRegConfigClass : new()
  {
    private string m_sProductRootElement = "ERegistryManagerGeneric";
    private const string m_sProductRoot = "JALLAVIK";

    private static Logger m_Log = LogManager.GetCurrentClassLogger();
    private object _syncRoot;

    /// <summary>
    /// Get or set wheter to use the "Wow6432Node" or do not use it (true).
    /// </summary>
    public bool bUseSingleRegistryHive
    {
      get { return m_bUseSingleRegistryHive; }
      set
      {
        lock (_syncRoot)
        {
          m_bUseSingleRegistryHive = value;
        }
      }
    }

    private string m_sRegistryBasePath = string.Empty;
    private bool m_bUseSingleRegistryHive = true;
    private TRegConfigClass m_RegConfigClass;
    private TRegConfigClass m_RegConfigClassOrg;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="productRootElement">The Name of the registry's root element to be used.</param>
    /// <param name="useSameHive">Use the same hive given for (both) 32Bit and 64Bit application pools.</param>
    /// <exception cref="ArgumentNullException">Thrown if productRootElement is null or empty.</exception>
    public ERegistryManager(string productRootElement, bool useSameHive = true)
    {
      if (string.IsNullOrWhiteSpace(productRootElement))
      {
        // The empty or whitespace value is passed as the parameter name, so the exception's
        // ParamName carries that value and not "productRootElement".
        throw new ArgumentNullException(productRootElement, "productRootElement must not be null or empty");
      }
      // The lock object must exist before bUseSingleRegistryHive is set below, because its setter
      // locks on it.
      _syncRoot = new Object();
      m_sProductRootElement = productRootElement.Trim();
      m_RegConfigClass = new TRegConfigClass();
      m_RegConfigClassOrg = new TRegConfigClass();
      this.bUseSingleRegistryHive = useSameHive;
      // A failed or partial load writes the current values back, which creates the missing keys.
      // SaveToRegistry writes them all, whether or not they differ from the originals.
      if (!LoadFromRegistry())
      {
        m_Log.Warn("Can't read Registry Values");
        this.SaveToRegistry();
      }
    }

    /// <summary>
    /// Resets the internal configuration using the original (given) one.
    /// </summary>
    public void Reset()
    {
      SyncFromOrginal();
    }

    /// <summary>
    /// Checks if the configuration has changed and if it does ... saves it to registry.
    /// </summary>
    /// <returns>Returns a boolean value indicating wheter the registry was updated or not.</returns>
    public bool Save()
    {
      // Nothing is written when the current config equals the original snapshot.
      if (this.bHasChanged)
      {
        if (SaveToRegistry())
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Gets the current configuration of the type provided for the Registry manager.
    /// </summary>
    /// <returns></returns>
    public TRegConfigClass GetConfig()
    {
      return m_RegConfigClass;
    }

    /// <summary>
    /// Copies every property value from the given configuration instance to the given target.
    /// </summary>
    /// <param name="sourceClass">Instance to copy the values from.</param>
    /// <param name="targetClass">Instance to copy the values to.</param>
    private void SyncConfiguration(TRegConfigClass sourceClass, TRegConfigClass targetClass)
    {
      Dictionary<string, PropertyInfo> dPropSource = this.GetPropertyDictionary(sourceClass);
      Dictionary<string, PropertyInfo> dPropTarget = this.GetPropertyDictionary(targetClass);
      foreach (KeyValuePair<string, PropertyInfo> prop in dPropSource)
      {
        object oValue = prop.Value.GetValue(sourceClass, null);
        // Both dictionaries come from the same type, so every source key is expected to exist in
        // the target.
        dPropTarget[prop.Key].SetValue(targetClass, oValue, null);
      }
    }

    private void SyncToOrginal()
    {
      SyncConfiguration(m_RegConfigClass, m_RegConfigClassOrg);
    }

    private void SyncFromOrginal()
    {
      SyncConfiguration(m_RegConfigClassOrg, m_RegConfigClass);
    }

    /// <summary>
    /// Gets wether the cirrent cached configuration as changed or not.
    /// </summary>
    public bool bHasChanged
    {
      get
      {
        try
        {
          Dictionary<string, PropertyInfo> dProp = GetPropertyDictionary(m_RegConfigClass);
          Dictionary<string, PropertyInfo> dPropOrg = GetPropertyDictionary(m_RegConfigClassOrg);
          foreach (KeyValuePair<string, PropertyInfo> prop in dProp)
          {
            //Possible the original config doesnt contain the ER-key anymore
            //or does not contain it at all
            if (!dPropOrg.ContainsKey(prop.Key))
            {
              return true;
            }
            object oValue = prop.Value.GetValue(m_RegConfigClass, null);
            object oValueOrg = dPropOrg[prop.Key].GetValue(m_RegConfigClassOrg, null);
            //Check the current values against the given config ...
            if (!oValue.Equals(oValueOrg))
            {
              return true;
            }
          }
          return false;
        }
        catch (Exception ex)
        {
          m_Log.Error("Error in calculating HasChanged", ex);
          // When the comparison fails, the config counts as changed, so Save still writes.
          return true;
        }
      }
    }

    /// <summary>
    /// Initially load the values from registry into the internal config.
    /// </summary>
    /// <returns>true for success, false for any error.</returns>
    private bool LoadFromRegistry()
    {
      bool bRet = true;
      try
      {
        Type tProp;
        object oResult;
        Dictionary<string, PropertyInfo> dProp = this.GetPropertyDictionary(m_RegConfigClass);
        foreach (KeyValuePair<string, PropertyInfo> prop in dProp)
        {
          // This is the PropertyInfo's runtime type, not the property type; tProp is not used
          // afterwards.
          tProp = prop.Value.GetType();
          // The current value, usually the initializer default, decides which conversion
          // TryGetRegistryValue applies.
          oResult = prop.Value.GetValue(m_RegConfigClass, null);
          ERegKeyName aName = new ERegKeyName(prop.Key);
          bool bSubRes = this.TryGetRegistryValue<object>(aName.sSubKey, aName.sName, ref oResult);
          if (bSubRes)
          {
            prop.Value.SetValue(m_RegConfigClass, oResult, null);
          }
          // A single missing value makes the whole load report failure, while the values that were
          // found stay applied.
          bRet &= bSubRes;
        }
        if (bRet) //Sync the original only if the values could be read.
        {
          // The snapshot is only refreshed on a complete read, so a partial read leaves the
          // current config differing from it and a later Save writes everything.
          SyncToOrginal();
        }
      }
      catch (Exception ex)
      {
        bRet = false;
        m_Log.Error("Error in LoadFromRegistry", ex);
      }
      return bRet;
    }

    /// <summary>
    /// Save the value of the internal configuration to the Windows Registry.
    /// </summary>
    /// <returns></returns>
    private bool SaveToRegistry()
    {
      bool bRet = true;
      Dictionary<string, PropertyInfo> dProp = this.GetPropertyDictionary(m_RegConfigClass);
      foreach (KeyValuePair<string, PropertyInfo> prop in dProp)
      {
        object oValue = prop.Value.GetValue(m_RegConfigClass, null);
        ERegKeyName aName = new ERegKeyName(prop.Key);
        // All values are attempted even after one fails. The snapshot is only updated when every
        // write succeeded.
        bRet &= SaveRegistryValue<object>(aName.sSubKey, aName.sName, oValue);
      }
      if (bRet)
      {
        SyncToOrginal();
      }
      return bRet;
    }

    /// <summary>
    /// Using reflection (and the ERegKeyName custom attribute) to build a unique key id for the Registry property used.
    /// </summary>
    /// <param name="regConfigClass"></param>
    /// <returns>Returns a key value pair containing the unique name as key an a PropertyInfo for the value within the config class.</returns>
    private Dictionary<string, PropertyInfo> GetPropertyDictionary(TRegConfigClass regConfigClass)
    {
      Dictionary<string, PropertyInfo> dRet = new Dictionary<string, PropertyInfo>();
      try
      {
        Type type = regConfigClass.GetType();
        PropertyInfo[] properties = type.GetProperties();
        foreach (PropertyInfo pInfo in properties)
        {
          object[] atts = pInfo.GetCustomAttributes(typeof(ERegKeyName), false);
          if (atts.Length > 0)
          {
            ERegKeyName atRName = atts[0] as ERegKeyName;
            if (atRName != null)
            {
              string sKey = atRName.GetKeyForElement();
              // Keys combine subkey and name, so two properties may share a name under different
              // subkeys. An exact duplicate makes Add throw.
              dRet.Add(sKey, pInfo);
            }
          }
        }
      }
      catch (Exception ex)
      {
        m_Log.Error("Error in GetPropertyDictionary", ex);
        throw;
      }
      return dRet;
    }

    /// <summary>
    /// Gets the base path within the registry for subsequent calls.
    /// </summary>
    /// <returns></returns>
    private string GetRegistryBasePath()
    {
      m_sRegistryBasePath = string.Format("SOFTWARE\\{0}\\{1}", m_sProductRoot, m_sProductRootElement);
      // With a shared hive on a 64-bit OS, the Wow6432Node path is used explicitly, so 32- and
      // 64-bit processes address the same key.
      if (Environment.Is64BitOperatingSystem && bUseSingleRegistryHive)
      {
        m_sRegistryBasePath = string.Format("SOFTWARE\\Wow6432Node\\{0}\\{1}", m_sProductRoot, m_sProductRootElement);
      }
      if (m_Log.IsDebugEnabled)
      {
        m_Log.Debug("GetRegistryBasePath returns [{0}]", m_sRegistryBasePath);
      }
      return m_sRegistryBasePath;
    }

    /// <summary>
    /// Generates the registry key for the sub key given and writes it to HKEY_LOCAL_MACHINE\SOFTWARE\[Wow6432Node\]JALLAVIK\
    /// </summary>
    /// <param name="sRegKeyName">The name of the sub key to use.</param>
    private void GenerateRegistryBasePath(string sRegKeyName)
    {
      string sBase = @"SOFTWARE\";
      if (Environment.Is64BitOperatingSystem && bUseSingleRegistryHive)
      {
        sBase = @"SOFTWARE\Wow6432Node\";
      }
      // A key that already starts with SOFTWARE\ is taken as absolute and gets no prefix.
      if (sRegKeyName.IndexOf(@"SOFTWARE\") == 0)
      {
        sBase = string.Empty;
      }

      if (m_Log.IsDebugEnabled)
      {
        m_Log.Debug("GenerateRegistryBasePath will use [{0}\\{1}]", sBase, sRegKeyName);
      }

      RegistryKey rExistingKey = Registry.LocalMachine.OpenSubKey(sBase + sRegKeyName, false);
      if (rExistingKey != null)
      {
        rExistingKey.Close();
        return;
      }
      // CreateSubKey creates every missing intermediate level below sBase.
      RegistryKey rKey = Registry.LocalMachine.OpenSubKey(sBase, true);
      if (rKey != null)
      {
        rKey.CreateSubKey(sRegKeyName);
        rKey.Flush();
        rKey.Close();
      }
    }

    /// <summary>
    /// Writes the given value to the Windows Registry.
    /// </summary>
    /// <typeparam name="T">Type of value to check against.</typeparam>
    /// <param name="sRegSubKey">The sub key within the base registry path.</param>
    /// <param name="sParamKey">The value key to write.</param>
    /// <param name="paramValue">The value to write.</param>
    /// <returns></returns>
    private bool SaveRegistryValue<T>(string sRegSubKey, string sParamKey, T paramValue)
    {
      // The base path is computed lazily on the first access and then cached.
      if (string.IsNullOrWhiteSpace(m_sRegistryBasePath))
      {
        m_sRegistryBasePath = GetRegistryBasePath();
      }

      string sRegKeyFull = m_sRegistryBasePath;
      if (sRegSubKey != null)
      {
        //Check whether the subkey is using a full base path ...
        if (sRegSubKey.IndexOf(@"SOFTWARE\") == 0)
        {
          sRegKeyFull = sRegSubKey;
        }
        else
        {
          sRegKeyFull = string.Format(@"{0}\{1}", m_sRegistryBasePath, sRegSubKey);
        }
      }
      RegistryKey rKey = Registry.LocalMachine.OpenSubKey(sRegKeyFull, true);
      if (rKey == null)
      {
        m_Log.Warn("Can't find registry key [{0}] for param [{1}]", sRegKeyFull, sParamKey);
        //Try to generate the path to the configuration ...
        GenerateRegistryBasePath(sRegKeyFull);
        //Try to reopen the path to get a working key ...
        rKey = Registry.LocalMachine.OpenSubKey(sRegKeyFull, true);
      }
      if (rKey == null)
      {
        m_Log.Error("Can't Open registry key [{0}] for param [{1}]", sRegKeyFull, sParamKey);
        return false;
      }
      //Try saving the value according to the type of the value ...
      bool bRet = false;
      // Only bool, int and string are written, and bool becomes a DWORD 1 or 0. Any other type
      // leaves the registry unchanged and returns false.
      if (paramValue is bool)
      {
        int iVal = ((bool)(object)paramValue) ? 1 : 0;
        rKey.SetValue(sParamKey, iVal, RegistryValueKind.DWord);
        bRet = true;
      }
      if (paramValue is int)
      {
        int iVal = (int)(object)paramValue;
        rKey.SetValue(sParamKey, iVal, RegistryValueKind.DWord);
        bRet = true;
      }
      if (paramValue is string)
      {
        string sVal = (string)(object)paramValue;
        rKey.SetValue(sParamKey, sVal, RegistryValueKind.String);
        bRet = true;
      }
      rKey.Flush();
      rKey.Close();
      return bRet;
    }

    /// <summary>
    /// Tries to get the value from the registry based on the given (sub) key and the value key name.
    /// </summary>
    /// <typeparam name="T">The type of the class to write the value to.</typeparam>
    /// <param name="sRegSubKey">Sub key within the base registry of this tool.</param>
    /// <param name="sParamKey">Registry value to read.</param>
    /// <param name="paramValue">Value to return.</param>
    /// <returns></returns>
    private bool TryGetRegistryValue<T>(string sRegSubKey, string sParamKey, ref T paramValue)
    {
      if (string.IsNullOrWhiteSpace(m_sRegistryBasePath))
      {
        m_sRegistryBasePath = GetRegistryBasePath();
      }

      string sRegKeyFull = m_sRegistryBasePath;
      if (sRegSubKey != null)
      {
        //Check whether the subkey is using a full base path ...
        if (sRegSubKey.IndexOf(@"SOFTWARE\") == 0)
        {
          sRegKeyFull = sRegSubKey;
        }
        else
        {
          sRegKeyFull = string.Format(@"{0}\{1}", m_sRegistryBasePath, sRegSubKey);
        }
      }

      RegistryKey rKey = Registry.LocalMachine.OpenSubKey(sRegKeyFull, false);
      if (rKey == null)
      {
        m_Log.Error("Can't Open registry key [{0}] for param [{1}]", sRegKeyFull, sParamKey);
        return false;
      }
      object oRegKeyVal = rKey.GetValue(sParamKey);
      if (oRegKeyVal == null)
      {
        // This message logs the base path even when a subkey was used.
        m_Log.Warn("Can't find registry key [{0}/{1}]", m_sRegistryBasePath, sParamKey);
        rKey.Close();
        return false;
      }

      string sVal = oRegKeyVal.ToString();
      rKey.Close();

      //Try getting the value according to the type of paramValue ...
      if (paramValue is bool)
      {
        // It mirrors SaveRegistryValue: only a stored "1" reads as true, so a stored 2 reads as
        // false.
        bool bVal = oRegKeyVal.ToString() == "1";
        paramValue = (T)Convert.ChangeType(bVal, typeof(T));
        return true;
      }
      if (paramValue is int)
      {
        int iVal = 0;
        // A value that cannot be parsed as an int counts as a read failure and leaves paramValue
        // unchanged.
        if (int.TryParse(sVal, out iVal))
        {
          paramValue = (T)Convert.ChangeType(iVal, typeof(T));
          return true;
        }
        return false;
      }
      // Other types are converted with Convert.ChangeType, which throws if the stored value cannot
      // be converted.
      paramValue = (T)Convert.ChangeType(oRegKeyVal, typeof(T));
      return true;
    }
  }
}
