/*
 * Encodes and decodes a BER SEQUENCE that has no fixed fields, only optional extension components,
 * which are kept together in extElem1.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnJournalGetSettingsArgument : Asn1Type
	{
		
		
		public Asn1OpenExt extElem1;
		
		public AsnJournalGetSettingsArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_JournalValues._rtkey);
		}
		
		
		
		
		
		
		public void Init()
		{
				this.extElem1 = null;
		}
		
		public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging?this.MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
			
			this.Init();
			
			Asn1BerDecodeContext sequenceContext = new Asn1BerDecodeContext(buffer, len);
			
			IntHolder lenHolder = new IntHolder();
			// Any content at all is collected into extElem1. An empty sequence leaves it null.
			if (!sequenceContext.Expired())
			{
				this.extElem1 = new Asn1OpenExt();
				while (!sequenceContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
				this.extElem1 = null;
			if (explicitTagging && (len == - 9999))
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
			return ;
		}
		
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalCodedLen = 0;
			// With no extension, only the SEQUENCE tag and a zero length are written. An explicit
			// empty encoding therefore counts just those two octets.
			if (this.extElem1 != null)
			{
				int c4 = ((Asn1Type) this.extElem1).Encode(buffer, false);
				totalCodedLen += c4;
			}
			if (explicitTagging)
			{
				totalCodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalCodedLen);
			}
			return totalCodedLen;
		}
		
		public override void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " {");
			if (this.extElem1 != null)
				((Asn1Type) this.extElem1).Print(_out_Renamed, "extElem1", _level + 1);
			this.Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine("}");
		}
	}
}
