/*
 * Holds one user's client capabilities and converts them between ASN.1 structures and .NET
 * collections. The internal constructor lower-cases and trims the owner id, creates empty
 * collections, then fills them from the ASN capabilities. GetAsnObject goes the other way, and
 * Clone round-trips through GetAsnObject and that constructor to get an instance with its own
 * collections. The three property accessors share one lock, which guards only reading or replacing
 * a reference; the getters hand out the live collection. ClientCapabilitiesV2List builds an array
 * of these from either a change notification or a plain ASN list, one entry per element in the
 * same order.
 */
using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;
using System;
using System.Collections.Generic;

namespace RennoTro.Model
{
    /// <summary>
    /// 	This class contains client capabilities. It is used to submit these capabilities to the UC-Server,
    /// or to read and interpret the client capabilities of other users.
    /// </summary>
    public class ClientCapabilitiesV2Data : ICloneable
    {

        private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Single lock object shared by the owner id and both collection properties.
        /// </summary>
        private object SyncRoot = new object();

        private string _sOwnerId = "";
        public string sOwnerId
        {
            get { lock (SyncRoot) { return _sOwnerId; } }
            set { lock (SyncRoot) { _sOwnerId = value; } }
        }

        /// <summary>
        /// Being a SortedSet, duplicate ids from ASN collapse to one entry, and enumeration is in
        /// ascending enum order, which is the order GetAsnObject writes them out.
        /// </summary>
        private SortedSet<E_ClientCapabilities> _eClientCapabilities;
        public SortedSet<E_ClientCapabilities> eClientCapabilities
        {
            get { lock (SyncRoot) { return _eClientCapabilities; } }
            set { lock (SyncRoot) { _eClientCapabilities = value; } }
        }

        /// <summary>
        /// Keys are stored lower-cased and trimmed when parsed from ASN; values are kept as
        /// received.
        /// </summary>
        private Dictionary<string, string> _customCapabilities;
        public Dictionary<string, string> customCapabilities
        {
            get { lock (SyncRoot) { return _customCapabilities; } }
            set { lock (SyncRoot) { _customCapabilities = value; } }
        }

        /// <summary>
        ///     SHOULD only used INTERNAL to parse ASN to class
        /// </summary>
        /// <param name="asnCaps"></param>
        internal ClientCapabilitiesV2Data(AsnClientCapabilitiesV2ByID asnCaps)
        {
            // asnCaps is dereferenced without a check, so it must not be null.
            sOwnerId = StringManipulation.ToLowerTrimmedString(Common.Asn1ToString(asnCaps.u8sID), false);
            eClientCapabilities = new SortedSet<E_ClientCapabilities>();
            customCapabilities = new Dictionary<string, string>();
            // With no capabilities block, both collections stay empty rather than null.
            if (asnCaps.capabilities != null)
            {
                SetClientCapabilitiesFromASN1(asnCaps.capabilities);
            }
        }

