/*
 * Builds the argument for counting journal entries: a BER SEQUENCE holding one required
 * AsnNetDatabaseJournalFindOptions, followed by optional extension elements. Decode reads the
 * options first, throwing Asn1MissingRequiredException if the first element is not a constructed
 * SEQUENCE. It then pours any remaining elements into extElem1. Encode emits them in reverse, and
 * Print shows both non-null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
	public class AsnGetJournalEntriesCountArgument : Asn1Type {
		public AsnNetDatabaseJournalFindOptions findOptions;
		public Asn1OpenExt extElem1;
		public AsnGetJournalEntriesCountArgument() {
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		public AsnGetJournalEntriesCountArgument(AsnNetDatabaseJournalFindOptions findOptions_) {
			this.findOptions = findOptions_;
			SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		public void Init() {
			findOptions = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
			int totalDecoded = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context;
			context = new Asn1BerDecodeContext(buffer, totalDecoded);
			IntHolder lenHolder = new IntHolder();
			// Tag class 0 with constructed form 32 and number 16 is the universal constructed
			// SEQUENCE that the nested options are encoded as.
			if (context.MatchElemTag(0,32,16,lenHolder,false)) {
				findOptions = new AsnNetDatabaseJournalFindOptions();
				findOptions.Decode(buffer,true,lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if ( tag.Equals(0x00,0x20,16) ) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;
			if (explicitTagging && totalDecoded == -9999)
				MatchTag(buffer, Asn1Tag.EOC);
		}
		/// <summary>
		/// findOptions is encoded with no null check, so it must be set. With extElem1 null and
		/// explicit tagging, the result is the options element plus the outer SEQUENCE header.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer,bool explicitTagging) {
			int totalEncoded = 0;
			int encodedLength;
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer,false);
				totalEncoded += encodedLength;
			}
			encodedLength = findOptions.Encode(buffer,true);
			totalEncoded += encodedLength;
			if (explicitTagging) {
				totalEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalEncoded);
			}
			return totalEncoded;
		}
		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out,_level);
			_out.WriteLine(_varName + " {");
			if (findOptions != null) findOptions.Print(_out, "findOptions", _level+1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
			Indent(_out,_level);
			_out.WriteLine("}");
		}
	}
}
