/*
 * Maps a BER-encoded SEQUENCE holding one required UTF8String plus an open extension area to and
 * from fields. Decode clears the fields, reads the string, then gathers any trailing unknown
 * elements into extElem1. Encode writes the same parts in reverse and ends with the SEQUENCE
 * header. Print dumps the set fields as an indented block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
	
	//----------------------------------------
	// ASN1 type AsnCtiLineDropCallArgument
	//----------------------------------------
	
	[ComVisibleAttribute(false)]
	public class AsnCtiLineDropCallArgument : Asn1Type  {
		/// <summary>
		/// Required: Decode throws if it is absent, and Encode dereferences it without a null
		/// check, so it must be set before encoding.
		/// </summary>
		public Asn1UTF8String u8sLineDescriptor;
		/// <summary>
		/// Holds elements after the known field that this type does not define; null when there
		/// were none.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnCtiLineDropCallArgument()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public AsnCtiLineDropCallArgument(Asn1UTF8String u8sLineDescriptor_)
		{
			u8sLineDescriptor = u8sLineDescriptor_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public AsnCtiLineDropCallArgument(System.String u8sLineDescriptor_)
		{
			u8sLineDescriptor = new Asn1UTF8String(u8sLineDescriptor_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public void Init()
		{
			u8sLineDescriptor = null;
			extElem1 = null;
		}
    
		public override void Decode (Asn1BerDecodeBuffer buffer, 
			                             bool explicitTagging, 
			                             int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is consumed here and its length,
			// possibly indefinite, bounds the contents; otherwise the caller has already read the
			// tag and supplies the length.
			int sequenceLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
			                               sequenceLength);
			IntHolder lenHolder = new IntHolder();
			{
        			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
						u8sLineDescriptor = new Asn1UTF8String();
						u8sLineDescriptor.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Universal tag 12 is UTF8String; meeting it again after the field was read means
				// a repeated or misplaced element, not an extension, so it is rejected.
				if ((nextTag.Equals(0, 0, 12) )) {
					throw new Asn1SeqOrderException();
					}
			   	extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
					}
				}
			else extElem1 = null;
			if (explicitTagging && sequenceLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag (buffer, Asn1Tag.EOC);
			}

		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;
			
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer,false);
				totalEncodedLength += encodedLength;    
			}
			encodedLength = u8sLineDescriptor.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			
			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (u8sLineDescriptor != null) u8sLineDescriptor.Print(_out, "u8sLineDescriptor", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
	
	
} //namespace
