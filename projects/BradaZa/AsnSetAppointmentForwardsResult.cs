/*
 * Maps a result SEQUENCE that declares no fields to and from BER, keeping any components it
 * contains as an open extension so that they are written back out on re-encoding.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetAppointmentForwardsResult : Asn1Type
	{
		public Asn1OpenExt extElem1;
		public AsnSetAppointmentForwardsResult()
		{
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public void Init()
		{
			this.extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int num = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			IntHolder intHolder = new IntHolder();
			// With no declared fields, every component counts as extension data; an empty sequence
			// leaves extElem1 null.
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
			bool flag2 = explicitTagging && num == -9999;
			if (flag2)
			{
				base.MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			bool flag = this.extElem1 != null;
			int num2;
			if (flag)
			{
				num2 = this.extElem1.Encode(buffer, false);
				num += num2;
			}
			// With no extension and explicit tagging, the output is only the SEQUENCE tag with a
			// zero length; without explicit tagging the method returns 0.
			bool flag2 = explicitTagging;
			if (flag2)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			int result = num;
			return result;
		}
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			bool flag = this.extElem1 != null;
			if (flag)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
