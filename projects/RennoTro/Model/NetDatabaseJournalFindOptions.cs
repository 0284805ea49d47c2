using System;
using System.Collections.Generic;
using BradaZa;
using IxmeRen;

// *********** 
// ** Journal
// *********** 

namespace RennoTro.Model
{
	/// <summary>
	/// Not cloneable, unlike the other option classes.
	/// </summary>
	public class NetDatabaseJournalFindOptions
	{
		/// <summary>
		/// Use this organisation name to search for
		/// value=Empty -> matching all
		/// </summary>
		public string sCompanyName = "";
		/// <summary>
		/// Use this contact name to search for
		/// value=Empty -> matching all
		/// </summary>
		public string sContactName = "";
		public string sFilterText = "";

		/// <summary>
		/// List of line user names to search for
		/// </summary>
		public List<string> slistLineUserNames = new List<string>();
		
		/// <summary>
		/// List of phone numbers to search for
		/// </summary>
		public List<string> slistPhoneNumber = new List<string>();

		/// <summary>
		/// Use this start time as interval Start. See dateStartTimeTo.
		/// </summary>
		public DateTime dateStartTimeFrom = DateTime.MinValue;
		/// <summary>
		/// Use this start time as interval Stop. See dateStartTimeFrom.
		/// </summary>
		public DateTime dateStartTimeTo = DateTime.MinValue;

		/// <summary>
		/// Flags for specific filters. Use E_JOURNAL_FILTER_FLAGS
		/// </summary>
		public E_JOURNAL_FILTER_FLAGS bsFlags;

		/// <summary>
		/// Maximum number of entries to receive
		/// -1 -> no limit
		/// </summary>
		public Int64 lMaxNumEntries = -1;

		/// <summary>
		/// Optional parameters
		/// </summary>
		OptionalParameters optionalParams = new OptionalParameters();

		/// <summary>
		/// Initializes a new instance of the <see cref="NetDatabaseJournalFindOptions"/> class.
		/// </summary>
		public NetDatabaseJournalFindOptions()
		{
		}

		/// <summary>
		/// Gets an ASN object.
		/// </summary>
		/// <returns></returns>
		internal AsnNetDatabaseJournalFindOptions GetAsnObject()
		{
			AsnNetDatabaseJournalFindOptions obj = new AsnNetDatabaseJournalFindOptions();
			// -1 is sent unchanged and means no limit.
			obj.iMaxNumEntries = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lMaxNumEntries);
			// DateTime.MinValue, the default, converts to an OA date of 0 (30 Dec 1899), so an
			// unset interval goes out as that date.
			obj.stStartTimeFrom = new AsnSystemTime(dateStartTimeFrom.ToOADate());
			obj.stStartTimeTo = new AsnSystemTime(dateStartTimeTo.ToOADate());
			obj.u8sCompanyName = IxmeRen.Common.EnsureAsn1String(sCompanyName);
			obj.u8sContactName = IxmeRen.Common.EnsureAsn1String(sContactName);
			obj.u8sFilterText = IxmeRen.Common.EnsureAsn1String(sFilterText);
			obj.u8slistLineUserNames = Common.StringListToASN1(slistLineUserNames);
			obj.u8slistPhoneNumber = Common.StringListToASN1(slistPhoneNumber);
			// The flags enum fills the low 32 bits of the bit string, bit 0 first; any value above
			// 32 bits is cut off by the Int32 cast.
			obj.bsFlags = new AsnNetDatabaseJournalFilterFlags(new System.Collections.BitArray(new int[] { (Int32)bsFlags }));

			return obj;
		}
	}
}
