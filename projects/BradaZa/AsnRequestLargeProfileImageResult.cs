using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnRequestLargeProfileImageResult : Asn1Type {

		public Asn1Integer	iResult;
		public Asn1OctetString	sImageData;
		public Asn1UTF8String	u8sImageHash;
		public Asn1OpenExt	extElem1;

		public AsnRequestLargeProfileImageResult()
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// <para> Request Result for ProfileImage Requests </para>
		/// <para> in case the requester did specify an ImageHash it will be transfered only if the Image has changed. If image data is present the ImageHash needs to be present as well. An empty stream is valid and means that the requested user has no official image </para>
		/// </summary>
		public AsnRequestLargeProfileImageResult(Asn1Integer iResult_, Asn1OctetString sImageData_, Asn1UTF8String u8sImageHash_)
		{
			iResult = iResult_;
			sImageData = sImageData_;
			u8sImageHash = u8sImageHash_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// <para> Request Result for ProfileImage Requests </para>
		/// <para> in case the requester did specify an ImageHash it will be transfered only if the Image has changed. If image data is present the ImageHash needs to be present as well. An empty stream is valid and means that the requested user has no official image </para>
		/// </summary>
		public AsnRequestLargeProfileImageResult(Asn1Integer iResult_)
		{
			iResult = iResult_;
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// <para> Request Result for ProfileImage Requests </para> <p> in case the requester did specify an ImageHash it will
		///		  be transfered only if the Image has changed. If image data is present the ImageHash needs to be present as
		///		  well. An empty stream is valid and means that the requested user has no official image </p>
		/// </summary>
		public AsnRequestLargeProfileImageResult(long iResult_, byte[] sImageData_, String u8sImageHash_)
		{
			iResult = new Asn1Integer(iResult_);
			sImageData = new Asn1OctetString(sImageData_);
			u8sImageHash = new Asn1UTF8String(u8sImageHash_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// <para> Request Result for ProfileImage Requests </para> <p> in case the requester did specify an ImageHash it will
		///		  be transfered only if the Image has changed. If image data is present the ImageHash needs to be present as
		///		  well. An empty stream is valid and means that the requested user has no official image </p>
		/// </summary>
		public AsnRequestLargeProfileImageResult(long iResult_)
		{
			iResult = new Asn1Integer(iResult_);
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init() {
			iResult = null;
			sImageData = null;
			u8sImageHash = null;
			extElem1 = null;
		}

		/// <summary>
		/// iResult is a required universal INTEGER (tag 2). Image data [0] and hash [1] are
		/// optional context-specific implicit tags, so each is decoded with explicitTagging false.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int implicitLengthList = 
				explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : /* check and discard */
				implicitLength;

			Init();

			Asn1BerDecodeContext	context = new Asn1BerDecodeContext(buffer, implicitLengthList);
			IntHolder	lenHolder = new IntHolder();
			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {

				iResult = new Asn1Integer ();
				iResult.Decode(buffer, true, lenHolder.mValue);
			}
			else {
				Asn1MissingRequiredException excep = 
					new Asn1MissingRequiredException(buffer);
				
				throw excep; 
			}
			// An optional field that is absent stays null from Init, so callers must test for null
			// before use.
			if (context.MatchElemTag(128, 0, 0, lenHolder, true)) {

				sImageData = new Asn1OctetString ();
				sImageData.Decode(buffer, false, lenHolder.mValue);
			}
			if (context.MatchElemTag(128, 0, 1, lenHolder, true)) {

				u8sImageHash = new Asn1UTF8String ();
				u8sImageHash.Decode(buffer, false, lenHolder.mValue);
			}
			// A known tag appearing after the optional fields is out of order. Only unknown tags
			// are gathered as extensions.
			if (!context.Expired()) {
				Asn1Tag peekedTag = buffer.PeekTag ();
				if (peekedTag.Equals (0, 0, 2) || peekedTag.Equals (128, 0, 0) || peekedTag.Equals (128, 0, 1)) {
					throw new Asn1SeqOrderException() ; 
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else {
				extElem1 = null;
			}
			// An indefinite-length outer SEQUENCE ends with an end-of-contents marker, which is
			// consumed so the buffer is left after this value.
			if (explicitTagging && implicitLengthList == Asn1Type.INDEFINITE_LENGTH) 
				MatchTag (buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Written backwards: extensions, [1] hash, [0] data, then iResult. Each implicit field
		/// writes its content first, then its own tag and length; for example, 5 content bytes get
		/// the header [0] length 5.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalEncodedLength = 0;		
			int encodedLength;

			if (extElem1 != null) {
				encodedLength = extElem1.Encode (buffer, false);
				totalEncodedLength += encodedLength;
			}
			if (u8sImageHash != null) {
				encodedLength = u8sImageHash.Encode (buffer, false);
				totalEncodedLength += encodedLength;
				totalEncodedLength += buffer.EncodeTagAndLength(128, 0, 1, encodedLength);
			}

			// A non-null but empty octet string is still encoded, as [0] with length 0, and stays
			// distinct from an absent field.
			if (sImageData != null) {
				encodedLength = sImageData.Encode (buffer, false);
				totalEncodedLength += encodedLength;
				totalEncodedLength += buffer.EncodeTagAndLength(128, 0, 0, encodedLength);
			}

			encodedLength = iResult.Encode (buffer, true);
			totalEncodedLength += encodedLength;

			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			return totalEncodedLength;
		}

		public override void Print(TextWriter _out, String _varName, int _level) {
		    Indent(_out, _level); _out.WriteLine(_varName + " {");
			if (iResult != null) {
				iResult.Print (_out, "iResult", _level + 1);
			}
			if (sImageData != null) {
				sImageData.Print (_out, "sImageData", _level + 1);
			}
			if (u8sImageHash != null) {
				u8sImageHash.Print (_out, "u8sImageHash", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent(_out, _level); _out.WriteLine("}");
		}
	}
}

/* end of file software/V4/generated/AsnRequestLargeProfileImageResult.cs */
