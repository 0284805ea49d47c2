/*
 * Maps a BER SEQUENCE whose one required component is a UTF8String location ID, followed by
 * optional extension elements. A plain .NET string can be passed to the constructor, which wraps
 * it in an Asn1UTF8String. Decode resets the fields, requires the string tag first, and collects
 * whatever follows into extElem1. Encode mirrors this in reverse order and returns the byte count.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public class AsnGetLocationInformationArgument : Com.Garlabex.Asn1.Runtime.Asn1Type
	{

		/// <summary>
		/// Required component; it must be non-null before Encode is called.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;
		
		public AsnGetLocationInformationArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnGetLocationInformationArgument (Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sLocationID_)
		{
			u8sLocationID = u8sLocationID_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		/// <summary>
		/// Convenience overload that wraps the given string; it has the same effect as the
		/// Asn1UTF8String overload.
		/// </summary>
		public AsnGetLocationInformationArgument (string u8sLocationID_)
		{
			u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String (u8sLocationID_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public void Init ()
		{
			u8sLocationID = null;
			extElem1 = null;
		}
		
		public override void Decode (Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int decLen = explicitTagging ? MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;
			// Init runs after the outer tag is read so that a reused instance keeps nothing from
			// an earlier decode.
			Init ();
			
			Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context = new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext (buffer, decLen);
			Com.Garlabex.Asn1.Runtime.IntHolder totalLen = new Com.Garlabex.Asn1.Runtime.IntHolder ();
			bool sawComponent;
			
			/* 1: u8sLocationID */
			sawComponent = context.MatchElemTag ((short)0x00, (short)0x00, 12, totalLen, false); 
			// Universal class, primitive form, number 12 is the UTF8String tag; if it is missing
			// at this position, the value is rejected as lacking its required field.
			if (sawComponent) {
				u8sLocationID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String ();
				u8sLocationID.Decode (buffer, true, totalLen.mValue);
            }
			else /* required component missing */
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException (buffer);
			
			
			// extension marker 
			if (!context.Expired()) {
				Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
				// Another UTF8String after the ID would be a duplicate root field, so it raises a
				// sequence-order error instead of being taken as an extension.
				if (tag.Equals((short) 0x00, (short) 0x00, 12))
					throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException ();
				/* Decode the open type extension element fields */
				extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt ();
				while (!(context.Expired()))
					extElem1.DecodeComponent (buffer);
			}
			
			else {
				extElem1 = null;
			}
			
			if (explicitTagging && decLen == -9999)
				MatchTag (buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
		
		/// <summary>
		/// The return value counts every byte written. For example, the ID "ab123" gives 0x0C 0x05
		/// plus 5 bytes, which is 7; with explicit tagging, 0x30 0x07 is added in front, giving 9.
		/// </summary>
		public override int Encode (Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodeLength = 0;
			
			if (extElem1 != null) {
				int extElem1_totalLen;
				// The extension elements are written without a tag of their own, because each one
				// already carries its own encoding.
				extElem1_totalLen = extElem1.Encode (buffer, false);
				encodeLength += extElem1_totalLen;
			}
			{
				int field_EncodedLength;
				field_EncodedLength = u8sLocationID.Encode (buffer, true);
				encodeLength += field_EncodedLength;
			}
			
			if (explicitTagging)
				encodeLength += buffer.EncodeTagAndLength (Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, encodeLength);
			return encodeLength;
		}
		
		/// <summary>
		/// Writes "name {", each non-null field one indentation level deeper, then a closing brace
		/// at the original level.
		/// </summary>
		public override void Print (System.IO.TextWriter _out, string _varName, int _level)
		{
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (u8sLocationID != null) {
				u8sLocationID.Print (_out, "u8sLocationID", _level + 1);
			}
			
			if (extElem1 != null) {
				extElem1.Print (_out, "extElem1", _level + 1);
			}
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
	
}
