using System;
using Microsoft.Win32;
using NLog;

namespace Jallavik.Shared.Common
{
  /// <summary>
  /// Singleton helper class to manage generic registry operations.
  /// </summary>
  public class ERegistryHelper
  {
    private static readonly object _syncLock = new object();
    private static volatile ERegistryHelper _Instance;

    /// <summary>
    /// Gets the singleton instance of the ERegistryHelper class.
    /// </summary>
    /// <returns>A new or a already created instance of this class.</returns>
    public static ERegistryHelper GetInstance()
    {
      // Double-checked locking: the volatile field makes the second check see an instance
      // published by another thread.
      if (_Instance == null)
      {
        lock (_syncLock)
        {
          if (_Instance == null)
          {
            _Instance = new ERegistryHelper();
          }
        }
      }
      return _Instance;
    }

    /// <summary>
    /// Private singleton class constructor.
    /// </summary>
    private ERegistryHelper()
    {
    }

    /// <summary>
    /// Saves a registry value (with full sub key) to a defined registry in the local machine.
    /// </summary>
    /// <typeparam name="T">Type of the value to be saved.</typeparam>
    /// <param name="sRegKeyFull">Full registry sub key.</param>
    /// <param name="sParamKey">Registry key to be saved with value.</param>
    /// <param name="paramValue">Value to be saved.</param>
    /// <param name="registryHive">The value specifying the registry hive to use for saving the value.</param>
    /// <returns>Returns a boolean value indicating whether the value has been saved to registry or not.</returns>
    public bool SaveRegistryValue<T>(string sRegKeyFull, string sParamKey, T paramValue, RegistryHive registryHive = RegistryHive.LocalMachine)
    {
      RegistryKey hive;
      // Any hive value without a case here makes the method return false without touching the
      // registry.
      switch (registryHive)
      {
        case RegistryHive.ClassesRoot:
          hive = Registry.ClassesRoot;
          break;
        case RegistryHive.CurrentConfig:
          hive = Registry.CurrentConfig;
          break;
        case RegistryHive.CurrentUser:
          hive = Registry.CurrentUser;
          break;
        case RegistryHive.LocalMachine:
          hive = Registry.LocalMachine;
          break;
        case RegistryHive.PerformanceData:
          hive = Registry.PerformanceData;
          break;
        case RegistryHive.Users:
          hive = Registry.Users;
          break;
        default:
          hive = null;
          break;
      }
      if (hive == null)
      {
        return false;
      }
      // The key is not created; a missing key returns false.
      RegistryKey rKey = hive.OpenSubKey(sRegKeyFull, true);
      if (rKey == null)
      {
        return false;
      }
      bool bRet = false;
      // Only bool, int and string are stored. Other types still flush and close the key, but
      // return false.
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
    /// Gets a registry value based on the full sub key value within the local machine branch.
    /// </summary>
    /// <typeparam name="T">The expected type of the registry value.</typeparam>
    /// <param name="sRegKeyFull">Full sub key to read from.</param>
    /// <param name="sParamKey">Registry key to read.</param>
    /// <param name="paramValue">The value read.</param>
    /// <param name="registryHive">The value specifying the registry hive to use for getting the value.</param>
    /// <returns>Returns a boolean value indicating whether the value could be read or not.</returns>
    public bool TryGetRegistryValue<T>(string sRegKeyFull, string sParamKey, ref T paramValue, RegistryHive registryHive = RegistryHive.LocalMachine)
    {
      RegistryKey hive;
      switch (registryHive)
      {
        case RegistryHive.ClassesRoot:
          hive = Registry.ClassesRoot;
          break;
        case RegistryHive.CurrentConfig:
          hive = Registry.CurrentConfig;
          break;
        case RegistryHive.CurrentUser:
          hive = Registry.CurrentUser;
          break;
        case RegistryHive.LocalMachine:
          hive = Registry.LocalMachine;
          break;
        case RegistryHive.PerformanceData:
          hive = Registry.PerformanceData;
          break;
        case RegistryHive.Users:
          hive = Registry.Users;
          break;
        default:
          hive = null;
          break;
      }
      if (hive == null)
      {
        return false;
      }
      RegistryKey rKey = hive.OpenSubKey(sRegKeyFull, false);
      if (rKey == null)
      {
        return false;
      }
      object oRegKeyVal = rKey.GetValue(sParamKey);
      if (oRegKeyVal == null)
      {
        rKey.Close();
        return false;
      }
      string sVal = oRegKeyVal.ToString();
      rKey.Close();

      // Only a stored "1" is true; any other value, including 2, is false.
      if (paramValue is Boolean)
      {
        bool bVal = oRegKeyVal.ToString() == "1";
        paramValue = (T)Convert.ChangeType(bVal, typeof(T));
        return true;
      }

      if (paramValue is Int32)
      {
        int iVal = 0;
        // An int that cannot be parsed returns false and leaves paramValue unchanged.
        if (Int32.TryParse(sVal, out iVal))
        {
          paramValue = (T)Convert.ChangeType(iVal, typeof(T));
          return true;
        }
        return false;
      }

      paramValue = (T)Convert.ChangeType(oRegKeyVal, typeof(T));
      return true;
    }
  }
}
