/*
 * Maps a BER SEQUENCE whose one required component is a nested SEQUENCE holding
 * AsnLocationInformation2, with any trailing elements kept in an open extension container. Decode
 * resets the fields, decodes the required location data, and then moves every remaining element
 * inside the sequence bounds into extElem1. Encode emits the extension elements, then the location
 * data, then the outer tag, and returns the total length. Print skips null fields.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]

	public class AsnGetLocationInformation2Result: Com.Garlabex.Asn1.Runtime.Asn1Type
	{

        /// <summary>
        /// Required component; Encode uses it without a null check.
        /// </summary>
        public AsnLocationInformation2 asnLocationData;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
        
	
		
		public AsnGetLocationInformation2Result ()
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnGetLocationInformation2Result (AsnLocationInformation2 asnLocationData_)
        {
			asnLocationData = asnLocationData_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		
		public void Init ()
		{
			asnLocationData = null;
			extElem1 = null;
		}
		
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decLen = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			
			// The context limits decoding to decLen bytes, so Expired() becomes true once the
			// content of this SEQUENCE has been read.
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, decLen);
			Com.Garlabex.Asn1.Runtime.IntHolder totalLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
			bool sawComponent;
			
			/* 1: asnLocationData */
			sawComponent = context.MatchElemTag ((short)0x00, (short)0x20, 16, totalLen, false); 
			if (sawComponent) {
				asnLocationData = new AsnLocationInformation2 ();
				asnLocationData.Decode (buffer, true, totalLen.mValue);
            }
            else /* required component missing */
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
			
			
			// extension marker 
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short) 0x00, (short) 0x20, 16))
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
				/* Decode the open type extension element fields */
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
				// Every element left before the sequence end goes into the same open extension,
				// whatever its tag.
				while (!(context.Expired()))
					extElem1.DecodeComponent (buffer);
			}
			
			else {
				extElem1 = null;
			}
			
			// When MatchTag reported -9999, the content is terminated by an end-of-contents tag,
			// which must be consumed here so the buffer is positioned after this value.
			if (explicitTagging && decLen == -9999)
				MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
		
		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			
			// Components are written back to front, extensions first, so that they appear last in
			// the output; the tag and length are added only after the content size is known.
			if (extElem1 != null) {
				int extElem1_totalLen;
				extElem1_totalLen = extElem1.Encode (buffer, false);
				encodeLength += extElem1_totalLen;
			}
			{
				int field_EncodedLength;
				field_EncodedLength = asnLocationData.Encode (buffer, true);
				encodeLength += field_EncodedLength;
			}
			
			// For example, 20 content bytes get tag 0x30 and the one-byte length 0x14 in front of
			// them, so 22 is returned.
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			return encodeLength;
		}
		
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			if (asnLocationData != null)
			{
				asnLocationData.Print(_out, "asnLocationData", _level + 1);
			}

			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
	
}
