/*
 * Keeps one process-wide cache of UCAddressInformation entries keyed by normalised host name,
 * which SrvLocator consults before resolving and connecting. LoadUCAddressInformation fills the
 * cache from a SrvLocator.conf file in a given directory, one entry per line.
 * SaveUCAddressInformation writes the current entries back as one ToString line each.
 * GetUCAddressInformation hands out a copy of a cached entry, while
 * InsertOrUpdateUCAddressInformation stores the caller's own object after checking that it is
 * valid and without error. Access to the dictionary is guarded by its SyncRoot, and file reading
 * and writing happen outside that lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jallavik.Shared;
using Jallavik.Shared.Common;

namespace RennoTro
{
    /// <summary>
    /// Singleton class for managing the Srv-Locator Storage (instance wide)
    /// </summary>
    public sealed class SrvLocatorStorage
    {
        static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        //Local variables for holding the data
        private Dictionary<string, UCAddressInformation> m_UCAddressInformations = new Dictionary<string, UCAddressInformation>();

        //Class instance Members
        private const string m_sStorageFileName = "SrvLocator.conf";
        /// <summary>
        /// volatile so that the double-checked read in Instance sees a fully built object once
        /// another thread has published it.
        /// </summary>
        private static volatile SrvLocatorStorage m_Instance = null;
        private static readonly object _syncroot = new Object();

        //The constructor mark private so no instances of this class can be done outside of this class
        private SrvLocatorStorage()
        {
        }

        /// <summary>
        /// The single instance of this class.
        /// 
        /// Due to the need of having ony onbe instance of this class double locking is used
        /// </summary>
        public static SrvLocatorStorage Instance
        {
            get
            {
                // The outer check skips the lock once the instance exists; the inner check under
                // the lock stops two threads that both saw null from each creating one.
                if (m_Instance == null)
                {
                    lock (_syncroot)
                    {
                        if (m_Instance == null)
                        {
                            m_Instance = new SrvLocatorStorage();
                        }
                    }
                }
                return m_Instance;
            }
        }

        /// <summary>
        /// Loading of Address-Information file
        /// </summary>
        /// <param name="sPath"></param>
        public void LoadUCAddressInformation(string sPath)
        {
            try
            {
                // A missing directory is only logged at Info level and nothing loads; a missing
                // file is not treated as an error either and leaves the cache unchanged.
                if (!Directory.Exists(sPath))
                {
                    m_Log.Info("Error while reading UCAddressInformation: Path not found [{0}]", sPath);
                    return;
                }
                // The file name is joined with a backslash; for example, sPath "data" gives
                // "data\SrvLocator.conf".
                string sFileName = sPath + "\\" + m_sStorageFileName;
                List<string> lsAddressInformations = new List<string>();

                if (File.Exists(sFileName))
                {
                    // Lines are read with the system default encoding and collected before the
                    // cache lock is taken, so the file reading does not hold up other cache users.
                    StreamReader reader = new StreamReader(sFileName, Encoding.Default);
                    while (!reader.EndOfStream)
                    {
                        string sLine = reader.ReadLine();
                        lsAddressInformations.Add(sLine);
                    }
                    reader.Close();
                }

                // Loading only adds and never removes. An entry already present, whether from
                // earlier in the file or from an earlier load or insert, is kept, and the clashing
                // line is logged and skipped.
                lock (((ICollection)m_UCAddressInformations).SyncRoot)
                {
                    foreach (var item in lsAddressInformations)
                    {
                        UCAddressInformation UCAddressInformation = new UCAddressInformation();
                        // Each line is parsed by UCAddressInformationFromString and marked as
                        // coming from storage; a line that yields a blank host name is skipped.
                        UCAddressInformation.UCAddressInformationFromString(item);
                        UCAddressInformation.bIsInStorage = true;

                        if(string.IsNullOrWhiteSpace(UCAddressInformation.sHostName))
                        {
                            m_Log.Warn("Empty hostname will be ignored! [{0}] [File={1}]", item, sFileName);
                            continue;
                        }

                        String sHostName = StringManipulation.ToLowerTrimmedString(UCAddressInformation.sHostName);

                        if (m_UCAddressInformations.ContainsKey(sHostName))
                        {
                            m_Log.Error("Duplicate hostname will be ignored [{0}]! [File={1}]", sHostName, sFileName);
                        }
                        else
                        {
                            m_UCAddressInformations.Add(sHostName, UCAddressInformation);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, and lines handled before it stay in the
                // cache.
                string sError = string.Format("Error while loading UCAddressInformation [Path={0}]: {1}", sPath, ex.Message);
                m_Log.Error(sError, ex);
            }
        }

        /// <summary>
        /// Saving of Address-Information File
        /// </summary>
        /// <param name="sPath"></param>
        public void SaveUCAddressInformation(string sPath)
        {
            try
            {
                if (!Directory.Exists(sPath))
                {
                    m_Log.Info("Error while writing UCAddressInformation: Path not found [{0}]", sPath);
                    return;
                }
                List<string> lsAddressInformations = new List<string>();

                // Entries are turned into strings under the lock and written after it is released;
                // Load reads each such line back through UCAddressInformationFromString.
                lock (((ICollection)m_UCAddressInformations).SyncRoot)
                {
                    foreach (var item in m_UCAddressInformations.Values)
                    {
                        lsAddressInformations.Add(item.ToString());
                    }
                }

                // Opening a StreamWriter on a path replaces any existing file, so the file holds
                // the cache as it was when the snapshot was taken.
                StreamWriter writer = new StreamWriter(sPath + "\\" + m_sStorageFileName);
                foreach (string item in lsAddressInformations)
                {
                    writer.Write(item + Environment.NewLine);
                }
                writer.Close();   
            }
            catch (Exception ex)
            {
                string sError = string.Format("Error while saving UCAddressInformation [Path={0}]: {1}", sPath, ex.Message);
                // Write failures are logged at Info level only and are not reported to the caller.
                m_Log.Info(sError, ex);
            }
        }

        /// <summary>
        /// Gets HostAddress information from Storage (by corresponding hostname)
        /// </summary>
        /// <param name="addressInformation"></param>
        public bool GetUCAddressInformation(ref UCAddressInformation addressInformation)
        {
            // A blank host name returns false before any locking and leaves addressInformation as
            // passed in.
            if (string.IsNullOrWhiteSpace(addressInformation.sHostName))
            {
                return false;
            }

            lock (((ICollection)m_UCAddressInformations).SyncRoot)
            {
                String sHostName = StringManipulation.ToLowerTrimmedString(addressInformation.sHostName);

                if (m_UCAddressInformations.ContainsKey(sHostName))
                {
                    // On a hit the caller's reference is replaced with a new object built by the
                    // copy constructor, so the caller can change it without altering the cache; on
                    // a miss the reference is left as passed in.
                    addressInformation = new UCAddressInformation(m_UCAddressInformations[sHostName]);
                    addressInformation.bIsInStorage = true;

                    // IsDebugEnabled guards the call so the log arguments are not prepared when
                    // debug logging is off.
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("AddressInformation found for [{0}:{1}/{2}]", addressInformation.sHostName, addressInformation.iPort, addressInformation.sIPAddress);
                    }

                    return true;
                }
                else
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("AddressInformation NOT found for [{0}:{1}/{2}]", addressInformation.sHostName, addressInformation.iPort, addressInformation.sIPAddress);
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Insert or update AddressInformation into storage (only use in valid situations, e.g. after successfull login)
        /// </summary>
        /// <param name="addressInformation"></param>
        public bool InsertOrUpdateUCAddressInformation(UCAddressInformation addressInformation)
        {
            // Only entries that report bIsValid and no error are stored; anything else leaves the
            // cache unchanged and returns false.
            if (!addressInformation.bIsValid || addressInformation.bHasError)
            {
                return false;
            }

            lock (((ICollection)m_UCAddressInformations).SyncRoot)
            {
                String sHostName = addressInformation.sHostName.ToLower();

                if (m_UCAddressInformations.ContainsKey(sHostName))
                {
                    //Update Address
                    addressInformation.bIsInStorage = true;
                    // The caller's own object is flagged and stored rather than copied, so later
                    // changes the caller makes to it are seen by the cache and by
                    // SaveUCAddressInformation.
                    m_UCAddressInformations[sHostName] = addressInformation;

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("AddressInformation UPDATE for [{0}:{1}/{2}]", addressInformation.sHostName, addressInformation.iPort, addressInformation.sIPAddress);
                    }
                }
                else
                {
                    //Add Address
                    addressInformation.bIsInStorage = true;
                    m_UCAddressInformations.Add(sHostName, addressInformation);

                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("AddressInformation ADD for [{0}:{1}/{2}]", addressInformation.sHostName, addressInformation.iPort, addressInformation.sIPAddress);
                    }
                }

                // True here in every case, since the key was just added or updated.
                return m_UCAddressInformations.ContainsKey(sHostName);
            }
        }
    }
}
