/*
 * Carries one required location-information SEQUENCE plus optional extension elements, and encodes
 * it to and decodes it from BER. Decode resets the fields, requires the location data as the first
 * element, throws an order error if another SEQUENCE tag follows, and hands every later element to
 * the open extension holder until the SEQUENCE's length is used up. Encode writes the extension
 * and then the location data, and adds the SEQUENCE header last only when explicitTagging is set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetLocationInformationMgmtArgument : Asn1Type{
		/// <summary>
		/// Required component. It must be set before Encode, which calls it unconditionally.
		/// </summary>
		public AsnLocationInformationMgmt asnLocationData;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetLocationInformationMgmtArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetLocationInformationMgmtArgument(AsnLocationInformationMgmt asnLocationData_){
			asnLocationData = asnLocationData_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			asnLocationData = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			// The location data is recognized by the universal constructed SEQUENCE tag. If it is
			// missing, the whole decode fails.
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				asnLocationData = new AsnLocationInformationMgmt ();	 
				asnLocationData.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// Extension elements may not reuse the root component's tag, so a second SEQUENCE
				// at this point is an ordering error.
				if (tag.Equals ((short) 0, 0+0x20, 16)){
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}  else {
				extElem1 = null;
			}
			// Consumes the end-of-contents marker that closes an explicit, indefinite-length
			// SEQUENCE.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC  );
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			if (extElem1 != null) {
				totalLen += extElem1.Encode (buffer, false);
			}

			// Example: 18 bytes of location data after 4 bytes of extension give 22. With
			// explicitTagging a 2-byte header is added, and 24 is returned.
			totalLen += asnLocationData.Encode (buffer, true);

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (asnLocationData != null) {
				asnLocationData.Print (_out, "asnLocationData", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}" );
      
		}
	}
}
