/*
 * Maps a BER-encoded SEQUENCE holding one required BOOLEAN plus an open extension area to and from
 * fields. Decode resets the fields, reads the flag, then collects trailing unrecognised elements
 * into extElem1. Encode emits extensions first, then the flag, then the SEQUENCE header, so the
 * buffer is filled back to front.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
	
	//----------------------------------------
	// ASN1 type AsnCtiLineDropCallResult
	//----------------------------------------
	
	[ComVisibleAttribute(false)]
	public class AsnCtiLineDropCallResult : Asn1Type  {
		public Asn1Boolean bSuccess;
		public Asn1OpenExt extElem1;
		
		public AsnCtiLineDropCallResult()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public AsnCtiLineDropCallResult(Asn1Boolean bSuccess_)
		{
			bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiLineDropCallResult(System.Boolean bSuccess_)
		{
			bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		
		public void Init()
		{
			bSuccess = null;
			extElem1 = null;
		}
    
		public override void Decode (Asn1BerDecodeBuffer buffer, 
			                             bool explicitTagging, 
			                             int implicitLength)
		{
			int sequenceLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
			                               sequenceLength);
			IntHolder lenHolder = new IntHolder();
			{
        			// Universal tag 1 is BOOLEAN; if the first element carries another tag, the
        			// required flag counts as missing and decoding stops with an exception.
        			if (context.MatchElemTag(0, 0, 1, lenHolder, false)) {
						bSuccess = new Asn1Boolean();
						bSuccess.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			// Bytes left inside the sequence after the flag: a second BOOLEAN is rejected as out
			// of order, and anything else is kept as extensions until the sequence length is used
			// up.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(0, 0, 1) )) {
					throw new Asn1SeqOrderException();
					}
			   	extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
					}
				}
			else extElem1 = null;
			// An indefinite-length sequence ends with an end-of-contents marker, which must be
			// consumed so the buffer is left positioned after this value.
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
			// Throws a NullReferenceException if bSuccess was never set, as after the
			// parameterless constructor.
			encodedLength = bSuccess.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			
			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
	
	
} //namespace
