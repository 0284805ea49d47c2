/*
 * Maps a result SEQUENCE made of one required list of UTF-8 strings and optional trailing
 * extension elements to and from BER. Decode clears both fields, requires the list as the first
 * element, refuses a repeated list tag, and absorbs everything after it into the extension holder
 * until the SEQUENCE's length runs out. Encode adds the extension and then the list before
 * wrapping them in a SEQUENCE header, and the returned count includes every byte written.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetLicenseGenuineStatusResult : Asn1Type{
		/// <summary>
		/// Required component. A null value here makes Encode fail when it dereferences the field.
		/// </summary>
		public UTF8StringList u8slistUpdateLicenseCodes;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetLicenseGenuineStatusResult(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetLicenseGenuineStatusResult(UTF8StringList u8slistUpdateLicenseCodes_){
			u8slistUpdateLicenseCodes = u8slistUpdateLicenseCodes_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			u8slistUpdateLicenseCodes = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			// Tag class 0 with the 0x20 constructed bit and number 16 is the universal SEQUENCE
			// tag. If it is missing, decoding stops with a missing-required error.
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				u8slistUpdateLicenseCodes = new UTF8StringList ();	 
				u8slistUpdateLicenseCodes.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// Any extension data has to follow the root component. A second list tag at this
				// point means the elements are out of order.
				if (tag.Equals ((short) 0, 0+0x20, 16)){
					throw new Asn1SeqOrderException ();
				}

				// Each DecodeComponent call takes one element, and the loop runs until the
				// enclosing length is used up.
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			}  else {
				extElem1 = null;
			}
			// Only an explicit tag with indefinite length leaves an end-of-contents marker that
			// this method must read.
			if (explicitTagging && len == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag (buffer, Asn1Tag.EOC  );
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			if (extElem1 != null) {
				// The extension is passed false for explicitTagging, so no SEQUENCE header is
				// added around the extension elements.
				totalLen += extElem1.Encode (buffer, false);
			}

			totalLen += u8slistUpdateLicenseCodes.Encode (buffer, true);

			if (explicitTagging) {
				// The header length is the sum of the component bytes written above. For example,
				// 5 bytes of extension plus 20 bytes of list give 25, and adding the 2-byte header
				// returns 27.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (u8slistUpdateLicenseCodes != null) {
				u8slistUpdateLicenseCodes.Print (_out, "u8slistUpdateLicenseCodes", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}" );
      
		}
	}
}
