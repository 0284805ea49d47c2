/*
 * Holds one optional string-pair list tagged [0], plus any trailing extension elements, and
 * converts them to and from BER. Decode reads the list only if its tag is present and then gathers
 * any remaining elements into extElem1. Encode writes the same parts backwards and places a [0]
 * header around the list, and a null list is left out of the output.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtTestConfigurationManagerDBArgument:Asn1Type
	{
		public AsnMgmtTestConfigurationManagerDBArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnMgmtTestConfigurationManagerDBArgument(AsnStringPairList mapRemoteDBProperties_)
		{
			mapRemoteDBProperties = mapRemoteDBProperties_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public void  Init()
		{
			this.mapRemoteDBProperties = null;
			this.extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			
			int len = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength; 
			
			 
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder lenHolder = new IntHolder();
			// 0x80, 0x20 and 0x00 form a context-specific constructed [0] tag. The list is decoded
			// with implicit tagging, using the length read from this tag. There is no else branch
			// because the field may be absent.
			if (context.MatchElemTag(0x80, 0x20, 0x00, lenHolder, true))
			{
				mapRemoteDBProperties = new AsnStringPairList();
				mapRemoteDBProperties.Decode(buffer, false, lenHolder.mValue);
				// When the [0] element used the -9999 length, its end-of-contents tag is consumed
				// here.
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			if (!context.Expired())
			{
                var tag = buffer.PeekTag();
                // A second [0] element after the optional field is an ordering error, not
                // extension data.
                if (tag.Equals(128, 32, 0))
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
			if (this.mapRemoteDBProperties != null)
			{
				encodeLength = mapRemoteDBProperties.Encode(buffer, false);
				totalLength += encodeLength;
				// The [0] tag and length wrap exactly encodeLength bytes of list content, and the
				// header's own size is added to the total.
				totalLength += buffer.EncodeTagAndLength(0x80, 0x20, 0x00, encodeLength);
			}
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
			if (this.mapRemoteDBProperties != null)
			{
				mapRemoteDBProperties.Print(_out, "mapRemoteDBProperties", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
		
		public AsnStringPairList mapRemoteDBProperties;
		public Asn1OpenExt extElem1;
	}
}
