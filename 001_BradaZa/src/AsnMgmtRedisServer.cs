/*
 * Holds one server address as an ASN.1 SEQUENCE of a required UTF8 host and a required INTEGER
 * port, plus any unknown trailing extension components. Decode reads host then port, throws on a
 * missing one or on a known tag repeated after them, and gathers the rest into extElem1. Encode
 * writes port before host so they come out in decode order, then adds the SEQUENCE header when
 * tagging explicitly.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnMgmtRedisServer : Asn1Type
	{
		public Asn1UTF8String u8sHost;
		public Asn1Integer iPort;
		public Asn1OpenExt extElem1;

		public AsnMgmtRedisServer() 
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtRedisServer(
			Asn1UTF8String u8sHost_,
			Asn1Integer iPort_
			) 
		{
			u8sHost = u8sHost_;
			iPort = iPort_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// The port is taken as a long and wrapped in a new Asn1Integer with no range check, so any
		/// long value is encoded as given.
		/// </summary>
		public AsnMgmtRedisServer(
				String u8sHost_,
				long iPort_
				) 
		{
			u8sHost = new Asn1UTF8String(u8sHost_);
			iPort = new Asn1Integer(iPort_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so no field from an earlier decode survives into the new value.
		/// </summary>
		public void Init() 
		{
			u8sHost = null;
			iPort = null;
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
			
			/* decode element u8sHost */
			if (_context_.MatchElemTag(
										Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
									    Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
									    Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE,
			                            totalLen,
			                            false))
			{
				// With explicitTagging true the host reads its own UTF8String tag; the port below
				// follows the same pattern with the INTEGER tag.
				u8sHost = new Asn1UTF8String();
				u8sHost.Decode(buffer, true, totalLen.mValue);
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
        
			// A leftover UTF8String or INTEGER tag means host or port appeared again, which is an
			// ordering error and not an extension.
			if (!_context_.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.UTF8String_TAG_CODE)
		     || tag.Equals(Com.Garlabex.Asn1.Runtime.Asn1Tag.UNIVERSAL,
		    	                       Com.Garlabex.Asn1.Runtime.Asn1Tag.PRIM,
		        	                   Com.Garlabex.Asn1.Runtime.Asn1Type.INTEGER_TAG_CODE)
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
		
		
			// The end-of-contents marker is matched only when this value read its own tag and that
			// tag's length came back as -9999.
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
			if (extElem1 != null)
			{
				xLen = extElem1.Encode(buffer, false);
				totalLen += xLen;
			}
        
			// Example: host "ab" takes a tag, a length and 2 bytes, 4 in all; port 6379 takes two
			// content bytes plus tag and length, 4; totalLen 8 plus a two-byte SEQUENCE header
			// returns 10.
			xLen = iPort.Encode(buffer, true); /* encode Integer */
			totalLen += xLen;
			xLen = u8sHost.Encode(buffer, true); /* encode UTF8String */
			totalLen += xLen;
        
			if (explicitTagging)
			{
				totalLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalLen);
			}
        
			return totalLen;
        
		}

		public override void Print(System.IO.TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sHost != null)
				u8sHost.Print(_out, "u8sHost", _level + 1);    

			if (iPort != null)
				iPort.Print(_out, "iPort", _level + 1);    

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);    

			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
	} // end of class AsnMgmtRedisServer
}
