/*
 * Holds task search filters and converts them into AsnNetDatabaseTaskFindOptions. The flags become
 * a BitArray, the dates become OLE Automation values, and the owner names become a UTF-8 list
 * sized to their count, or null when the list is null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
	// *********** 
	// ** Task
	// *********** 

	public class NetDatabaseTaskFindOptions
	{
		public E_TASK_FILTER_FLAGS bsFlags;

		public Int64 lMaxNumEntries;

		public DateTime dateStartDateFrom;

		public DateTime dateStartDateTo;

		public List<string> sListOwnerNames = new List<string>();


		/// <summary>
		/// Initializes a new instance of the <see cref="NetDatabaseTaskFindOptions"/> class.
		/// </summary>
        public NetDatabaseTaskFindOptions()
		{ 
        }

		/// <summary>
		/// Gets an ASN object.
		/// </summary>
		/// <returns></returns>
		internal AsnNetDatabaseTaskFindOptions GetAsnObject()
		{
			// A BitArray built from one int has 32 bits, with index i equal to bit i of the flags
			// value. For example, a value of 5 sets indexes 0 and 2.
			AsnNetDatabaseTaskFindFlags flags = new AsnNetDatabaseTaskFindFlags(new System.Collections.BitArray( new int[] { (Int32)bsFlags }));

			//Create classes
			AsnNetDatabaseTaskFindOptions obj = null;
            
			if (sListOwnerNames == null)
			{
				obj = new AsnNetDatabaseTaskFindOptions(
					flags,
					lMaxNumEntries,
					dateStartDateFrom.ToOADate(),
					dateStartDateTo.ToOADate(),
					null);
			}
			else
			{
				obj = new AsnNetDatabaseTaskFindOptions(
					flags,
					lMaxNumEntries,
					dateStartDateFrom.ToOADate(),
					dateStartDateTo.ToOADate(),
					new UTF8StringList(sListOwnerNames.Count));

				// tsloop fills the slots preallocated from sListOwnerNames.Count, one name per
				// slot, in list order.
				int tsloop = 0;
				foreach( string zsLede in sListOwnerNames )
				{
					Com.Garlabex.Asn1.Runtime.Asn1UTF8String ts = IxmeRen.Common.EnsureAsn1String( zsLede );
					obj.u8slistOwnerNames.elements[tsloop] = ts;
					tsloop ++;
				}

            }

            return obj;
        }
	}
}
