/*
 * Wraps a list of server status entries in an ASN.1 SEQUENCE, encoded with BER, with room for
 * trailing extension components. Decode requires the list as the first element, tagged as a
 * universal SEQUENCE, and hands it to AsnMCUServerStatusList.Decode; whatever follows goes into
 * extElem1. Encode writes the extension, then the list, then the outer SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class AsnMCUServerStatusArgument : Asn1Type {

		public AsnMCUServerStatusList listServers;
		public Asn1OpenExt extElem1;

		public AsnMCUServerStatusArgument()
		{
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public AsnMCUServerStatusArgument
			(AsnMCUServerStatusList listServers_)
		{

			listServers = listServers_;
			SetKey(_UC_Server_Access_Protocol_MCUValues._rtkey);
		}

		public void Init ()
		{
			listServers = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int tlvByteCount;
			if (!explicitTagging) tlvByteCount = implicitLength;
			else tlvByteCount = MatchTag(buffer, Asn1Tag.SEQUENCE);

			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder lengthDetMOSS004 = new IntHolder();

			// A missing or wrongly tagged list throws Asn1MissingRequiredException, so listServers
			// is never null after a successful decode.
			if (context.MatchElemTag(0, 32, 16, lengthDetMOSS004,false)) {
            
 			listServers = new AsnMCUServerStatusList();
 			listServers.Decode(buffer, true, lengthDetMOSS004.mValue);
			}
 			else{
			throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {

			Asn1Tag peekedTag = buffer.PeekTag();
			// A second SEQUENCE here would look like another list, so it is refused as out of
			// order rather than kept as an extension.
			if (peekedTag.Equals(0, 32, 16))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}



			} else {
			extElem1 = null;
			}
			if (explicitTagging && tlvByteCount == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int tlvByteCount = 0;


			if (extElem1 != null) {
			tlvByteCount += extElem1.Encode(buffer,false);
			}
			// listServers must be set, since a null list throws NullReferenceException when
			// encoding.
			int totalCount = listServers.Encode(buffer,true); tlvByteCount += totalCount;


			if (explicitTagging) {
				tlvByteCount +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, tlvByteCount);
			}
			return tlvByteCount;
		}

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{

			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (listServers != null) {
			   listServers.Print(_out, "listServers", _level + 1);
			}

			if (extElem1 != null) {
			   extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
