/*
 * Converts a sequence of attachment records to and from BER. Each element delegates to
 * AsnEMailAttachment. Decode grows a list until the sequence length is used up, and Encode writes
 * the elements from last to first.
 */
using System.Collections;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	using BradaZa;

	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnEMailAttachmentList : Asn1Type {
		
		public AsnEMailAttachment[] elements = null;
	
		public AsnEMailAttachmentList() {
			elements = null;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		/// <summary>
		/// Creates numRecords null slots. Every slot must be filled before Encode, because Encode
		/// dereferences each element.
		/// </summary>
		public AsnEMailAttachmentList(int numRecords) {
			elements = new AsnEMailAttachment[numRecords];
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public AsnEMailAttachmentList(AsnEMailAttachment[] elements_) {
			elements = elements_;
			SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
	
		public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging
		, int implicitLength) {
			int seqOfLen = - 9999;
			if (explicitTagging)
			seqOfLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else seqOfLen = implicitLength;
			ArrayList list = new ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqOfLen);
			// The 0 passed below has no effect, because each element is decoded with
			// explicitTagging true and reads its own SEQUENCE tag and length. Content with no
			// elements gives an empty array.
			int lenHolder = 0;
		
			while (!context.Expired()) {
				AsnEMailAttachment o = new AsnEMailAttachment();
				o.Decode(buffer, true, lenHolder);
				list.Add(o);
			}
			elements = new AsnEMailAttachment[list.Count];
			Asn1Util.ToArray(list, elements);
			if (explicitTagging && seqOfLen == Asn1Const.Asn1IndefiniteLength) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		public override int Encode
		(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int encodeLength = 0;
			int _enclen;
			// Going backwards keeps the elements in their original order, because the encode
			// buffer is filled from the back.
			for (int i = elements.Length - 1; i >= 0; i--) {
				_enclen = elements[i].Encode(buffer, true);
				encodeLength += _enclen;
			}
			if (explicitTagging) {
				encodeLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodeLength);
			}
			return encodeLength;
		}
	
		
		/// <summary>
		/// Prints no braces of its own. Each element is printed at the same level, named as
		/// _varName plus its index.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level) {
			if (elements != null) {
				for (int k = 0; k < elements.Length; k++) {
					string _subName = _varName + "[" + k + "]";
					elements[k].Print(_out, _subName, _level);
				}
			}
		}
	}
}
