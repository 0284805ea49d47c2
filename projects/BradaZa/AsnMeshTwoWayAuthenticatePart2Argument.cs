/*
 * Holds the seven required values of a BER SEQUENCE (five UTF8String fields and two INTEGER fields
 * in a fixed order) plus any trailing extension elements, and converts them to and from BER.
 * Decode first clears every field through Init. It then reads each required element in declared
 * order, throwing if one is missing, and gathers whatever is left in the sequence into extElem1.
 * Encode writes the same elements in reverse order, extensions first, and adds the SEQUENCE tag
 * and length last, once the content length is known. Print writes an indented, brace-delimited
 * dump of whichever fields are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    /// <summary>
    /// The attribute keeps the class hidden from COM; the class overrides Asn1Type's Decode, Encode
    /// and Print for one SEQUENCE.
    /// </summary>
    [ComVisibleAttribute(false)]
	public class AsnMeshTwoWayAuthenticatePart2Argument : Asn1Type {
		/// <summary>
		/// Leaves every field null, so this is the form to create before calling Decode; calling
		/// Encode on it as it is throws NullReferenceException at the first required field.
		/// </summary>
		public AsnMeshTwoWayAuthenticatePart2Argument ()
		 {
			SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
		}
		
		/// <summary>
		/// Stores the given wrapper objects by reference, so later changes to them show through
		/// here. Null arguments are accepted but make Encode fail, and extElem1 stays null, so no
		/// extensions are encoded.
		/// </summary>
		public AsnMeshTwoWayAuthenticatePart2Argument 
			(Asn1UTF8String u8sMeshID_,
			 Asn1UTF8String u8sPasswordHash_,
			 Asn1UTF8String u8sMeshNodeID_,
			 Asn1UTF8String u8sComputerNameFQDN_,
			 Asn1Integer iListenPort_,
			 Asn1UTF8String u8sClientVersion_,
			 Asn1Integer iCertChainVerifyReturn_)
		{
			u8sMeshID = u8sMeshID_;
			u8sPasswordHash = u8sPasswordHash_;
			u8sMeshNodeID = u8sMeshNodeID_;
			u8sComputerNameFQDN = u8sComputerNameFQDN_;
			iListenPort = iListenPort_;
			u8sClientVersion = u8sClientVersion_;
			iCertChainVerifyReturn = iCertChainVerifyReturn_;
			SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
		}
		
		/// <summary>
		/// Wraps plain .NET values in new ASN.1 objects; no range check is made here, so for
		/// example a listen port of 70000 is accepted as it is.
		/// </summary>
		public AsnMeshTwoWayAuthenticatePart2Argument 
			(String u8sMeshID_,
			 String u8sPasswordHash_,
			 String u8sMeshNodeID_,
			 String u8sComputerNameFQDN_,
			 Int64 iListenPort_,
			 String u8sClientVersion_,
			 Int64 iCertChainVerifyReturn_)
		{
			u8sMeshID = new Asn1UTF8String (u8sMeshID_);
			u8sPasswordHash = new Asn1UTF8String (u8sPasswordHash_);
			u8sMeshNodeID = new Asn1UTF8String (u8sMeshNodeID_);
			u8sComputerNameFQDN = new Asn1UTF8String (u8sComputerNameFQDN_);
			iListenPort = new Asn1Integer (iListenPort_);
			u8sClientVersion = new Asn1UTF8String (u8sClientVersion_);
			iCertChainVerifyReturn = new Asn1Integer (iCertChainVerifyReturn_);
			SetKey (_UC_Server_Access_Protocol_MeshValues._rtkey);
		}
		 
		/// <summary>
		/// Resets all eight fields, extElem1 included, so that a Decode that throws part way leaves
		/// no values from an earlier decode mixed with new ones.
		/// </summary>
		public void Init ()
		 {
			u8sMeshID = null;
			u8sPasswordHash = null;
			u8sMeshNodeID = null;
			u8sComputerNameFQDN = null;
			iListenPort = null;
			u8sClientVersion = null;
			iCertChainVerifyReturn = null;
			extElem1 = null;
		}
		
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		 {
			// With explicit tagging the outer SEQUENCE tag is read here and its length is used;
			// otherwise the caller has already consumed the tag and passes the length in. A result
			// of -9999 marks indefinite length, which is handled at the end of the method.
			int len = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init ();
			// The context is built over len so that Expired can later report whether any content
			// of this sequence remains.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);

			// One holder is reused for every element and is refilled by each MatchElemTag call
			// before the matching Decode reads it.
			IntHolder lenHolder = new IntHolder ();
			// Elements are matched strictly in declared order. Every field is required, so an
			// element that is missing or out of place throws Asn1MissingRequiredException rather
			// than being skipped.
			bool u8sMeshID_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sMeshID_present_flag) {
				u8sMeshID = new Asn1UTF8String ();
				u8sMeshID.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sPasswordHash_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sPasswordHash_present_flag) {
				u8sPasswordHash = new Asn1UTF8String ();
				u8sPasswordHash.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sMeshNodeID_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sMeshNodeID_present_flag) {
				u8sMeshNodeID = new Asn1UTF8String ();
				u8sMeshNodeID.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sComputerNameFQDN_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sComputerNameFQDN_present_flag) {
				u8sComputerNameFQDN = new Asn1UTF8String ();
				u8sComputerNameFQDN.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			// The expected tag changes from UTF8String (12) to INTEGER (2) here; both integer
			// fields follow the same pattern.
			bool iListenPort_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iListenPort_present_flag) {
				iListenPort = new Asn1Integer ();
				iListenPort.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool u8sClientVersion_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/, lenHolder, false) ;
			if (u8sClientVersion_present_flag) {
				u8sClientVersion = new Asn1UTF8String ();
				u8sClientVersion.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			bool iCertChainVerifyReturn_present_flag = context.MatchElemTag (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/, lenHolder, false) ;
			if (iCertChainVerifyReturn_present_flag) {
				iCertChainVerifyReturn = new Asn1Integer ();
				iCertChainVerifyReturn.Decode (buffer, true, lenHolder.mValue) ;
			} else {
				throw new Asn1MissingRequiredException (buffer) ;
			}
			
			// Anything left after the seven required elements is treated as extension content.
			if (!context.Expired ())
			 {
				// decode extension elements
				Asn1Tag extTag = buffer.PeekTag ();
				// An extra element carrying a root type (UTF8String or INTEGER) is rejected with
				// Asn1SeqOrderException rather than being taken as an extension, so a duplicated
				// or misordered root field is never stored silently in extElem1.
				bool extTagMatched = 
					extTag.Equals (0 /*Universal*/, 0 /*Primitive*/, 12 /*UTF8String*/) ||
					extTag.Equals (0 /*Universal*/, 0 /*Primitive*/, 2 /*Integer*/);
				if (extTagMatched ) {
					throw new Asn1SeqOrderException () ;
				}
				
				// All remaining components, however many there are, go into the single extElem1
				// container until the sequence content is used up.
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
			} else  {
				extElem1 = null;
			}
			
			// An indefinite-length sequence ends with an end-of-contents marker, which must be
			// consumed here so that the buffer sits after this value for the caller.
			if (explicitTagging && len == -9999 /*indefinite length*/)
				MatchTag (buffer, Asn1Tag.EOC);
		}
		
		/// <summary>
		/// Returns the total number of bytes written. Every required field must be non-null, or its
		/// Encode call throws NullReferenceException.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		 {
			int encodedLength = 0;

			// Extensions go first because the fields are emitted last to first, the mirror of the
			// order in which Decode reads them; reordering these calls would break round-tripping.
			if (extElem1 != null) {
				int extElemLen;
				extElemLen = extElem1.Encode (buffer, false);
				encodedLength += extElemLen;
			}
			
			int valueLen;

			valueLen = iCertChainVerifyReturn.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sClientVersion.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = iListenPort.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sComputerNameFQDN.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sMeshNodeID.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sPasswordHash.Encode (buffer, true);
			encodedLength += valueLen;
			
			valueLen = u8sMeshID.Encode (buffer, true);
			encodedLength += valueLen;
			
			// The SEQUENCE header is added only after the content length has been summed. For
			// example, 40 bytes of fields plus a one-byte tag and a one-byte length give a return
			// value of 42.
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// Null fields are skipped rather than printed, so a partly filled object, such as one left
		/// by a failed Decode, still prints; children are indented one level deeper than the
		/// braces.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		 {
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");
			
			if (u8sMeshID != null)
				u8sMeshID.Print (_out, "u8sMeshID", (_level + 1));
	
			if (u8sPasswordHash != null)
				u8sPasswordHash.Print (_out, "u8sPasswordHash", (_level + 1));
	
			if (u8sMeshNodeID != null)
				u8sMeshNodeID.Print (_out, "u8sMeshNodeID", (_level + 1));
	
			if (u8sComputerNameFQDN != null)
				u8sComputerNameFQDN.Print (_out, "u8sComputerNameFQDN", (_level + 1));
	
			if (iListenPort != null)
				iListenPort.Print (_out, "iListenPort", (_level + 1));
	
			if (u8sClientVersion != null)
				u8sClientVersion.Print (_out, "u8sClientVersion", (_level + 1));
	
			if (iCertChainVerifyReturn != null)
				iCertChainVerifyReturn.Print (_out, "iCertChainVerifyReturn", (_level + 1));
	
			if (extElem1 != null)
				extElem1.Print (_out, "extElem1", (_level + 1));
	
			Indent (_out, _level);
			_out.WriteLine ("}");
		}
		// Components of AsnMeshTwoWayAuthenticatePart2Argument
		
		public Asn1UTF8String u8sMeshID;

		public Asn1UTF8String u8sPasswordHash;

		public Asn1UTF8String u8sMeshNodeID;

		public Asn1UTF8String u8sComputerNameFQDN;

		public Asn1Integer iListenPort;

		public Asn1UTF8String u8sClientVersion;

		public Asn1Integer iCertChainVerifyReturn;

		/// <summary>
		/// Holds the extension elements found after the root fields; it is null when there were
		/// none, and Encode writes it ahead of the root fields.
		/// </summary>
		public Asn1OpenExt extElem1;
	}

}
