/*
 * Carries one segment of a push-service device result as an ASN.1 SEQUENCE of three required
 * fields: a device list, a UTF8 cross-reference string and a last-segment flag, followed by any
 * unknown extension components. Decode reads the three fields in that order and rejects a known
 * tag found after them. It collects whatever remains into extElem1. Encode walks the same fields
 * in reverse and closes with the SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtPushServiceDevicesResultArgument : Asn1Type
	{
		public AsnMgmtPushServiceDevicePropsList listPushDevices;
		public Asn1UTF8String u8sCrossRefID;
		public Asn1Boolean bLastSegment;
		/// <summary>
		/// Holds unrecognized trailing components; the constructors leave it null, so Encode adds
		/// nothing for it.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnMgmtPushServiceDevicesResultArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtPushServiceDevicesResultArgument(
			AsnMgmtPushServiceDevicePropsList listPushDevices_,
			Asn1UTF8String u8sCrossRefID_,
			Asn1Boolean bLastSegment_
			) 
		{
			listPushDevices = listPushDevices_;
			u8sCrossRefID = u8sCrossRefID_;
			bLastSegment = bLastSegment_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtPushServiceDevicesResultArgument(
				AsnMgmtPushServiceDevicePropsList listPushDevices_,
				String u8sCrossRefID_,
				bool bLastSegment_
				) 
		{
			listPushDevices = listPushDevices_;
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			bLastSegment = new Asn1Boolean(bLastSegment_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so an object reused for a second message keeps nothing from the
		/// first, such as an earlier extElem1.
		/// </summary>
		public void Init() 
		{
			listPushDevices = null;
			u8sCrossRefID = null;
			bLastSegment = null;
			extElem1 = null;
		}               
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implicitLen;    /* implicit length of set object */
			IntHolder totalLen = new IntHolder();       /* length of encoding */

			// With explicit tagging the SEQUENCE tag is read here and its length returned;
			// otherwise the caller has already read an outer tag and passes the content length in.
			implicitLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength ;

			/* initialize local data elements*/
			Init();
        
			/* begin decoding */
			Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext(buffer, implicitLen);
			
			/* decode element listPushDevices */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS,
									    16,
			                            totalLen,
			                            false))
			{
				// The list's Decode gets explicitTagging true, so it reads the universal SEQUENCE
				// tag itself; a missing or different tag throws Asn1MissingRequiredException
				// because the field is required.
				listPushDevices = new AsnMgmtPushServiceDevicePropsList();
				listPushDevices.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			/* decode element u8sCrossRefID */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE,
			                            totalLen,
			                            false))
			{
				u8sCrossRefID = new Asn1UTF8String();
				u8sCrossRefID.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			/* decode element bLastSegment */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE,
			                            totalLen,
			                            false))
			{
				bLastSegment = new Asn1Boolean();
				bLastSegment.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			// Leftover bytes are either extensions or a misplaced field; a tag equal to one of the
			// three known fields means one appeared again or out of order, so
			// Asn1SeqOrderException is thrown instead of storing it as an extension.
			if (!_context_.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS,
		        	                   16)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE)
			)
				{
				throw(new Asn1SeqOrderException());
			}
        
			{
				extElem1 = new Asn1OpenExt();
				while (!_context_.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				} // end while
			} /* end block */
		} // end of extElem1
		else
			extElem1 = null;
		
		
			// When the length read was -9999 this value ends with an end-of-contents marker, which
			// is consumed here so the caller's position lands after it.
			if (explicitTagging && implicitLen == -9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Components go last to first, extElem1 then bLastSegment down to listPushDevices, the
		/// reverse of the decode order; a null required field ends in a NullReferenceException.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			/* declare variables */
			int totalLen = 0;   /* total enc length of component */
        
			int xLen;   /* length of component encoding */
			if (extElem1 != null)
			{
				xLen = extElem1.Encode(buffer, false);
				totalLen += xLen;
			}
        
			xLen = bLastSegment.Encode(buffer, true); /* encode Boolean */
			totalLen += xLen;
			xLen = u8sCrossRefID.Encode(buffer, true); /* encode UTF8String */
			totalLen += xLen;
			xLen = listPushDevices.Encode(buffer, true); /* encode AsnMgmtPushServiceDevicePropsList */
			totalLen += xLen;
        
			if (explicitTagging)
			{
				// Example: fields of 20, 6 and 3 bytes give totalLen 29, and a SEQUENCE tag with a
				// one-byte length adds 2, returning 31.
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
        
			return totalLen;
        
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (listPushDevices != null)
				listPushDevices.Print(_out, "listPushDevices", _level + 1);    

			if (u8sCrossRefID != null)
				u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);    

			if (bLastSegment != null)
				bLastSegment.Print(_out, "bLastSegment", _level + 1);    

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);    

			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // end of class AsnMgmtPushServiceDevicesResultArgument
}
