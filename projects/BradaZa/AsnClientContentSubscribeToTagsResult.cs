/*
 * Represents a BER SEQUENCE with no known fields, whose only content is optional extension
 * components kept in extElem1. Decode collects everything inside the sequence as extensions,
 * Encode writes them back inside an optional header, and Print shows them indented.
 */
using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentSubscribeToTagsResult : Asn1Type
	{
		public AsnClientContentSubscribeToTagsResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init()
		{
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder tlen = new IntHolder();
			// With no known fields, any content at all is extension data, and an empty sequence
			// leaves extElem1 null.
			if (!asn1BerDecodeContext.Expired())
			{
				this.extElem1 = new Asn1OpenExt();
				while (!asn1BerDecodeContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
			// Length -9999 means an end-of-contents marker closes the content and is consumed
			// here.
			if (explicitTagging && len == -9999)
			{
				base.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			if (this.extElem1 != null)
			{
				int num2 = this.extElem1.Encode(buffer, false);
				num += num2;
			}
			if (explicitTagging)
			{
				// With no extensions num is 0, so explicit tagging yields just the header 30 00,
				// and 2 is returned.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1OpenExt extElem1;
	}
}
