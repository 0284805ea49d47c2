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
	 *AsnMgmtMonGetServerStatisticsResult ::= SEQUENCE
	 *{
	 *   serverStatistics AsnMgmtServerStatistics4AdminList,
	 *   ...
	 *}
	 *</PRE>
	 */
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtMonGetServerStatisticsResult : Asn1Type
	{
		/**
		 * Declaration for fields
		 */
		public AsnMgmtServerStatistics4AdminList serverStatistics;
		
		
		/**
		 * Extension element list
		 */
		public Asn1OpenExt extElem1;

		
		/**
		 * Constructor
		 * Remember to set key if editing
		 */
		public AsnMgmtMonGetServerStatisticsResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Constructor that sets embedded structure elements
		 */
		public AsnMgmtMonGetServerStatisticsResult(AsnMgmtServerStatistics4AdminList serverStatistics_)
		{
			this.serverStatistics = serverStatistics_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Sets sequence/set class values to null
		 */
		public void Init()
		{
			serverStatistics = null;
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
			// Explicit tagging reads the SEQUENCE header here; otherwise implicitLength is the
			// content length already known to the caller.
			int dataLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Clears earlier values so a decode that throws leaves the fields null rather than
			// stale.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, dataLength);
			IntHolder lenHolder = new IntHolder();
			
			// decode serverStatistics
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 32, (System.Int32) 16, lenHolder, false))
			{
				serverStatistics = new AsnMgmtServerStatistics4AdminList();
				serverStatistics.Decode(buffer, true, lenHolder.mValue);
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
				// A second SEQUENCE-tagged element after serverStatistics is an order error;
				// anything else is stored as an extension.
				if (tag.Equals((System.Int16) 0, (System.Int16) 32, (System.Int32) 16))
				{
					throw new Asn1SeqOrderException();
				}
				// Trailing unknown components are kept as raw data so re-encoding writes them
				// back.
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
			
			// Indefinite length (-9999) ends with end-of-contents octets that must be consumed
			// here.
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
			// The buffer fills from the back, so extensions are written before serverStatistics to
			// land after it on the wire.
			System.Int32 totalEncodedLength = (System.Int32) 0;
			
			// encode extElem1
			if (extElem1 != null)
			{
				totalEncodedLength += extElem1.Encode(buffer, false);
			}
			
			// encode serverStatistics
			totalEncodedLength += serverStatistics.Encode(buffer, true);
			
			if (explicitTagging)
			{
				// The SEQUENCE header is prepended once the content length is known.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (System.Int32) totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
		/**
		 * Prints indented text for sequence type
		 */
		public override void  Print(System.IO.TextWriter  @out, System.String varName, int level)
		{
			// The header is printed at the caller's level and fields one level deeper; null fields
			// are skipped.
			Indent(@out, level);
			@out.WriteLine(varName + " {");
			if (serverStatistics != null)
			{
				serverStatistics.Print(@out,"serverStatistics", level + 1);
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