        /// <summary>
        /// 	parse the ASN capabilities into the well-known and custom capabilities of this instance
        /// </summary>
        /// <param name="asnCapabilities"></param>
        private void SetClientCapabilitiesFromASN1(AsnClientCapabilitiesV2 asnCapabilities)
        {
            // The constructor already filters null; this guard covers any other caller.
            if (asnCapabilities == null)
            {
                return;
            }
            
            // parse and set defined C.Cs:
            eClientCapabilities.Clear();
            // A missing sequence or elements array leaves the set cleared and empty.
            if (asnCapabilities.eClientCapabilities != null)
            {
                if (asnCapabilities.eClientCapabilities.elements != null)
                {
                    foreach (var asnCap in asnCapabilities.eClientCapabilities.elements)
                    {
                        // The integer is cast to the enum without a range check, so an id with no
                        // named member is still kept as a numeric enum value.
                        long capID = asnCap.mValue;
                        eClientCapabilities.Add((E_ClientCapabilities)capID);
                    }
                }
            }

            // parse and set custom C.Cs:
            customCapabilities.Clear();
            if (asnCapabilities.customCapabilities != null)
            {
                if (asnCapabilities.customCapabilities.elements != null)
                {
                    foreach (AsnStringPair kvp in asnCapabilities.customCapabilities.elements)
                    {
                        // Normalising the key means " Foo" and "foo" both become "foo".
                        string key = StringManipulation.ToLowerTrimmedString(Common.Asn1ToString(kvp.key), false);
                        string value = Common.Asn1ToString(kvp.value_);
                        // On a duplicate normalised key the later pair overwrites the earlier one
                        // instead of throwing as Add would.
                        if (customCapabilities.ContainsKey(key))
                        {
                            customCapabilities[key] = value;
                        }
                        else
                        {
                            customCapabilities.Add(key, value);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The debug description of ClientCapabilities
        /// </summary>
        public string GetDebugData()
        {
            // With both collections empty the result is "Capabilities: -/-
            // CustomCapabilities:-/-"; with two custom pairs it reads "...CustomCapabilities:a=1,
            // b=2-/-".
            var strResult = string.Empty;

            strResult = "Capabilities: ";
            var strLocal = "";
            // Enumerates the live sorted set without taking SyncRoot.
            foreach (var cap in eClientCapabilities)
            {
                if (strLocal.Length > 0)
                {
                    strLocal += ", ";
                }
                strLocal += cap.ToString();
            }

            strResult += strLocal;
            strResult += "-/-";
            strLocal = "";

            // und jetzt die custom:
            strResult += " CustomCapabilities:";
            foreach (var kvp in customCapabilities)
            {
                if (strLocal.Length > 0)
                {
                    strLocal += ", ";
                }
                strLocal += string.Format("{0}={1}", kvp.Key, kvp.Value);
            }

            strResult += strLocal;

            // closing and returning data:
            strResult += "-/-";
            return strResult;
        }

        
        /// <summary>
        ///     checks whether the capability is in the list of client capabilities
        /// </summary>
        /// <param name="requestedCap">capability</param>
        public bool HasWellKnownCapability(E_ClientCapabilities requestedCap)
        {
            // Search for the capability:
            foreach(E_ClientCapabilities i in eClientCapabilities)
            {
                // Linear scan over the sorted set; the result equals a Contains lookup.
                if (i == requestedCap)
                {
                    return true;
                }
            }
            // Not found - unknown:
            return false;
        }



        /// <summary>
        ///     convert .NET into ASNstruct AsnClientCapabilitiesV2ByID
        /// </summary>
        /// <returns></returns>
        internal AsnClientCapabilitiesV2ByID GetAsnObject()
        {
            // capabilities starts null and remains null if both collections are empty, so an owner
            // with no capabilities encodes only its id.
            AsnClientCapabilitiesV2ByID structbase = new AsnClientCapabilitiesV2ByID();

            // ID in .NET ist immer string:
            structbase.u8sID = Common.EnsureAsn1String(sOwnerId);

            if (eClientCapabilities.Count > 0)
            {
                // The container is created by whichever branch runs first and reused by the other,
                // so both lists end up in one AsnClientCapabilitiesV2.
                if (structbase.capabilities == null)
                {
                    structbase.capabilities = new AsnClientCapabilitiesV2();
                }
                if (structbase.capabilities.eClientCapabilities == null)
                {
                    // Sized to exactly Count; iCnt fills indexes 0 to Count-1 in set order, e.g.
                    // three capabilities fill slots 0, 1 and 2.
                    structbase.capabilities.eClientCapabilities = new SEQInteger(eClientCapabilities.Count);
                }
                int iCnt = 0;
                foreach (var cap in eClientCapabilities)
                {
                    structbase.capabilities.eClientCapabilities.elements[iCnt] = new Com.Garlabex.Asn1.Runtime.Asn1Integer((long)cap);
                    ++iCnt;
                }
            }

            if (customCapabilities.Count > 0)
            {
                if (structbase.capabilities == null)
                {
                    structbase.capabilities = new AsnClientCapabilitiesV2();
                }
                if (structbase.capabilities.customCapabilities == null)
                {
                    // Sized to the dictionary's count; pairs are written in the dictionary's
                    // enumeration order.
                    structbase.capabilities.customCapabilities = new AsnStringPairList(customCapabilities.Count);
                }
                int iCnt = 0;
                foreach (KeyValuePair<string, string> kvp in customCapabilities)
                {
                    // Keys already normalised on parse are written as stored; values pass through
                    // unchanged.
                    var newKvp = new AsnStringPair(kvp.Key, kvp.Value);
                    structbase.capabilities.customCapabilities.elements[iCnt] = newKvp;
                    ++iCnt;
                }
            }

            return structbase;
        }



        #region IClonable implementation
        /// <summary>
        /// This method implements the ICloneable interface.
        /// </summary>
        /// <returns>Returns a deep copy of the class.</returns>
        public object Clone()
        {
            // Encodes then decodes, so the copy gets its own set and dictionary; the owner id and
            // keys are normalised again, which leaves already normalised text unchanged.
            return new ClientCapabilitiesV2Data(GetAsnObject());
        }
        #endregion
    }


    /// <summary>
    /// Read-only wrapper that turns ASN capability lists into an array of ClientCapabilitiesV2Data.
    /// </summary>
    public class ClientCapabilitiesV2List
    {
        internal ClientCapabilitiesV2Data[] capabilitiesList;

        /// <summary>
        /// asnArgument, its capabilities and their elements must all be non-null; an empty elements
        /// array yields an empty array.
        /// </summary>
        internal ClientCapabilitiesV2List(AsnClientCapabilitiesV2ChangedArgument asnArgument)
        {
            // parse and copy out capabilities - bzw. parses MUST BE a for-loop!
            int iCount = asnArgument.capabilities.elements.Length;
            capabilitiesList = new ClientCapabilitiesV2Data[iCount];
            for(int i = 0; i < iCount; ++i)
            {
                capabilitiesList[i] = new ClientCapabilitiesV2Data(asnArgument.capabilities.elements[i]);
            }
        }

        /// <summary>
        /// Same per-element conversion as the other constructor, taking the list directly instead
        /// of from a change argument.
        /// </summary>
        internal ClientCapabilitiesV2List(AsnClientCapabilitiesV2ByIDList asnList)
        {
            // parse and copy out capabilities - bzw. parses MUST BE a for-loop!
            int iCount = asnList.elements.Length;
            capabilitiesList = new ClientCapabilitiesV2Data[iCount];
            for (int i = 0; i < iCount; ++i)
            {
                capabilitiesList[i] = new ClientCapabilitiesV2Data(asnList.elements[i]);
            }
        }
    }
}
