/*
 * Represents a SEQUENCE OF ICE server entries as a plain array and converts it to and from BER.
 * Decode reads entries until the enclosing length is used up, then copies them into elements.
 * Encode writes them last to first before the outer header, and Print lists each entry under an
 * indexed name.
 */
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnWebIceServerList : Asn1Type
	{
		/// <summary>
		/// Null until set or decoded; Encode needs the array and every entry in it to be non-null.
		/// </summary>
		public AsnWebIceServer[] elements;

		public AsnWebIceServerList()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebIceServerList(int numRecords)
		{
			elements = new AsnWebIceServer[numRecords];
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnWebIceServerList(AsnWebIceServer[] elements_)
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
				AsnWebIceServer _val = new AsnWebIceServer();
				// Each entry is decoded with its own SEQUENCE tag, so the 0 passed as length is
				// ignored by AsnWebIceServer.Decode.
				_val.Decode(buffer, explicitTagging: true, tlvLength);
				_seqof.Add(_val);
			}
			// Empty contents give a zero-length array, not null.
			elements = new AsnWebIceServer[_seqof.Count];
			Asn1Util.ToArray(_seqof, elements);
			if (explicitTagging && totalLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			// Entries are encoded from last to first, the same reverse order
			// AsnWebIceServer.Encode uses for its fields, with the outer header after them.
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
					// Entries print at the caller's level under names such as servers[0] and
					// servers[1]; a null array prints nothing.
					string _tmpStr = _varName + "[" + _i + "]";
					elements[_i].Print(_out, _tmpStr, _level);
				}
			}
		}
	}
}
