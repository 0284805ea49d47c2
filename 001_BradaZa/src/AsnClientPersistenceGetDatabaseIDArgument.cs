/*
 * Represents an ASN.1 SEQUENCE with no known members, only an extension slot. Decode gathers any
 * components inside the sequence into extElem1, Encode writes them back with an optional SEQUENCE
 * header, and Print dumps them. An empty sequence decodes to a null extElem1 and encodes to empty
 * content, or to a bare header when explicitly tagged.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{	/// <summary>
	/// ASN.1 SEQUENCE class AsnClientPersistenceGetDatabaseIDArgument
	/// </summary>
	public class AsnClientPersistenceGetDatabaseIDArgument: Asn1Type
	{
		public Asn1OpenExt extElem1 = null;

		public AsnClientPersistenceGetDatabaseIDArgument() 
		{
			SetKey (_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool
explicitTagging, int implicitLength)
		{
			int decodeLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _dc_ = new Asn1BerDecodeContext(buffer, decodeLen);
			IntHolder lenHolder = new IntHolder();
			// Any content at all is taken as extension components, since there are no known tags
			// to check order against.
			if (!_dc_.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!_dc_.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// Matches the closing end-of-contents tag when the header read above gave the length
			// -9999.
			if (explicitTagging && decodeLen == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}


		public override int Encode(Asn1BerEncodeBuffer buffer, bool
explicitTagging)
		{
			int totalLen = 0;

			if (extElem1 != null) {
				int _len_ = extElem1.Encode(buffer, false);
				totalLen += _len_;
			}

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		}


		public override void Print(System.IO.TextWriter _out, string _varName, int
_level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // end of class AsnClientPersistenceGetDatabaseIDArgument
} // end of namespace BradaZa
