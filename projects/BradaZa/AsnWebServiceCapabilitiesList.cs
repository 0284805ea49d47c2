/*
 * Represents a SEQUENCE OF capability entries as an array and converts it to and from BER. Decode
 * reads fully tagged AsnWebServiceCapabilities values until the enclosing length is used up and
 * stores them in elements. Encode writes them last to first before the outer header, and Print
 * names each entry by index.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebServiceCapabilitiesList : Asn1Type
	{
		/// <summary>
		/// Null until set or decoded; Encode needs the array and each entry to be non-null.
		/// </summary>
		public AsnWebServiceCapabilities[] elements;

		public AsnWebServiceCapabilitiesList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceCapabilitiesList(int numRecords)
		{
			elements = new AsnWebServiceCapabilities[numRecords];
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebServiceCapabilitiesList(AsnWebServiceCapabilities[] elements_)
		{
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength);
			ArrayList _seqof = new ArrayList();
			Asn1BerDecodeContext _ctxtp = new Asn1BerDecodeContext(buffer, totalLength);
			int tlvLength = 0;
			while (!_ctxtp.Expired())
			{
				AsnWebServiceCapabilities _val = new AsnWebServiceCapabilities();
				// Each entry matches its own SEQUENCE tag, so the 0 length here is ignored.
				_val.Decode(buffer, explicitTagging: true, tlvLength);
				_seqof.Add(_val);
			}
			// Zero decoded entries give an empty array, not null.
			elements = new AsnWebServiceCapabilities[_seqof.Count];
			Asn1Util.ToArray(_seqof, elements);
			// For a length of -9999 the end-of-contents tag that closes the list is consumed.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			// Written from the last entry to the first, matching the reverse field order inside
			// each entry, before the header is added.
			for (int _i = elements.Length - 1; _i >= 0; _i--)
			{
				int encodedDataLength = elements[_i].Encode(buffer, explicitTagging: true);
				totalEncodedLength += encodedDataLength;
			}
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			if (elements != null)
			{
				for (int _i = 0; _i < elements.Length; _i++)
				{
					// Entries print at the caller's level as name[0], name[1] and so on; a null
					// array prints nothing.
					string _tmpStr = _varName + "[" + _i + "]";
					elements[_i].Print(_out, _tmpStr, _level);
				}
			}
		}
	}
}
