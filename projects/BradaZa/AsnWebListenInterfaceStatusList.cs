/*
 * Represents a SEQUENCE OF interface status entries as an array and converts it to and from BER.
 * Decode keeps reading fully tagged AsnWebListenInterfaceStatus values until the enclosing length
 * runs out, then stores them in elements. Encode writes them last to first ahead of the outer
 * header, and Print names each one by index.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebListenInterfaceStatusList : Asn1Type
	{
		/// <summary>
		/// Null until set or decoded; Encode dereferences the array and each entry, so neither may
		/// be null.
		/// </summary>
		public AsnWebListenInterfaceStatus[] elements;

		public AsnWebListenInterfaceStatusList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebListenInterfaceStatusList(int numRecords)
		{
			elements = new AsnWebListenInterfaceStatus[numRecords];
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebListenInterfaceStatusList(AsnWebListenInterfaceStatus[] elements_)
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
				AsnWebListenInterfaceStatus _val = new AsnWebListenInterfaceStatus();
				// The explicitly tagged entry reads its own tag and length, so tlvLength, always
				// 0, is not used.
				_val.Decode(buffer, explicitTagging: true, tlvLength);
				_seqof.Add(_val);
			}
			// An empty list decodes to a zero-length array rather than null.
			elements = new AsnWebListenInterfaceStatus[_seqof.Count];
			Asn1Util.ToArray(_seqof, elements);
			// For a length of -9999 the closing end-of-contents tag is consumed so the buffer ends
			// after this list.
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			// Reverse order, as in the element's own Encode, with the SEQUENCE header written
			// after all entries.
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
					string _tmpStr = _varName + "[" + _i + "]";
					// Entries print at the same level as the caller, named list[0], list[1] and so
					// on.
					elements[_i].Print(_out, _tmpStr, _level);
				}
			}
		}
	}
}
