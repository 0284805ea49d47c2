using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/** 
	 * This class represents an ASN.1 SEQUENCE type.  It is used to
	 * encode and decode BER data and instance data
	 * is represented in native .NET format.  A brief description
	 * of the ASN.1 sequence is given below.
	 *<PRE>
	 *AsnMgmtMeshNodeStatusTLS ::= SEQUENCE
	 *{
	 *   bTLS BOOLEAN,
	 *   iTLSProtocol INTEGER,
	 *   iCertChainVerifyReturn INTEGER,
	 *   u8sIssuedTo UTF8String,
	 *   u8sIssuer UTF8String,
	 *   timValidFrom AsnSystemTime,
	 *   timValidTo AsnSystemTime,
	 *   u8sListAlternateNames UTF8StringList,
	 *   ...
	 *}
	 *</PRE>
	 */
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtMeshNodeStatusTLS : Asn1Type
	{
		/**
		 * Declaration for fields
		 */
		public Asn1Boolean bTLS;
		public Asn1Integer iTLSProtocol;
		public Asn1Integer iCertChainVerifyReturn;
		public Asn1UTF8String u8sIssuedTo;
		public Asn1UTF8String u8sIssuer;
		public AsnSystemTime timValidFrom;
		public AsnSystemTime timValidTo;
		public UTF8StringList u8sListAlternateNames;
		
		
		/**
		 * Extension element list
		 */
		public Asn1OpenExt extElem1;

		
		/**
		 * Constructor
		 * Remember to set key if editing
		 */
		public AsnMgmtMeshNodeStatusTLS()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Constructor that sets primative and simple defined types
		 */
		public AsnMgmtMeshNodeStatusTLS(Asn1Boolean bTLS_,
							 Asn1Integer iTLSProtocol_,
							 Asn1Integer iCertChainVerifyReturn_,
							 Asn1UTF8String u8sIssuedTo_,
							 Asn1UTF8String u8sIssuer_,
							 AsnSystemTime timValidFrom_,
							 AsnSystemTime timValidTo_,
							 UTF8StringList u8sListAlternateNames_)
		{
			this.bTLS = bTLS_;
			this.iTLSProtocol = iTLSProtocol_;
			this.iCertChainVerifyReturn = iCertChainVerifyReturn_;
			this.u8sIssuedTo = u8sIssuedTo_;
			this.u8sIssuer = u8sIssuer_;
			this.timValidFrom = timValidFrom_;
			this.timValidTo = timValidTo_;
			this.u8sListAlternateNames = u8sListAlternateNames_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		
		/**
		 * Constructor that sets primative and simple defined types
		 */
		public AsnMgmtMeshNodeStatusTLS(bool bTLS_,
							 long iTLSProtocol_,
							 long iCertChainVerifyReturn_,
							 string u8sIssuedTo_,
							 string u8sIssuer_,
							 double timValidFrom_,
							 double timValidTo_,
							 UTF8StringList u8sListAlternateNames_)
		{
			this.bTLS = new Asn1Boolean(bTLS_);
			this.iTLSProtocol = new Asn1Integer(iTLSProtocol_);
			this.iCertChainVerifyReturn = new Asn1Integer(iCertChainVerifyReturn_);
			this.u8sIssuedTo = new Asn1UTF8String(u8sIssuedTo_);
			this.u8sIssuer = new Asn1UTF8String(u8sIssuer_);
			this.timValidFrom = new AsnSystemTime(timValidFrom_);
			this.timValidTo = new AsnSystemTime(timValidTo_);
			this.u8sListAlternateNames = u8sListAlternateNames_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Sets sequence/set class values to null
		 */
		public void Init()
		{
			bTLS = null;
			iTLSProtocol = null;
			iCertChainVerifyReturn = null;
			u8sIssuedTo = null;
			u8sIssuer = null;
			timValidFrom = null;
			timValidTo = null;
			u8sListAlternateNames = null;
			extElem1 = null;
		}
		
		/**
		 * BER decode for sequence/set type instance
		 * @param explicitTagging indicates whether explicit implicit tagging 
		 *        should be used (true:explicit)
		 * @param implicitLength indicates number of bytes used to encode 
		 *        component value (0=>indefinite length encoding)
		 */
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Reads the SEQUENCE header only when tagged explicitly; otherwise implicitLength is
			// the content length.
			int dataLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Resets all fields so a failed decode leaves no stale values behind.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, dataLength);
			IntHolder lenHolder = new IntHolder();
			
			// decode bTLS
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 1, lenHolder, false))
			{
				bTLS = new Asn1Boolean();
				bTLS.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode iTLSProtocol
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 2, lenHolder, false))
			{
				iTLSProtocol = new Asn1Integer();
				iTLSProtocol.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode iCertChainVerifyReturn
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 2, lenHolder, false))
			{
				iCertChainVerifyReturn = new Asn1Integer();
				iCertChainVerifyReturn.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode u8sIssuedTo
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false))
			{
				u8sIssuedTo = new Asn1UTF8String();
				u8sIssuedTo.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode u8sIssuer
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false))
			{
				u8sIssuer = new Asn1UTF8String();
				u8sIssuer.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode timValidFrom
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 9, lenHolder, false))
			{
				timValidFrom = new AsnSystemTime();
				timValidFrom.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode timValidTo
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 9, lenHolder, false))
			{
				timValidTo = new AsnSystemTime();
				timValidTo.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode u8sListAlternateNames
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 32, (System.Int32) 16, lenHolder, false))
			{
				u8sListAlternateNames = new UTF8StringList();
				u8sListAlternateNames.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode extElem1
			if (!context.Expired())
			{
				// check for out of order sequence/set elements here
				Asn1Tag tag = buffer.PeekTag();
				// Root component tags found after the last root field are an order error; any
				// other tag begins the extension list.
				if (tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 1) || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 2) || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 12) || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 9) || tag.Equals((System.Int16) 0, (System.Int16) 32, (System.Int32) 16))
				{
					throw new Asn1SeqOrderException();
				}
				// Remaining components up to the end of the content are stored as raw data so they
				// are kept on re-encode.
				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				 extElem1 = null;
			}
			
			// For an indefinite-length encoding (-9999) the trailing end-of-contents marker must
			// be read here.
			if (explicitTagging && (dataLength == - 9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/**
		 * BER encoder for sequence type
		 * @param  explicitTagging indicates whether explicit implicit tagging 
		 *        should be used (true:explicit)
		 * @return total encoded length 
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The components are written in reverse because the buffer grows toward the front; the
			// result is the declared field order.
			System.Int32 totalEncodedLength = (System.Int32) 0;
			
			// encode extElem1
			if (extElem1 != null)
			{
				totalEncodedLength += extElem1.Encode(buffer, false);
			}
			
			// encode u8sListAlternateNames
			totalEncodedLength += u8sListAlternateNames.Encode(buffer, true);
			
			// encode timValidTo
			totalEncodedLength += timValidTo.Encode(buffer, true);
			
			// encode timValidFrom
			totalEncodedLength += timValidFrom.Encode(buffer, true);
			
			// encode u8sIssuer
			totalEncodedLength += u8sIssuer.Encode(buffer, true);
			
			// encode u8sIssuedTo
			totalEncodedLength += u8sIssuedTo.Encode(buffer, true);
			
			// encode iCertChainVerifyReturn
			totalEncodedLength += iCertChainVerifyReturn.Encode(buffer, true);
			
			// encode iTLSProtocol
			totalEncodedLength += iTLSProtocol.Encode(buffer, true);
			
			// encode bTLS
			totalEncodedLength += bTLS.Encode(buffer, true);
			
			if (explicitTagging)
			{
				// Length prefix is added last, once the size of the content written above is
				// known.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (System.Int32) totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
		/**
		 * Prints indented text for sequence type
		 */
		public override void  Print(System.IO.TextWriter  @out, System.String varName, int level)
		{
			Indent(@out, level);
			@out.WriteLine(varName + " {");
			if (bTLS != null)
			{
				bTLS.Print(@out,"bTLS", level + 1);
			}
			if (iTLSProtocol != null)
			{
				iTLSProtocol.Print(@out,"iTLSProtocol", level + 1);
			}
			if (iCertChainVerifyReturn != null)
			{
				iCertChainVerifyReturn.Print(@out,"iCertChainVerifyReturn", level + 1);
			}
			if (u8sIssuedTo != null)
			{
				u8sIssuedTo.Print(@out,"u8sIssuedTo", level + 1);
			}
			if (u8sIssuer != null)
			{
				u8sIssuer.Print(@out,"u8sIssuer", level + 1);
			}
			if (timValidFrom != null)
			{
				timValidFrom.Print(@out,"timValidFrom", level + 1);
			}
			if (timValidTo != null)
			{
				timValidTo.Print(@out,"timValidTo", level + 1);
			}
			if (u8sListAlternateNames != null)
			{
				u8sListAlternateNames.Print(@out,"u8sListAlternateNames", level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(@out,"extElem1", level + 1);
			}
			
			Indent(@out, level);
			@out.WriteLine("}");
		}
	}
}
