/*
 * Holds a result record with no defined elements and converts it to and from BER as an extensible
 * ASN.1 SEQUENCE. Decode stores any contents, whatever their tags, in extElem1, and Encode writes
 * them back, so an empty instance encodes as a bare two-byte SEQUENCE header.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnMgmtSetSIPGatewaySettingsV2Result : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnMgmtSetSIPGatewaySettingsV2Result()
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int mTotalLength = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, mTotalLength);
			IntHolder intHolder = new IntHolder();
			// With no known elements, any bytes inside the SEQUENCE count as extensions, so there
			// is no sequence-order check here.
			bool flag = !asn1BerDecodeContext.Expired();
			if (flag)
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
			// An outer SEQUENCE read with length -9999 ends with an end-of-contents tag, which is
			// consumed only when this method read the outer tag.
			bool flag2 = explicitTagging && mTotalLength == -9999;
			if (flag2)
			{
				this.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			bool flag = this.extElem1 != null;
			if (flag)
			{
				int num2 = this.extElem1.Encode(buffer, false);
				num += num2;
			}
			// With explicitTagging false, only the extension bytes are counted, and the caller
			// must supply the enclosing tag and length.
			bool flag2 = explicitTagging;
			if (flag2)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool flag = this.extElem1 != null;
			if (flag)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
