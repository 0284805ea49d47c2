/*
 * Represents a SEQUENCE with no required members that may still carry unknown elements, which
 * Decode collects into extElem1 until the decode context reaches the end of the sequence. Encode
 * writes only extElem1, when present, and then the SEQUENCE header, so an instance with extElem1
 * null encodes to a header with zero content length under explicit tagging, and to zero bytes
 * otherwise.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnDatabaseConnectorLogoffResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnDatabaseConnectorLogoffResult()
		{
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		public void Init()
		{
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer,
                                    bool explicitTagging,
                                    int implicitLength)
		{
			int sequenceLength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext ctxt = new Asn1BerDecodeContext(buffer, sequenceLength);

			IntHolder lenHolder = new IntHolder();
			// With no content left, extElem1 remains null rather than an empty extension object,
			// so Encode and Print skip it.
			if (!ctxt.Expired()){
				extElem1 = new Asn1OpenExt();
				while (!(ctxt.Expired())){
					extElem1.DecodeComponent (buffer);
				}
			}
			else extElem1 = null;

			if ((explicitTagging) && (sequenceLength == -9999))
				MatchTag(buffer, Asn1Tag.EOC);
		}


		public override int Encode(Asn1BerEncodeBuffer buffer,
                                   bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (extElem1 != null){
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}


			if (explicitTagging){
				totalLength += buffer.
					EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(System.IO.TextWriter _out,
                                   string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");

		} // Print

	} // AsnDatabaseConnectorLogoffResult
} // namespace
