/*
 * Maps a BER-encoded SEQUENCE of ten required INTEGER and UTF8String fields, an optional nested
 * SEQUENCE and an open extension area to and from public fields. Decode first clears every field,
 * then matches each element strictly in declared order, throwing when a required one is absent. It
 * stores any remaining unknown elements in extElem1. Encode walks the same fields in reverse so
 * that the back-to-front buffer ends up in declared order, with the SEQUENCE header written last.
 * Print lists the non-null fields, and AsnCtiLineInfoList decodes and encodes arrays of this type.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;


namespace BradaZa {
	
	//----------------------------------------
	// ASN1 type AsnCtiLineInfo
	//----------------------------------------
	
	[ComVisibleAttribute(false)]
	public class AsnCtiLineInfo : Asn1Type  {
		/// <summary>
		/// The first ten fields are all required: Decode throws if any is missing, and Encode calls
		/// each one without a null check.
		/// </summary>
		public Asn1Integer iType;
		public Asn1Integer iLineOpenStatus;
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1UTF8String u8sDescriptor;
		public Asn1UTF8String u8sPhoneNumber;
		public Asn1UTF8String u8sLineLocationID;
		public Asn1Integer iLineFeatures;
		public Asn1Integer iForwardFeaturesPBX;
		public Asn1Integer iForwardFeaturesSERVER;
		public Asn1Integer iForwardFeaturesUSER;
		/// <summary>
		/// Optional nested SEQUENCE; the only defined field that may be null when encoding.
		/// </summary>
		public AsnOptionalParameters optionalParams;
		/// <summary>
		/// Elements found after all defined fields that carry none of their tags; null when there
		/// were none.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		public AsnCtiLineInfo()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		/// <summary>
		/// Full constructor; the overload below without optionalParams leaves it null, and Encode
		/// then omits it.
		/// </summary>
		public AsnCtiLineInfo(Asn1Integer iType_, Asn1Integer iLineOpenStatus_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sDescriptor_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sLineLocationID_, Asn1Integer iLineFeatures_, Asn1Integer iForwardFeaturesPBX_, Asn1Integer iForwardFeaturesSERVER_, Asn1Integer iForwardFeaturesUSER_, AsnOptionalParameters optionalParams_)
		{
			iType = iType_;
			iLineOpenStatus = iLineOpenStatus_;
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sDescriptor = u8sDescriptor_;
			u8sPhoneNumber = u8sPhoneNumber_;
			u8sLineLocationID = u8sLineLocationID_;
			iLineFeatures = iLineFeatures_;
			iForwardFeaturesPBX = iForwardFeaturesPBX_;
			iForwardFeaturesSERVER = iForwardFeaturesSERVER_;
			iForwardFeaturesUSER = iForwardFeaturesUSER_;
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		
		public AsnCtiLineInfo(Asn1Integer iType_, Asn1Integer iLineOpenStatus_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sDescriptor_, Asn1UTF8String u8sPhoneNumber_, Asn1UTF8String u8sLineLocationID_, Asn1Integer iLineFeatures_, Asn1Integer iForwardFeaturesPBX_, Asn1Integer iForwardFeaturesSERVER_, Asn1Integer iForwardFeaturesUSER_)
		{
			iType = iType_;
			iLineOpenStatus = iLineOpenStatus_;
			u8sLinePhoneNumber = u8sLinePhoneNumber_;
			u8sDescriptor = u8sDescriptor_;
			u8sPhoneNumber = u8sPhoneNumber_;
			u8sLineLocationID = u8sLineLocationID_;
			iLineFeatures = iLineFeatures_;
			iForwardFeaturesPBX = iForwardFeaturesPBX_;
			iForwardFeaturesSERVER = iForwardFeaturesSERVER_;
			iForwardFeaturesUSER = iForwardFeaturesUSER_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values: each Int64 becomes an Asn1Integer and each string an Asn1UTF8String,
		/// while optionalParams is stored as given.
		/// </summary>
		public AsnCtiLineInfo(System.Int64 iType_, System.Int64 iLineOpenStatus_, System.String u8sLinePhoneNumber_, System.String u8sDescriptor_, System.String u8sPhoneNumber_, System.String u8sLineLocationID_, System.Int64 iLineFeatures_, System.Int64 iForwardFeaturesPBX_, System.Int64 iForwardFeaturesSERVER_, System.Int64 iForwardFeaturesUSER_, AsnOptionalParameters optionalParams_)
		{
			iType = new Asn1Integer(iType_);
			iLineOpenStatus = new Asn1Integer(iLineOpenStatus_);
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sDescriptor = new Asn1UTF8String(u8sDescriptor_);
			u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			u8sLineLocationID = new Asn1UTF8String(u8sLineLocationID_);
			iLineFeatures = new Asn1Integer(iLineFeatures_);
			iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
			iForwardFeaturesSERVER = new Asn1Integer(iForwardFeaturesSERVER_);
			iForwardFeaturesUSER = new Asn1Integer(iForwardFeaturesUSER_);
			optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Same conversion without optionalParams, which stays null.
		/// </summary>
		public AsnCtiLineInfo(System.Int64 iType_, System.Int64 iLineOpenStatus_, System.String u8sLinePhoneNumber_, System.String u8sDescriptor_, System.String u8sPhoneNumber_, System.String u8sLineLocationID_, System.Int64 iLineFeatures_, System.Int64 iForwardFeaturesPBX_, System.Int64 iForwardFeaturesSERVER_, System.Int64 iForwardFeaturesUSER_)
		{
			iType = new Asn1Integer(iType_);
			iLineOpenStatus = new Asn1Integer(iLineOpenStatus_);
			u8sLinePhoneNumber = new Asn1UTF8String(u8sLinePhoneNumber_);
			u8sDescriptor = new Asn1UTF8String(u8sDescriptor_);
			u8sPhoneNumber = new Asn1UTF8String(u8sPhoneNumber_);
			u8sLineLocationID = new Asn1UTF8String(u8sLineLocationID_);
			iLineFeatures = new Asn1Integer(iLineFeatures_);
			iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
			iForwardFeaturesSERVER = new Asn1Integer(iForwardFeaturesSERVER_);
			iForwardFeaturesUSER = new Asn1Integer(iForwardFeaturesUSER_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		
		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from a previous decode;
		/// Decode calls it before reading anything.
		/// </summary>
		public void Init()
		{
			iType = null;
			iLineOpenStatus = null;
			u8sLinePhoneNumber = null;
			u8sDescriptor = null;
			u8sPhoneNumber = null;
			u8sLineLocationID = null;
			iLineFeatures = null;
			iForwardFeaturesPBX = null;
			iForwardFeaturesSERVER = null;
			iForwardFeaturesUSER = null;
			optionalParams = null;
			extElem1 = null;
		}
    
		public override void Decode (Asn1BerDecodeBuffer buffer, 
			                             bool explicitTagging, 
			                             int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is consumed here, and its length,
			// possibly indefinite, bounds the decode context; otherwise the caller passes the
			// length of contents whose tag it has already read.
			int sequenceLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			
			Init ();
			
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer,
			                               sequenceLength);
			IntHolder lenHolder = new IntHolder();
			{
        			// Universal tag 2 is INTEGER. Several consecutive fields share a tag, so
        			// position alone decides where a value lands: the first two INTEGERs become
        			// iType and then iLineOpenStatus.
        			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
						iType = new Asn1Integer();
						iType.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			// A sequence that stops after iType fails here with
        			// Asn1MissingRequiredException.
        			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
						iLineOpenStatus = new Asn1Integer();
						iLineOpenStatus.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			// Four UTF8String fields (universal tag 12) follow in turn; an INTEGER
        			// arriving where, say, the third string is expected throws
        			// Asn1MissingRequiredException.
        			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
						u8sLinePhoneNumber = new Asn1UTF8String();
						u8sLinePhoneNumber.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
						u8sDescriptor = new Asn1UTF8String();
						u8sDescriptor.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
						u8sPhoneNumber = new Asn1UTF8String();
						u8sPhoneNumber.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			if (context.MatchElemTag(0, 0, 12, lenHolder, false)) {
						u8sLineLocationID = new Asn1UTF8String();
						u8sLineLocationID.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			// Four more INTEGER fields close the required part, again assigned purely by
        			// position.
        			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
						iLineFeatures = new Asn1Integer();
						iLineFeatures.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
						iForwardFeaturesPBX = new Asn1Integer();
						iForwardFeaturesPBX.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
						iForwardFeaturesSERVER = new Asn1Integer();
						iForwardFeaturesSERVER.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			{
        			if (context.MatchElemTag(0, 0, 2, lenHolder, false)) {
						iForwardFeaturesUSER = new Asn1Integer();
						iForwardFeaturesUSER.Decode(buffer,true, lenHolder.mValue);
					}
					else {
        				throw new Asn1MissingRequiredException(buffer);
			        }
			
			     }
			// Constructed SEQUENCE tag (form value 32, number 16). If the next element has any
			// other tag, optionalParams stays null and no exception is raised.
			if (context.MatchElemTag(0,32, 16, lenHolder, false)) {
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer,true, lenHolder.mValue);
			}

			// A remaining element that uses the tag of a defined field (INTEGER, UTF8String or
			// SEQUENCE) is out of order and rejected. Elements with other tags are collected into
			// extElem1 until the sequence is exhausted.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				if ((nextTag.Equals(0, 0, 2) ||  
            		nextTag.Equals(0, 0, 12) ||  
            		nextTag.Equals(0,32, 16) )) {
					throw new Asn1SeqOrderException();
					}
			   	extElem1 = new Asn1OpenExt();
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
					}
				}
			else extElem1 = null;
			// An indefinite-length outer sequence ends with an end-of-contents marker, which is
			// consumed so that the buffer is left after this value.
			if (explicitTagging && sequenceLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag (buffer, Asn1Tag.EOC);
			}

		
		/// <summary>
		/// Encodes back to front: extensions first, then optionalParams when present, then the ten
		/// required fields from last to first, and finally the SEQUENCE tag and length. The result
		/// therefore reads in declared order. The returned total counts every byte written,
		/// including the header when explicitTagging is true.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLength = 0;
			int encodedLength;
			
			if (extElem1 != null) {
				encodedLength = extElem1.Encode(buffer,false);
				totalEncodedLength += encodedLength;    
			}
			if (optionalParams != null) {
				encodedLength = optionalParams.Encode(buffer,true);
				totalEncodedLength += encodedLength;    
			}
			// From here on each required field must be non-null, or a NullReferenceException is
			// thrown partway through, after some bytes are already in the buffer.
			encodedLength = iForwardFeaturesUSER.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = iForwardFeaturesSERVER.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = iForwardFeaturesPBX.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = iLineFeatures.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = u8sLineLocationID.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = u8sPhoneNumber.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = u8sDescriptor.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = u8sLinePhoneNumber.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = iLineOpenStatus.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			encodedLength = iType.Encode(buffer,true);
			totalEncodedLength += encodedLength;    
			
			if (explicitTagging) {
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
        /// <summary>
        /// Prints each non-null field one indent level deeper, in declared order, between a
        /// name-and-brace line and a closing brace at _level.
        /// </summary>
        public override void Print(TextWriter _out, System.String _varName, int _level)
        {
            Indent(_out, _level); _out.WriteLine(_varName + " {");
            if (iType != null) iType.Print(_out, "iType", _level+1);
            if (iLineOpenStatus != null) iLineOpenStatus.Print(_out, "iLineOpenStatus", _level+1);
            if (u8sLinePhoneNumber != null) u8sLinePhoneNumber.Print(_out, "u8sLinePhoneNumber", _level+1);
            if (u8sDescriptor != null) u8sDescriptor.Print(_out, "u8sDescriptor", _level+1);
            if (u8sPhoneNumber != null) u8sPhoneNumber.Print(_out, "u8sPhoneNumber", _level+1);
            if (u8sLineLocationID != null) u8sLineLocationID.Print(_out, "u8sLineLocationID", _level+1);
            if (iLineFeatures != null) iLineFeatures.Print(_out, "iLineFeatures", _level+1);
            if (iForwardFeaturesPBX != null) iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level+1);
            if (iForwardFeaturesSERVER != null) iForwardFeaturesSERVER.Print(_out, "iForwardFeaturesSERVER", _level+1);
            if (iForwardFeaturesUSER != null) iForwardFeaturesUSER.Print(_out, "iForwardFeaturesUSER", _level+1);
            if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
            if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
            Indent(_out, _level); _out.WriteLine("}");
        }
    }
	
	
} //namespace
