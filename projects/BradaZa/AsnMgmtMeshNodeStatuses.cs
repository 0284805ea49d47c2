using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/** 
	 * This class represents an ASN.1 SEQUENCE OF type.  It is used to
	 * encode and decode BER data and instance data
	 * is represented in native .NET format.  A brief description
	 * of the ASN.1 sequence is given below.
	 *<PRE>
	 *AsnMgmtMeshNodeStatuses ::= SEQUENCE OF AsnMgmtMeshNodeStatus
	 *</PRE>
	 */
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtMeshNodeStatuses : Asn1Type
	{
		/**
		 * Declaration for array elements
		 */
		public AsnMgmtMeshNodeStatus[] elements;
		
		/**
		 * Constructor
		 * Remember to set key if editing
		 */
		public AsnMgmtMeshNodeStatuses()
		{
			elements = null;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/**
		 * Constructor sets number of array elements
		 */
		public AsnMgmtMeshNodeStatuses(System.Int32 numRecords)
		{
			elements = new AsnMgmtMeshNodeStatus[numRecords];
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		
		/**
		 * Constructor sets array element values
		 */
		public AsnMgmtMeshNodeStatuses(AsnMgmtMeshNodeStatus[] elements_)
		{
			this.elements = elements_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/**
		 * BER decode for array type
		 * @param explicitTagging indicates whether explicit implicit tagging 
		 *        should be used (true:explicit)
		 * @param implicitLength indicates number of bytes used to encode 
		 *        component value (0=>indefinite length encoding)
		 */
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Only the outer SEQUENCE tag is matched here; each element reads its own tag and
			// length.
			int dataLength = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, dataLength);
			System.Int32 i = 0;
			// Elements are read until the content length runs out, so empty content gives a
			// zero-length array rather than null.
			while (!context.Expired())
			{
				AsnMgmtMeshNodeStatus element = new AsnMgmtMeshNodeStatus();
				// Explicit tagging makes each element match its own SEQUENCE tag, so the length
				// argument passed here is not used for it.
				element.Decode(buffer, true, i);
				list.Add(element);
			}
			elements = new AsnMgmtMeshNodeStatus[list.Count];
			Asn1Util.ToArray(list, (System.Object[]) elements);
			
			if (explicitTagging && (dataLength == - 9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/**
		 * BER encoder for array type
		 * @param  explicitTagging indicates whether explicit implicit tagging 
		 *        should be used (true:explicit)
		 * @return total encoded length 
		 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			System.Int32 totalEncodedLength = (System.Int32) 0;
			
			// Walks backwards because the encode buffer fills from the end, which leaves elements
			// in array order on the wire; a null array or element throws.
			for (System.Int32 i = elements.Length - 1; i >= 0; i--)
			{
				totalEncodedLength += elements[i].Encode(buffer, true);
			}
			
			if (explicitTagging)
			{
				totalEncodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, (System.Int32) totalEncodedLength);
			}
			
			return totalEncodedLength;
		}
		
		/**
		 * Prints indented text for array type
		 */
		public override void  Print(System.IO.TextWriter  @out, System.String varName, int level)
		{
			// A null array prints nothing, and elements are printed at the caller's level with an
			// indexed name instead of inside an enclosing block.
			if (elements != null)
			{
				for (System.Int32 i = 0; i < elements.Length; i++)
				{
					System.String elementName = varName + "[" + i.ToString() + "]";
					elements[i].Print(@out, elementName, level);
				}
			}
		}
	}
}
