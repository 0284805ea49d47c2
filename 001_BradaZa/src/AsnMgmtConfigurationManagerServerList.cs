/*
 * Converts a list of server items to and from BER as a SEQUENCE OF, keeping the items in a plain
 * array. Decode reads items until the enclosing length is used up, Encode writes them from last to
 * first under one header, and Print lists each item on its own under an indexed name.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	public class AsnMgmtConfigurationManagerServerList : Asn1Type {
		public AsnMgmtConfigurationManagerServerListItem[] elements;

		public AsnMgmtConfigurationManagerServerList() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Every slot starts null and must be filled before Encode, which calls Encode on each
		/// entry.
		/// </summary>
		public AsnMgmtConfigurationManagerServerList(int numRecords) {
			elements = new AsnMgmtConfigurationManagerServerListItem[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtConfigurationManagerServerList(AsnMgmtConfigurationManagerServerListItem[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			ArrayList vec = new ArrayList ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			AsnMgmtConfigurationManagerServerListItem elem;
			int lenHolder = 0;
			while (!context.Expired())
			{
				elem = new AsnMgmtConfigurationManagerServerListItem ();
				// Each item is decoded with explicit tagging, so it reads its own tag and length,
				// and the zero passed here is not used.
				elem.Decode (buffer, true, lenHolder);
				vec.Add (elem);
			}
			// Empty content gives a zero-length array, not null.
			elements = new AsnMgmtConfigurationManagerServerListItem[vec.Count];
			Asn1Util.ToArray ((ICollection)(vec), (object[])(elements));
			if (explicitTagging && len == -9999) {
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalSize = 0;
			int size;
			for (int elemInd1 = elements.Length-1; elemInd1 >= 0; elemInd1--) {
				size = elements [elemInd1].Encode (buffer, true);
				totalSize += size;
			}
			if (explicitTagging) {
				totalSize += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalSize);
			}
			return totalSize;
		}

		public override void Print (TextWriter _out, string _varName, int _level) {
			if (elements != null)
			{
				for (int elemInd1 = 0; elemInd1 < elements.Length; elemInd1++) {
					// For a list printed as "servers" with two items, the names are "servers[0]"
					// and "servers[1]". They are printed at the same level, with no enclosing
					// braces.
					String _varName_elemInd1 = _varName + "[" + elemInd1.ToString() + "]";
					(elements [elemInd1]).Print (_out, _varName_elemInd1, _level);
				}
			}
		}
	} // AsnMgmtConfigurationManagerServerList
} // BradaZa
