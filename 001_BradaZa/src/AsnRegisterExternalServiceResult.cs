using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	// Sequence - RegisterExternalServiceResult

	public class AsnRegisterExternalServiceResult : Asn1Type
	{
		// Constructors

		public AsnRegisterExternalServiceResult()
		{
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		// Fields

		public Asn1OpenExt extElem1;

		/**
		 * Initialize all ASN.1 fields and array elements to null.
		 */
		public void Init()
		{
			extElem1 = null;
		}

		/**
		 * Method to decode components of this type.
		 */
		public override void Decode(Asn1BerDecodeBuffer buffer,
									bool explicitTagging, int implicitLength)
		{
			// This result has no root components: any content present is taken as extension data.
			int totalLength = explicitTagging ?
							  MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();

			Asn1BerDecodeContext mySeq = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder aliLength = new IntHolder();

			// An empty SEQUENCE leaves extElem1 null, so a null field stands for "no content"
			// after a decode.
			if (!mySeq.Expired()) // check for extension
			{
				extElem1 = new Asn1OpenExt();
				while (!mySeq.Expired())
					extElem1.DecodeComponent(buffer);

			} else
				extElem1 = null;

			// With indefinite length, the end-of-contents marker has to be read to leave the
			// buffer correctly positioned.
			if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LEN)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/**
		 * Method to encode the components of this type.
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer,
								   bool explicitTagging)
		{
			int encodedLength = 0;
			int totalLength;

			if (extElem1 != null) // encode extension
			{
				totalLength = extElem1.Encode(buffer, false);
				encodedLength += totalLength;
			}

			// When extElem1 is null this encodes an empty SEQUENCE, whose tag and length bytes
			// make up the whole return value.
			if (explicitTagging) // Encode Sequence length
			{
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,
														   encodedLength);
			}

			return encodedLength;
		}

		/**
		 * Method to print this type.
		 */
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
