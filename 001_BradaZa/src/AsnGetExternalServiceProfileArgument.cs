/*
 * Maps a BER SEQUENCE to and from objects: a version INTEGER, a token UTF8String, an optional
 * flags INTEGER under context tag [0], and an open extension. Decode reads the fields in that
 * order and gathers any trailing unknown elements into extElem1. Encode writes them in reverse,
 * and Print dumps the non-null fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
	public class AsnGetExternalServiceProfileArgument : Asn1Type {
		public Asn1Integer iVersion;
		public Asn1UTF8String u8sToken;
		public Asn1Integer iFlags;
		public Asn1OpenExt extElem1;
		/// <summary>
		/// Every constructor calls SetKey with the same key. The overloads taking long and string
		/// wrap the values in runtime types, and the two-argument forms leave iFlags null so Encode
		/// omits it.
		/// </summary>
		public AsnGetExternalServiceProfileArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public AsnGetExternalServiceProfileArgument(Asn1Integer iVersion_,Asn1UTF8String u8sToken_,Asn1Integer iFlags_) {
			this.iVersion = iVersion_;
			this.u8sToken = u8sToken_;
			this.iFlags = iFlags_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public AsnGetExternalServiceProfileArgument(Asn1Integer iVersion_,Asn1UTF8String u8sToken_) {
			this.iVersion = iVersion_;
			this.u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public AsnGetExternalServiceProfileArgument(long iVersion_,string u8sToken_,long iFlags_) {
			this.iVersion = new Asn1Integer(iVersion_);
			this.u8sToken = new Asn1UTF8String(u8sToken_);
			this.iFlags = new Asn1Integer(iFlags_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		public AsnGetExternalServiceProfileArgument(long iVersion_,string u8sToken_) {
			this.iVersion = new Asn1Integer(iVersion_);
			this.u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		/// <summary>
		/// Clears all fields so a decoded instance keeps nothing from an earlier Decode call.
		/// </summary>
		public void Init() {
			iVersion = null;
			u8sToken = null;
			iFlags = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
			// With explicit tagging, the outer SEQUENCE tag is matched here and its length read;
			// otherwise the caller's implicitLength bounds the fields.
			int totalDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context;
			context = new Asn1BerDecodeContext(buffer, totalDecoded);
			IntHolder lenHolder = new IntHolder();
			if (context.MatchElemTag(0,0,2,lenHolder,false)) {
				iVersion = new Asn1Integer();
				iVersion.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag(0,0,12,lenHolder,false)) {
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// iFlags is optional and carries context tag [0] in place of the INTEGER tag, so it is
			// decoded with explicit tagging off. If the next tag differs, iFlags stays null and
			// decoding moves on.
			if (context.MatchElemTag(0x80,0,0,lenHolder,true)) {
				iFlags = new Asn1Integer();
				iFlags.Decode(buffer,false,lenHolder.mValue);
			}
			// Bytes left inside the sequence after the known fields must be extensions. A tag
			// matching one of the root fields means elements arrived out of order, so
			// Asn1SeqOrderException is thrown.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if ( tag.Equals(0x00,0x00,2) ||
					 tag.Equals(0x00,0x00,12) ||
					 tag.Equals(0x80,0x00,0) ) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			// When MatchTag returned -9999 for an explicit outer tag, a closing EOC tag is
			// consumed as well.
			if (explicitTagging && totalDecoded == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		/// <summary>
		/// Fields are written last first and the SEQUENCE header after its contents, so the buffer
		/// is filled from the end backward. The returned total counts every byte written, header
		/// included. iVersion and u8sToken are encoded without a null check and must be set.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int totalEncoded = 0;
			int encodedLength;
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer,false);
				totalEncoded += encodedLength;
			}
			if (iFlags != null) {
				encodedLength = iFlags.Encode(buffer,false);
				totalEncoded += encodedLength;
				// The [0] header is added after the INTEGER content and uses the content length
				// alone. For example, one content byte returns encodedLength 1, the header adds 2,
				// and the element totals 3 bytes.
				totalEncoded += buffer.EncodeTagAndLength(0x80,0,0,encodedLength);
			}
			encodedLength = u8sToken.Encode(buffer,true);
			totalEncoded += encodedLength;
			encodedLength = iVersion.Encode(buffer,true);
			totalEncoded += encodedLength;
			if (explicitTagging) {
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncoded);
			}
			return totalEncoded;
		}
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out,_level);
			_out.WriteLine(_varName + " {");
			if (iVersion != null) iVersion.Print(_out, "iVersion", _level+1);
			if (u8sToken != null) u8sToken.Print(_out, "u8sToken", _level+1);
			if (iFlags != null) iFlags.Print(_out, "iFlags", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out,_level);
			_out.WriteLine("}");
		}
	}
}
