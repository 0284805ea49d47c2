/*
 * Converts between an object and a BER-encoded SEQUENCE that holds one required list followed by
 * any extension elements. Decode resets the fields through Init, reads the list under the
 * universal constructed SEQUENCE tag, refuses a second such tag, and collects whatever else lies
 * inside the SEQUENCE into the open extension. Encode runs in the opposite order: extension first,
 * then the list, then the SEQUENCE header that covers both. Print writes out whichever fields are
 * set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{

	[ComVisible(false)]

	public class AsnMgmtSetLicenseGenuineStatusArgument : Asn1Type{
		/// <summary>
		/// Required component. Encode calls it without a null check, so it must be assigned before
		/// encoding.
		/// </summary>
		public AsnStringPairList genuineInfos;

		public Asn1OpenExt extElem1;

		public AsnMgmtSetLicenseGenuineStatusArgument(){
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		public AsnMgmtSetLicenseGenuineStatusArgument(AsnStringPairList genuineInfos_){
			genuineInfos = genuineInfos_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			genuineInfos = null;

			extElem1     = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,  bool explicitTagging, int implicitLength ) 
		{
			int  len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE  ) : implicitLength;
			Init();
			// The context measures against this SEQUENCE's length, which lets Expired tell when
			// its contents have all been read.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder totalLen = new IntHolder ();
			if (context.MatchElemTag ((short) 0, 0+0x20, 16, totalLen, false)){

				genuineInfos = new AsnStringPairList ();	 
				genuineInfos.Decode (buffer, true, totalLen.mValue);

			} else {
				throw new Asn1MissingRequiredException (buffer);
			}
			if (!context.Expired ()){
				Asn1Tag tag = buffer.PeekTag ();


				// Another SEQUENCE tag here would repeat the root component, so it is rejected
				// instead of being treated as an extension.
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
			// An indefinite-length SEQUENCE ends with an end-of-contents marker. Matching it
			// leaves the buffer on the next element.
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

			totalLen += genuineInfos.Encode (buffer, true);

			if (explicitTagging) {
				// Example: with no extension and a list that encodes to 10 bytes, the header adds
				// a tag byte and a short-form length byte, so 12 is returned.
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE  , totalLen );
			}
			return totalLen;

		}

		public override void  Print(TextWriter _out, String _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (genuineInfos != null) {
				genuineInfos.Print (_out, "genuineInfos", _level+1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine ("}" );
      
		}
	}
}
