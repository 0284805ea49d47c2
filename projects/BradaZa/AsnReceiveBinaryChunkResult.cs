/*
 * Holds one chunk of a binary transfer reply, an octet string of data plus a completion flag, and
 * converts it to and from BER as a SEQUENCE that can carry an open extension. Decode reads the two
 * required elements in order and gathers any further elements into extElem1. For indefinite-length
 * input it also consumes the end-of-contents marker. Encode writes the same elements back to front
 * and then adds the SEQUENCE header, and Print writes whichever fields are set.
 */
namespace BradaZa
{
	using System;

	using Com.Garlabex.Asn1.Runtime;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnReceiveBinaryChunkResult : Asn1Type
	{
		public Asn1OctetString osChunkData;
		public Asn1Boolean bCompleted;
		/// <summary>
		/// Stays null unless Decode finds content after the two required elements, and Encode
		/// writes it only when it is set.
		/// </summary>
		public Asn1OpenExt extElem1 = null;

		public AsnReceiveBinaryChunkResult() {
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public AsnReceiveBinaryChunkResult(Asn1OctetString osChunkData_, Asn1Boolean bCompleted_) {
			osChunkData = osChunkData_;
			bCompleted = bCompleted_;
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public AsnReceiveBinaryChunkResult(byte[] osChunkData_, bool bCompleted_) {
			osChunkData = new Asn1OctetString(osChunkData_);
			bCompleted = new Asn1Boolean(bCompleted_);
			SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
		}

		public void Init()
		{
			osChunkData = null;
			bCompleted = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
                                   bool explicitTagging,
                                   int implicitLength)
		{
			int totalLen = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears every field so that values from an earlier Decode on the same object cannot
			// survive into this one.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();

			// Universal primitive tag 4 is OCTET STRING; if it is absent or out of place, decoding
			// fails as a missing required field.
			if (context.MatchElemTag(0, 0, 4, lenHolder, false)) {
				osChunkData = new Asn1OctetString();
				osChunkData.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
				bCompleted = new Asn1Boolean();
				bCompleted.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				throw new Asn1MissingRequiredException(buffer);
			}

			// Leftover content is extension data, but a tag of either root element here means a
			// repeated or misplaced field, so it is rejected.
			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				bool isNotOptional = (false
					|| tag.Equals(0, 0, 4)
					|| tag.Equals(0, 0, 1)
				);
				if (isNotOptional)
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}

			if (explicitTagging && totalLen == Asn1Tag.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
                                  bool explicitTagging)
		{
			int totalLen = 0;

			// Components are written in reverse of the decode order because the SEQUENCE header is
			// added after its contents and ends up in front. For 3 data bytes and true, the
			// contents take 5 + 3 = 8 bytes and the header 2, so 10 is returned.
			if (null != extElem1) {
				int len = extElem1.Encode(buffer, false);
				totalLen += len;
			}

			int seqLen;
			seqLen = bCompleted.Encode(buffer, true);
			totalLen += seqLen;

			seqLen = osChunkData.Encode(buffer, true);
			totalLen += seqLen;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		public override void Print(System.IO.TextWriter _out,
                                   string _varName,
                                   int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (osChunkData != null)
				osChunkData.Print(_out, "osChunkData", _level+1);

			if (bCompleted != null)
				bCompleted.Print(_out, "bCompleted", _level+1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level); _out.WriteLine("}");
		}
	} // AsnReceiveBinaryChunkResult
} // BradaZa
