using System;
using System.Collections.Generic;
using System.Linq;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
	// *********************************************** 
	// Find Structures
	// *********************************************** 

	/// <summary>
	/// The structure describes search options for a PBX entity
	/// </summary>
	public class NetDatabaseFindOptions : IFindOptions, ICloneable
	{
		/// <summary>
		/// The area code or city
		/// </summary>
		public string sAreaCodeOrCity = "";

		/// <summary>
		/// The company name
		/// </summary>
		public string sCompanyName = "";

		/// <summary>
		/// Unique CustomerID is used for UCServer V7 and above
		/// </summary>
		public string sCustomerID = "";

		/// <summary>
		/// The department
		/// </summary>
		public string sDepartment = "";

		/// <summary>
		/// The E-Mail address
		/// </summary>
		public string sEMail = "";

		/// <summary>
		/// The first name (given name)
		/// </summary>
		public string sFirstName = "";

		/// <summary>
		/// The last name ( family name)
		/// </summary>
		public string sLastName = "";

		/// <summary>
		/// The display name format
		/// </summary>
		public Int64 lDisplayNameFormat;

		/// <summary>
		/// The search flags
		/// </summary>
		public Int64 lFlags;

		/// <summary>
		/// Maximum number of entries to receive
		/// </summary>
		public Int64 lMaxNumEntries;

		/// <summary>
		/// List of custom fields and their values to search for
		/// </summary>
		public StringPairList spairlistCustomFieldsValues;

		/// <summary>
		/// List of databases to search
		/// </summary>
		public List<string> slistDatabaseNames = new List<string>(0);

		/// <summary>
		/// The phone no.
		/// </summary>
		public string sPhoneNo = "";

		/// <summary>
		/// The street address
		/// </summary>
		public string sStreetAddress = "";

		/// <summary>
		/// Name of the user to search for
		/// </summary>
		public string sUser = "";

		/// <summary>
		/// The bit flags
		/// </summary>
		public E_NETDATABASE_FIND_OPTIONS bsFlags;

		/// <summary>
		/// Initializes a new instance of the <see cref="NetDatabaseFindOptions"/> class.
		/// </summary>
		public NetDatabaseFindOptions()
		{
			// Defaults sent when the caller sets nothing: display name format 1, flags 1, and at
			// most 1000 entries in the result.
			lDisplayNameFormat = 1;
			lFlags = 1;
			// ENDBF_NOTSET marks bsFlags as unset, so GetAsnObject keeps the iFlags value built
			// from lFlags.
			bsFlags = E_NETDATABASE_FIND_OPTIONS.ENDBF_NOTSET;
			lMaxNumEntries = 1000;
		}

		/// <summary>
		/// Gets an ASN.1 object.
		/// </summary>
		/// <returns></returns>
		internal AsnNetDatabaseFindOptions GetAsnObject()
		{
			AsnStringPairList params_StringPairList;

			UTF8StringList databaseNamesList = null;
			// With no database names given, the request searches only "CtiUsers"; an empty list is
			// never sent.
			if (slistDatabaseNames == null || slistDatabaseNames.Count == 0)
			{
				databaseNamesList = new UTF8StringList(1);
				databaseNamesList.elements[0] = IxmeRen.Common.EnsureAsn1String("CtiUsers");
			}
			else
			{
				databaseNamesList = new UTF8StringList(slistDatabaseNames.Count);
				for (int i=0; i<slistDatabaseNames.Count; i++)
				{
					databaseNamesList.elements[i] = IxmeRen.Common.EnsureAsn1String(slistDatabaseNames[i]);
				}
			}

			//if the parameter was set
			if (spairlistCustomFieldsValues != null)
			{
				// The ASN list is sized to the pair count so each index can be assigned directly;
				// a null list is sent as an empty one.
				params_StringPairList = new AsnStringPairList(spairlistCustomFieldsValues.Count);
				for (int i=0; i < spairlistCustomFieldsValues.Count; i++)
				{
					AsnStringPair asnStringPair = new AsnStringPair(spairlistCustomFieldsValues[i].sKey, spairlistCustomFieldsValues[i].sValue);
					params_StringPairList.elements[i] = asnStringPair;
				}
			}
			else
			{
				params_StringPairList = new AsnStringPairList(0);
			}


			AsnNetDatabaseFindOptions obj = new AsnNetDatabaseFindOptions(
				sFirstName,
				sLastName,
				sCompanyName,
				sCustomerID,
				sDepartment,
				sStreetAddress,
				sAreaCodeOrCity,
				sPhoneNo,
				sEMail,
				params_StringPairList,
				lMaxNumEntries,
				databaseNamesList,
				sUser,
				lFlags,
				lDisplayNameFormat);
		
			// Once bsFlags has been set, it replaces lFlags in the message, so lFlags only counts
			// while bsFlags is ENDBF_NOTSET.
			if (!bsFlags.Equals(E_NETDATABASE_FIND_OPTIONS.ENDBF_NOTSET))
			{
				obj.iFlags = new Com.Garlabex.Asn1.Runtime.Asn1Integer((Int64)bsFlags);
			}

			return obj;
		}

		/// <summary>
		/// Deep clone of the object
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Starting from the default constructor means any field not copied below keeps its
			// default value.
			NetDatabaseFindOptions obj = new NetDatabaseFindOptions();
			obj.bsFlags = bsFlags;
			obj.lDisplayNameFormat = lDisplayNameFormat;
			obj.lFlags = lFlags;
			obj.lMaxNumEntries = lMaxNumEntries;
			obj.sAreaCodeOrCity = sAreaCodeOrCity;
			obj.sCompanyName = sCompanyName;
			obj.sCustomerID = sCustomerID;
			obj.sDepartment = sDepartment;
			obj.sEMail = sEMail;
			obj.sFirstName = sFirstName;
			obj.sLastName = sLastName;
			// This assignment is overwritten at the next step by a new list, so the clone never
			// shares the source's database list.
			obj.slistDatabaseNames = slistDatabaseNames;
			if (spairlistCustomFieldsValues != null)
			{
				obj.spairlistCustomFieldsValues = (StringPairList)spairlistCustomFieldsValues.Clone();
			}
			obj.slistDatabaseNames = new List<string>();
			// Throws if slistDatabaseNames is null on the source, for example after a caller set
			// it to null.
			slistDatabaseNames.ForEach(item => { obj.slistDatabaseNames.Add(item); });
			obj.sPhoneNo = sPhoneNo;
			obj.sStreetAddress = sStreetAddress;
			obj.sUser = sUser;

			return obj;
		}

		/// <summary>
		/// Set the default flags for a find options structure.
		/// </summary>
		/// <param name="bMultiField"></param>
		/// <param name="bOnlyCtiUsers"></param>
		/// <returns>Output Flags of ENETDATABASE_FIND_OPTIONS</returns>
		public E_NETDATABASE_FIND_OPTIONS SetDefaultFindOptionsFlags(bool bMultiField, bool bOnlyCtiUsers)
		{
			// Base flags are always set; the two arguments can only add flags, never remove these.
			E_NETDATABASE_FIND_OPTIONS flags =	E_NETDATABASE_FIND_OPTIONS.ENDBF_OTHERDBS | 
												E_NETDATABASE_FIND_OPTIONS.ENDBF_PHONETICAL | 
												E_NETDATABASE_FIND_OPTIONS.ENDBF_MANUALSEARCH |
												E_NETDATABASE_FIND_OPTIONS.ENDBF_SORTBYDISPLAYNAME | 
												E_NETDATABASE_FIND_OPTIONS.ENDBF_USENOCACHE; 

			if(bMultiField)
			{
				flags |= E_NETDATABASE_FIND_OPTIONS.ENDBF_MULTIFIELDNAME;
			}
			if(bOnlyCtiUsers)
			{
				flags |= E_NETDATABASE_FIND_OPTIONS.ENDBF_ONLYCTISERVERUSERS;
			}

			//Set 
			bsFlags = flags;
			return flags;
		}

		/// <summary> 
		/// Set default databases to "UCServer"
		/// </summary>
		public void SetDefaultDatabaseNames()
		{
			if (slistDatabaseNames == null)
			{
				slistDatabaseNames = new List<string>();
			}
			// Replaces any earlier names, so the list holds exactly one entry afterwards.
			slistDatabaseNames.Clear();
            slistDatabaseNames.Add("UCServer");
        }

		/// <summary>
		/// Check if the objects are the same
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			bool isEqual = false;

			// The direct cast throws InvalidCastException for another type, and a null argument
			// throws NullReferenceException on the first field access. Only the ten string fields
			// are compared; flags, limits and lists are ignored.
			NetDatabaseFindOptions objNetDatabaseFindOptions = (NetDatabaseFindOptions)obj;
			if (sAreaCodeOrCity.Equals(objNetDatabaseFindOptions.sAreaCodeOrCity) &&
				sCompanyName.Equals(objNetDatabaseFindOptions.sCompanyName) &&
				sCustomerID.Equals(objNetDatabaseFindOptions.sCustomerID) &&
				sDepartment.Equals(objNetDatabaseFindOptions.sDepartment) &&
				sEMail.Equals(objNetDatabaseFindOptions.sEMail) &&
				sFirstName.Equals(objNetDatabaseFindOptions.sFirstName) &&
				sLastName.Equals(objNetDatabaseFindOptions.sLastName) &&
				sPhoneNo.Equals(objNetDatabaseFindOptions.sPhoneNo) &&
				sStreetAddress.Equals(objNetDatabaseFindOptions.sStreetAddress) &&
				sUser.Equals(objNetDatabaseFindOptions.sUser))
			{
				isEqual = true;
			}

			return isEqual;
		}

		/// <summary>
		/// Serve as a hash function.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Falls back to reference identity, so two instances that Equals treats as equal can
			// still hash differently in dictionaries and sets.
			return base.GetHashCode();
		}
	}
}
