/*
 * Decodes, encodes and prints a BER SEQUENCE with one required component, a nested SEQUENCE
 * decoded as AsnStringPairList, followed by any number of extension elements. Decode first clears
 * the fields through Init, reads the required list, and then gathers everything left inside the
 * sequence bounds into extElem1. Encode writes the same parts back in reverse order and returns
 * the byte count, and Print dumps the non-null fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class AsnGetLocationIDsResult: Com.Garlabex.Asn1.Runtime.Asn1Type
    {

		/// <summary>
		/// Required root component; Encode calls it without a null check, so it must be set before
		/// encoding.
		/// </summary>
		public AsnStringPairList locationIDMD5ChecksumList;
		/// <summary>
		/// Holds every element found after the root component; it stays null when the sequence ends
		/// right after that component.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		
		public AsnGetLocationIDsResult ()
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnGetLocationIDsResult (AsnStringPairList locationIDMD5ChecksumList_)
		{
			locationIDMD5ChecksumList = locationIDMD5ChecksumList_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init ()
		{
			locationIDMD5ChecksumList = null;
			extElem1 = null;
		}
		
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is consumed here and its content length
			// is returned; otherwise the caller has already read the tag and passes the length in.
			int decLen = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, decLen);
			Com.Garlabex.Asn1.Runtime.IntHolder totalLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
			bool sawComponent;
			
			/* 1: locationIDMD5ChecksumList */ 
			sawComponent = context.MatchElemTag ((short)0x00, (short)0x20, 16, totalLen, false); 
			// Universal class, constructed form, number 16 is the SEQUENCE tag (identifier byte
			// 0x30); if it is missing here, decoding stops with the missing-required exception.
			if (sawComponent) {
				locationIDMD5ChecksumList = new AsnStringPairList ();
				locationIDMD5ChecksumList.Decode (buffer, true, totalLen.mValue);
            }
			else /* required component missing */
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
			
			// extension marker 
            if (!context.Expired())
            {
                Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
                // A second SEQUENCE at this point would be a repeated root component rather than
                // an extension, so it is rejected as out of order.
                if (tag.Equals((short)0x00, (short)0x20, 16))
                    throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
                /* Decode the open type extension element fields */
                extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
                while (!(context.Expired()))
                {
                    extElem1.DecodeComponent(buffer);
                }
            }
            
			else {
				extElem1 = null;
			}
			
			if (explicitTagging && decLen == -9999)
				MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
		
		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			
			if (extElem1 != null) {
				int extElem1_totalLen;
				extElem1_totalLen = extElem1.Encode (buffer, false);
				encodeLength += extElem1_totalLen;
			}
			{
				int field_EncodedLength;
				field_EncodedLength = locationIDMD5ChecksumList.Encode (buffer, true);
				encodeLength += field_EncodedLength;
			}
			
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			return encodeLength;
		}
		
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (locationIDMD5ChecksumList != null) {
				locationIDMD5ChecksumList.Print (_out, "locationIDMD5ChecksumList", _level + 1);
			}
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
	
}
