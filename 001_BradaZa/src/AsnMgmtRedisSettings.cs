/*
 * Holds connection settings as an ASN.1 SEQUENCE. It has six required universal fields: an enabled
 * flag, host, password, port, binary flag and encryption flag. Three optional context-tagged
 * fields follow: [0] redis type, [1] sentinel list and [2] sentinel monitor master name, then any
 * unknown extension components. Decode reads them strictly in that order and skips an absent
 * optional field. It throws on a missing required field or a known tag after the last one, and
 * collects the rest into extElem1. Encode walks the fields from last to first, giving each present
 * optional field its context tag after its contents.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtRedisSettings : Asn1Type
	{
		public Asn1Boolean bEnabled;
		public Asn1UTF8String u8sHost;
		public Asn1UTF8String u8sServerPassword;
		public Asn1Integer iPort;
		public Asn1Boolean bBinary;
		public Asn1Boolean bUseEncryption;
		/// <summary>
		/// The optional fields start here and run through u8sSentinelMonitorMasterName: null means
		/// absent, and Encode writes each one only when it is set.
		/// </summary>
		public AsnMgmtRedisTypeEnum enRedisType;
		public AsnMgmtRedisServerList listSentinels;
		public Asn1UTF8String u8sSentinelMonitorMasterName;
		public Asn1OpenExt extElem1;

		public AsnMgmtRedisSettings() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtRedisSettings(
			Asn1Boolean bEnabled_,
			Asn1UTF8String u8sHost_,
			Asn1UTF8String u8sServerPassword_,
			Asn1Integer iPort_,
			Asn1Boolean bBinary_,
			Asn1Boolean bUseEncryption_,
			AsnMgmtRedisTypeEnum enRedisType_,
			AsnMgmtRedisServerList listSentinels_,
			Asn1UTF8String u8sSentinelMonitorMasterName_
			) 
		{
			bEnabled = bEnabled_;
			u8sHost = u8sHost_;
			u8sServerPassword = u8sServerPassword_;
			iPort = iPort_;
			bBinary = bBinary_;
			bUseEncryption = bUseEncryption_;
			enRedisType = enRedisType_;
			listSentinels = listSentinels_;
			u8sSentinelMonitorMasterName = u8sSentinelMonitorMasterName_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Leaves the three optional fields and extElem1 null, so an encoding made from this object
		/// has no [0], [1] or [2] part.
		/// </summary>
		public AsnMgmtRedisSettings(
			Asn1Boolean bEnabled_,
			Asn1UTF8String u8sHost_,
			Asn1UTF8String u8sServerPassword_,
			Asn1Integer iPort_,
			Asn1Boolean bBinary_,
			Asn1Boolean bUseEncryption_
			) 
		{
			bEnabled = bEnabled_;
			u8sHost = u8sHost_;
			u8sServerPassword = u8sServerPassword_;
			iPort = iPort_;
			bBinary = bBinary_;
			bUseEncryption = bUseEncryption_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Wraps each plain value in a new ASN.1 object, so this overload always sets enRedisType
		/// and u8sSentinelMonitorMasterName; listSentinels is stored as given and omitted when
		/// null. An enRedisType_ outside 0 to 2 still encodes and prints as "UNDEFINED".
		/// </summary>
		public AsnMgmtRedisSettings(
				bool bEnabled_,
				String u8sHost_,
				String u8sServerPassword_,
				long iPort_,
				bool bBinary_,
				bool bUseEncryption_,
				int enRedisType_,
				AsnMgmtRedisServerList listSentinels_,
				String u8sSentinelMonitorMasterName_
				) 
		{
			bEnabled = new Asn1Boolean(bEnabled_);
			u8sHost = new Asn1UTF8String(u8sHost_);
			u8sServerPassword = new Asn1UTF8String(u8sServerPassword_);
			iPort = new Asn1Integer(iPort_);
			bBinary = new Asn1Boolean(bBinary_);
			bUseEncryption = new Asn1Boolean(bUseEncryption_);
			enRedisType = new AsnMgmtRedisTypeEnum(enRedisType_);
			listSentinels = listSentinels_;
			u8sSentinelMonitorMasterName = new Asn1UTF8String(u8sSentinelMonitorMasterName_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtRedisSettings(
				bool bEnabled_,
				String u8sHost_,
				String u8sServerPassword_,
				long iPort_,
				bool bBinary_,
				bool bUseEncryption_
				) 
		{
			bEnabled = new Asn1Boolean(bEnabled_);
			u8sHost = new Asn1UTF8String(u8sHost_);
			u8sServerPassword = new Asn1UTF8String(u8sServerPassword_);
			iPort = new Asn1Integer(iPort_);
			bBinary = new Asn1Boolean(bBinary_);
			bUseEncryption = new Asn1Boolean(bUseEncryption_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decode runs this first; otherwise an optional field missing from the new message, such
		/// as listSentinels, would keep its value from a previous decode.
		/// </summary>
		public void Init() 
		{
			bEnabled = null;
			u8sHost = null;
			u8sServerPassword = null;
			iPort = null;
			bBinary = null;
			bUseEncryption = null;
			enRedisType = null;
			listSentinels = null;
			u8sSentinelMonitorMasterName = null;
			extElem1 = null;
		}               
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int implicitLen;    /* implicit length of set object */
			IntHolder totalLen = new IntHolder();       /* length of encoding */

			implicitLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) :
				implicitLength ;

			/* initialize local data elements*/
			Init();
        
			/* begin decoding */
			Asn1BerDecodeContext _context_ = new Asn1BerDecodeContext(buffer, implicitLen);
			
			/* decode element bEnabled */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE,
			                            totalLen,
			                            false))
			{
				// Required fields are matched by universal tag alone, so the two UTF8Strings and
				// the three BOOLEANs are told apart only by position: bEnabled first, and bBinary
				// and bUseEncryption after the port.
				bEnabled = new Asn1Boolean();
				bEnabled.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			/* decode element u8sHost */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE,
			                            totalLen,
			                            false))
			{
				u8sHost = new Asn1UTF8String();
				u8sHost.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			/* decode element u8sServerPassword */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE,
			                            totalLen,
			                            false))
			{
				u8sServerPassword = new Asn1UTF8String();
				u8sServerPassword.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			/* decode element iPort */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.INTEGER_TAG_CODE,
			                            totalLen,
			                            false))
			{
				iPort = new Asn1Integer();
				iPort.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			
			/* decode element bBinary */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE,
			                            totalLen,
			                            false))
			{
				bBinary = new Asn1Boolean();
				bBinary.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			/* decode element bUseEncryption */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE,
			                            totalLen,
			                            false))
			{
				bUseEncryption = new Asn1Boolean();
				bUseEncryption.Decode(buffer, true, totalLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
        
			/* decode OPTIONAL element */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    0,
			                            totalLen,
			                            true))
			{ 
				// The [0] tag replaces the enum's own tag, so the contents decode with
				// explicitTagging false and the length MatchElemTag left in totalLen; if the next
				// tag is not [0] the field stays null and decoding goes on.
				enRedisType = new AsnMgmtRedisTypeEnum();
				enRedisType.Decode(buffer, false, totalLen.mValue);
			}

			/* decode OPTIONAL element */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS,
									    1,
			                            totalLen,
			                            true))
			{ 
				// The constructed [1] tag wraps the list's contents directly, so the list decodes
				// untagged with the given length.
				listSentinels = new AsnMgmtRedisServerList();
				listSentinels.Decode(buffer, false, totalLen.mValue);

				// A -9999 length means the [1] contents end with an end-of-contents marker; the
				// list's Decode matches that marker only when tagging explicitly, so it is matched
				// here.
				if (totalLen.mValue == -9999) 
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			/* decode OPTIONAL element */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    2,
			                            totalLen,
			                            true))
			{ 
				// As with [0], the [2] contents are the raw UTF8 bytes with no inner UTF8String
				// tag.
				u8sSentinelMonitorMasterName = new Asn1UTF8String();
				u8sSentinelMonitorMasterName.Decode(buffer, false, totalLen.mValue);
			}
        
			// After the optional fields, a leftover tag used by any of the nine known fields, such
			// as a second [0] after [2], raises Asn1SeqOrderException; any other tag starts the
			// extension data.
			if (!_context_.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.BOOLEAN_TAG_CODE)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.INTEGER_TAG_CODE)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   0)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS,
		        	                   1)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   2)
			)
				{
				throw(new Asn1SeqOrderException());
			}
        
			{
				extElem1 = new Asn1OpenExt();
				// All remaining components up to the end of the sequence's length are stored in
				// the single extElem1.
				while (!_context_.Expired()) 
				{
					extElem1.DecodeComponent(buffer);
				} // end while
			} /* end block */
		} // end of extElem1
		else
			extElem1 = null;
		
		
			if (explicitTagging && implicitLen == -9999)
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			/* declare variables */
			int totalLen = 0;   /* total enc length of component */
        
			int xLen;   /* length of component encoding */
			// Encoding runs from the end: extensions, then [2], [1], [0], then the required fields
			// from bUseEncryption back to bEnabled, the reverse of the decode order.
			if (extElem1 != null)
			{
				xLen = extElem1.Encode(buffer, false);
				totalLen += xLen;
			}
        
			if (u8sSentinelMonitorMasterName != null)
			{
				xLen = u8sSentinelMonitorMasterName.Encode(buffer, false); 
				totalLen += xLen;
        
				// The context tag follows the contents because it needs their length xLen; a
				// 10-byte master name gets a two-byte [2] header, adding 12 to totalLen.
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 2, xLen);
			}
        
			if (listSentinels != null)
			{
				xLen = listSentinels.Encode(buffer, false); 
				totalLen += xLen;
        
				// The list is encoded untagged so that the constructed [1] tag stands in for its
				// SEQUENCE tag, matching how Decode reads it.
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, Com.Garlabex.Asn1.Runtime.Asn1Tag.CONS, 1, xLen);
			}

			if (enRedisType != null)
			{
				xLen = enRedisType.Encode(buffer, false); 
				totalLen += xLen;
        
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.CONTEXT_SPECIFIC, Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM, 0, xLen);
			}
        
			// Objects built with the default constructor need all six required fields set; a null
			// one here ends in a NullReferenceException.
			xLen = bUseEncryption.Encode(buffer, true); /* encode Boolean */
			totalLen += xLen;
			xLen = bBinary.Encode(buffer, true); /* encode Boolean */
			totalLen += xLen;
			xLen = iPort.Encode(buffer, true); /* encode Integer */
			totalLen += xLen;
			xLen = u8sServerPassword.Encode(buffer, true); /* encode UTF8String */
			totalLen += xLen;
			xLen = u8sHost.Encode(buffer, true); /* encode UTF8String */
			totalLen += xLen;
			xLen = bEnabled.Encode(buffer, true); /* encode Boolean */
			totalLen += xLen;
        
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
        
			return totalLen;
        
		}

		/// <summary>
		/// Absent optional fields are skipped, so the printout shows which ones a decoded message
		/// carried.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (bEnabled != null)
				bEnabled.Print(_out, "bEnabled", _level + 1);    

			if (u8sHost != null)
				u8sHost.Print(_out, "u8sHost", _level + 1);    

			if (u8sServerPassword != null)
				u8sServerPassword.Print(_out, "u8sServerPassword", _level + 1);    

			if (iPort != null)
				iPort.Print(_out, "iPort", _level + 1);    

			if (bBinary != null)
				bBinary.Print(_out, "bBinary", _level + 1);    

			if (bUseEncryption != null)
				bUseEncryption.Print(_out, "bUseEncryption", _level + 1);    

			if (enRedisType != null)
				enRedisType.Print(_out, "enRedisType", _level + 1);    

			if (listSentinels != null)
				listSentinels.Print(_out, "listSentinels", _level + 1);    

			if (u8sSentinelMonitorMasterName != null)
				u8sSentinelMonitorMasterName.Print(_out, "u8sSentinelMonitorMasterName", _level + 1);    

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);    

			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // end of class AsnMgmtRedisSettings
}
