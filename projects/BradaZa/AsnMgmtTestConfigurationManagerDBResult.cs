/*
 * Holds one required BOOLEAN flag and any trailing extension elements, and converts them to and
 * from BER. Decode needs the flag first and throws a missing-required error without it, then
 * gathers any remaining elements into extElem1. Encode writes the extension and then the flag,
 * which is the reverse of the decode order, under an optional SEQUENCE header. Print shows only
 * the parts that are set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtTestConfigurationManagerDBResult:Asn1Type
	{
		public AsnMgmtTestConfigurationManagerDBResult()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTestConfigurationManagerDBResult(Asn1Boolean bFilledWithConfigurationSettings_)
		{
			bFilledWithConfigurationSettings = bFilledWithConfigurationSettings_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTestConfigurationManagerDBResult(bool bFilledWithConfigurationSettings_)
		{
			bFilledWithConfigurationSettings = new Asn1Boolean(bFilledWithConfigurationSettings_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void  Init()
		{
			this.bFilledWithConfigurationSettings = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			int len = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength; 
			
			 
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// 0x00, 0x00 and 0x01 form the universal primitive BOOLEAN tag.
			if (context.MatchElemTag(0x00, 0x00, 0x01, lenHolder, false))
			{
				bFilledWithConfigurationSettings = new Asn1Boolean();
				bFilledWithConfigurationSettings.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Content left after the flag is extension data, except for another BOOLEAN element,
			// which is rejected as out of order.
			if (!context.Expired())
			{
                var tag = buffer.PeekTag();
                if (tag.Equals(0, 0, 1))
                {
                    throw new Asn1SeqOrderException();
                }
                extElem1 = new Asn1OpenExt();
                while (true)
				{
					// DecodeComponent runs before the length check, so extElem1 holds at least one
					// element whenever it is created.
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
			// The -9999 length is closed by an end-of-contents tag, which must be consumed here.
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
			// The flag is encoded without a null check, so it must be set, for example through one
			// of the value constructors.
			encodeLength = bFilledWithConfigurationSettings.Encode(buffer, true);
			totalLength += encodeLength;
			if (explicitTagging)
			{
				// The header covers everything written above. For example, a BOOLEAN with no
				// extension takes 3 bytes, and the 2-byte SEQUENCE header brings the total to 5.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength;
		}
		
		public override void  Print(TextWriter _out, System.String _varName, int _level)
		{
			
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.bFilledWithConfigurationSettings != null)
			{
				bFilledWithConfigurationSettings.Print(_out, "bFilledWithConfigurationSettings", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		public Asn1Boolean bFilledWithConfigurationSettings;
		public Asn1OpenExt extElem1;
	}
}
