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
	 *AsnMgmtMeshNodeStatus ::= SEQUENCE
	 *{
	 *   u8sMeshNodeID UTF8String,
	 *   iStatus INTEGER,
	 *   timeLastConnected AsnSystemTime,
	 *   timeLastStatusUpdate AsnSystemTime,
	 *   u8sServerVersion UTF8String,
	 *   u8sIPAddress UTF8String,
	 *   bOutbound BOOLEAN,
	 *   tlsStatus AsnMgmtMeshNodeStatusTLS,
	 *   ...
	 *}
	 *</PRE>
	 */
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtMeshNodeStatus : Asn1Type
	{
		/**
		 * Declaration for fields
		 */
		public Asn1UTF8String u8sMeshNodeID;
		public Asn1Integer iStatus;
		public AsnSystemTime timeLastConnected;
		public AsnSystemTime timeLastStatusUpdate;
		public Asn1UTF8String u8sServerVersion;
		public Asn1UTF8String u8sIPAddress;
		public Asn1Boolean bOutbound;
		public AsnMgmtMeshNodeStatusTLS tlsStatus;
		
		
		/**
		 * Extension element list
		 */
		public Asn1OpenExt extElem1;

		
		/**
		 * Constructor
		 * Remember to set key if editing
		 */
		public AsnMgmtMeshNodeStatus()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Constructor that sets primative and simple defined types
		 */
		public AsnMgmtMeshNodeStatus(Asn1UTF8String u8sMeshNodeID_,
							 Asn1Integer iStatus_,
							 AsnSystemTime timeLastConnected_,
							 AsnSystemTime timeLastStatusUpdate_,
							 Asn1UTF8String u8sServerVersion_,
							 Asn1UTF8String u8sIPAddress_,
							 Asn1Boolean bOutbound_,
							 AsnMgmtMeshNodeStatusTLS tlsStatus_)
		{
			this.u8sMeshNodeID = u8sMeshNodeID_;
			this.iStatus = iStatus_;
			this.timeLastConnected = timeLastConnected_;
			this.timeLastStatusUpdate = timeLastStatusUpdate_;
			this.u8sServerVersion = u8sServerVersion_;
			this.u8sIPAddress = u8sIPAddress_;
			this.bOutbound = bOutbound_;
			this.tlsStatus = tlsStatus_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		
		/**
		 * Constructor that sets primative and simple defined types
		 */
		public AsnMgmtMeshNodeStatus(string u8sMeshNodeID_,
							 long iStatus_,
							 double timeLastConnected_,
							 double timeLastStatusUpdate_,
							 string u8sServerVersion_,
							 string u8sIPAddress_,
							 bool bOutbound_,
							 AsnMgmtMeshNodeStatusTLS tlsStatus_)
		{
			this.u8sMeshNodeID = new Asn1UTF8String(u8sMeshNodeID_);
			this.iStatus = new Asn1Integer(iStatus_);
			this.timeLastConnected = new AsnSystemTime(timeLastConnected_);
			this.timeLastStatusUpdate = new AsnSystemTime(timeLastStatusUpdate_);
			this.u8sServerVersion = new Asn1UTF8String(u8sServerVersion_);
			this.u8sIPAddress = new Asn1UTF8String(u8sIPAddress_);
			this.bOutbound = new Asn1Boolean(bOutbound_);
			this.tlsStatus = tlsStatus_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Sets sequence/set class values to null
		 */
		public void Init()
		{
			u8sMeshNodeID = null;
			iStatus = null;
			timeLastConnected = null;
			timeLastStatusUpdate = null;
			u8sServerVersion = null;
			u8sIPAddress = null;
			bOutbound = null;
			tlsStatus = null;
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
			// With explicit tagging the SEQUENCE tag and length are read here; otherwise the
			// caller has already consumed them and passes the content length in.
			int dataLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			// Clears every field first so a reused instance never keeps values from an earlier
			// decode when this one throws partway.
			Init();
			// The context bounds matching to this SEQUENCE's content, so the component checks
			// below stop at its end rather than reading into following data.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, dataLength);
			IntHolder lenHolder = new IntHolder();
			
			// decode u8sMeshNodeID
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false))
			{
				u8sMeshNodeID = new Asn1UTF8String();
				u8sMeshNodeID.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode iStatus
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 2, lenHolder, false))
			{
				iStatus = new Asn1Integer();
				iStatus.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode timeLastConnected
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 9, lenHolder, false))
			{
				timeLastConnected = new AsnSystemTime();
				timeLastConnected.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode timeLastStatusUpdate
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 9, lenHolder, false))
			{
				timeLastStatusUpdate = new AsnSystemTime();
				timeLastStatusUpdate.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode u8sServerVersion
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false))
			{
				u8sServerVersion = new Asn1UTF8String();
				u8sServerVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode u8sIPAddress
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 12, lenHolder, false))
			{
				u8sIPAddress = new Asn1UTF8String();
				u8sIPAddress.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode bOutbound
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 0, (System.Int32) 1, lenHolder, false))
			{
				bOutbound = new Asn1Boolean();
				bOutbound.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// decode tlsStatus
			if (context.MatchElemTag((System.Int16) 0, (System.Int16) 32, (System.Int32) 16, lenHolder, false))
			{
				tlsStatus = new AsnMgmtMeshNodeStatusTLS();
				tlsStatus.Decode(buffer, true, lenHolder.mValue);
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
				// A leftover element carrying one of the root component tags is treated as an
				// order error rather than an extension; any other tag starts the extension list.
				if (tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 12) || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 2) || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 9) || tag.Equals((System.Int16) 0, (System.Int16) 0, (System.Int32) 1) || tag.Equals((System.Int16) 0, (System.Int16) 32, (System.Int32) 16))
				{
					throw new Asn1SeqOrderException();
				}
				// Unknown trailing components are kept as raw open-type data so a later re-encode
				// writes them back unchanged.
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
			
			// A dataLength of -9999 marks indefinite length, so the end-of-contents octets must be
			// consumed to leave the buffer after this value.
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
			// The BER encode buffer fills from the back, so components are written last to first;
			// reversing the order below would reverse the field order on the wire.
			System.Int32 totalEncodedLength = (System.Int32) 0;
			
			// encode extElem1
			if (extElem1 != null)
			{
				// Extensions go out last on the wire, after all root fields, and without their own
				// tag because they hold already-encoded components.
				totalEncodedLength += extElem1.Encode(buffer, false);
			}
			
			// encode tlsStatus
			totalEncodedLength += tlsStatus.Encode(buffer, true);
			
			// encode bOutbound
			totalEncodedLength += bOutbound.Encode(buffer, true);
			
			// encode u8sIPAddress
			totalEncodedLength += u8sIPAddress.Encode(buffer, true);
			
			// encode u8sServerVersion
			totalEncodedLength += u8sServerVersion.Encode(buffer, true);
			
			// encode timeLastStatusUpdate
			totalEncodedLength += timeLastStatusUpdate.Encode(buffer, true);
			
			// encode timeLastConnected
			totalEncodedLength += timeLastConnected.Encode(buffer, true);
			
			// encode iStatus
			totalEncodedLength += iStatus.Encode(buffer, true);
			
			// encode u8sMeshNodeID
			totalEncodedLength += u8sMeshNodeID.Encode(buffer, true);
			
			if (explicitTagging)
			{
				// The tag and length are prepended after the content because the content length is
				// only known once all components are written.
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (System.Int32) totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
		/**
		 * Prints indented text for sequence type
		 */
		public override void  Print(System.IO.TextWriter  @out, System.String varName, int level)
		{
			// Nested values are printed one indent level deeper than this header line.
			Indent(@out, level);
			@out.WriteLine(varName + " {");
			if (u8sMeshNodeID != null)
			{
				u8sMeshNodeID.Print(@out,"u8sMeshNodeID", level + 1);
			}
			if (iStatus != null)
			{
				iStatus.Print(@out,"iStatus", level + 1);
			}
			if (timeLastConnected != null)
			{
				timeLastConnected.Print(@out,"timeLastConnected", level + 1);
			}
			if (timeLastStatusUpdate != null)
			{
				timeLastStatusUpdate.Print(@out,"timeLastStatusUpdate", level + 1);
			}
			if (u8sServerVersion != null)
			{
				u8sServerVersion.Print(@out,"u8sServerVersion", level + 1);
			}
			if (u8sIPAddress != null)
			{
				u8sIPAddress.Print(@out,"u8sIPAddress", level + 1);
			}
			if (bOutbound != null)
			{
				bOutbound.Print(@out,"bOutbound", level + 1);
			}
			if (tlsStatus != null)
			{
				tlsStatus.Print(@out,"tlsStatus", level + 1);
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
