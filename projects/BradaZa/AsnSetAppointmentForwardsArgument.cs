/*
 * Maps the argument for setting appointment forwards to and from BER. It is a SEQUENCE holding one
 * required nested AsnAppointmentForwardEntries SEQUENCE, followed by any unknown trailing
 * components kept as an open extension. Decode clears both fields and fails when the nested
 * sequence is absent. Encode writes the extension and then the entries, back to front, and Print
 * shows whichever fields are set.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnSetAppointmentForwardsArgument : Asn1Type
	{
		public AsnAppointmentForwardEntries seqAppointmentForwardEntries;
		public Asn1OpenExt extElem1;
		public AsnSetAppointmentForwardsArgument()
		{
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public AsnSetAppointmentForwardsArgument(AsnAppointmentForwardEntries seqAppointmentForwardEntries_)
		{
			this.seqAppointmentForwardEntries = seqAppointmentForwardEntries_;
			base.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		public void Init()
		{
			this.seqAppointmentForwardEntries = null;
			this.extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int num = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			IntHolder intHolder = new IntHolder();
			// Universal constructed SEQUENCE tag (class 0, form 32, number 16); the entries'
			// Decode is called with explicitTagging true, so it reads this tag itself.
			bool flag = asn1BerDecodeContext.MatchElemTag(0, 32, 16, intHolder, false);
			if (flag)
			{
				this.seqAppointmentForwardEntries = new AsnAppointmentForwardEntries();
				this.seqAppointmentForwardEntries.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool flag2 = !asn1BerDecodeContext.Expired();
			if (flag2)
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				// A second SEQUENCE after the entries counts as the known field out of order and
				// is rejected, so extension data can never start with a SEQUENCE.
				bool flag3 = asn1Tag.Equals(0, 32, 16);
				if (flag3)
				{
					throw new Asn1SeqOrderException();
				}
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
			bool flag4 = explicitTagging && num == -9999;
			if (flag4)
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
			// Encoded without a null check, so the entries must be set before encoding.
			num2 = this.seqAppointmentForwardEntries.Encode(buffer, true);
			num += num2;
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
			bool flag = this.seqAppointmentForwardEntries != null;
			if (flag)
			{
				this.seqAppointmentForwardEntries.Print(_out, "seqAppointmentForwardEntries", _level + 1);
			}
			bool flag2 = this.extElem1 != null;
			if (flag2)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
