/*
 * Holds one required INTEGER, iType, with room for trailing extension elements, and converts it to
 * and from BER. Decode requires the integer and then gathers anything left into extElem1, while
 * Encode writes the parts in reverse under an optional SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtTestUMInterfaceArgument:Asn1Type
	{
		public AsnMgmtTestUMInterfaceArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTestUMInterfaceArgument(Asn1Integer iType_)
		{
			iType = iType_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTestUMInterfaceArgument(long iType_)
		{
			iType = new Asn1Integer(iType_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Clears both fields so that a decode into a reused instance starts empty.
		/// </summary>
		public void  Init()
		{
			this.iType = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			int len = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength; 
			
			 
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// iType must come first with the universal INTEGER tag, or decoding throws a
			// missing-required error.
			if (context.MatchElemTag(0x00, 0x00, 0x02, lenHolder, false))
			{
				iType = new Asn1Integer();
				iType.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired())
			{
                var tag = buffer.PeekTag();
                // A second INTEGER after iType is rejected as out of order instead of being kept
                // as extension data.
                if (tag.Equals(0, 0, 2))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (true)
				{
					extElem1.DecodeComponent(buffer);
					if (context.Expired())
					{
						break;
					}
					continue;
				}
			}
			else
			{
				extElem1 = null;
			}
			// With a -9999 length, the closing end-of-contents tag is consumed so the buffer ends
			// after this sequence.
			if (explicitTagging && (len == -9999))
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		public override int  Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			
			 
			int totalLength = 0;
			int encodeLength;
			if (extElem1 != null)
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
			// iType must be set. For example, the value 5 encodes as 3 bytes, and with explicit
			// tagging the 2-byte SEQUENCE header brings the return value to 5.
			encodeLength = iType.Encode(buffer, true);
			totalLength += encodeLength;
			if (explicitTagging)
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iType != null)
			{
				iType.Print(_out, "iType", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		public Asn1Integer iType;
		public Asn1OpenExt extElem1;
	}
}
