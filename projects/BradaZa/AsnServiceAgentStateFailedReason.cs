/*
 * Maps a failure record for one agent to and from BER: a required UTF8String agent identifier, a
 * required INTEGER reason, then any unknown trailing components kept as an open extension. Decode
 * clears the fields, reads the two components in fixed order and rejects a known tag that
 * reappears in the trailing data. Encode writes the same parts in reverse for the back-to-front
 * buffer, and Print writes an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnServiceAgentStateFailedReason : Asn1Type
	{
		public Asn1UTF8String u8sServiceAgentID;
		/// <summary>
		/// A plain INTEGER; its value is not checked against the failure-reason enumeration's
		/// constants.
		/// </summary>
		public Asn1Integer iFailedReason;
		public Asn1OpenExt extElem1;
		public AsnServiceAgentStateFailedReason()
		{
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentStateFailedReason(Asn1UTF8String u8sServiceAgentID_, Asn1Integer iFailedReason_)
		{
			this.u8sServiceAgentID = u8sServiceAgentID_;
			this.iFailedReason = iFailedReason_;
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public AsnServiceAgentStateFailedReason(string u8sServiceAgentID_, long iFailedReason_)
		{
			this.u8sServiceAgentID = new Asn1UTF8String(u8sServiceAgentID_);
			this.iFailedReason = new Asn1Integer(iFailedReason_);
			base.SetKey(_UC_Server_Access_Protocol_AgentServicesValues._rtkey);
		}
		public void Init()
		{
			this.u8sServiceAgentID = null;
			this.iFailedReason = null;
			this.extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is read here; otherwise the caller supplies
			// the content length.
			int num = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, num);
			IntHolder intHolder = new IntHolder();
			bool flag = asn1BerDecodeContext.MatchElemTag(0, 0, 12, intHolder, false);
			if (flag)
			{
				this.u8sServiceAgentID = new Asn1UTF8String();
				this.u8sServiceAgentID.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Universal INTEGER tag (class 0, primitive, number 2); if it does not follow the
			// identifier, the required-field exception is thrown.
			bool flag2 = asn1BerDecodeContext.MatchElemTag(0, 0, 2, intHolder, false);
			if (flag2)
			{
				this.iFailedReason = new Asn1Integer();
				this.iFailedReason.Decode(buffer, true, intHolder.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			bool flag3 = !asn1BerDecodeContext.Expired();
			if (flag3)
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				// A trailing UTF8String or INTEGER is a known field out of order, so it is
				// rejected rather than stored as extension data.
				bool flag4 = asn1Tag.Equals(0, 0, 12) || asn1Tag.Equals(0, 0, 2);
				if (flag4)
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
			bool flag5 = explicitTagging && num == -9999;
			if (flag5)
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
			// Both required fields are encoded without a null check, so both must be set; the
			// reason is written first so that it lands after the identifier in the output.
			num2 = this.iFailedReason.Encode(buffer, true);
			num += num2;
			num2 = this.u8sServiceAgentID.Encode(buffer, true);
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
			bool flag = this.u8sServiceAgentID != null;
			if (flag)
			{
				this.u8sServiceAgentID.Print(_out, "u8sServiceAgentID", _level + 1);
			}
			bool flag2 = this.iFailedReason != null;
			if (flag2)
			{
				this.iFailedReason.Print(_out, "iFailedReason", _level + 1);
			}
			bool flag3 = this.extElem1 != null;
			if (flag3)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
