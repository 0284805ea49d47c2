/*
 * Maps a BER SEQUENCE of five required components to public fields: an INTEGER, a BOOLEAN, a
 * REAL-tagged time value and two UTF8Strings. Extra trailing components are kept in extElem1.
 * Decode resets the fields through Init and matches the components strictly in declaration order,
 * throwing Asn1MissingRequiredException when one is absent. It then refuses any known tag that
 * reappears and collects the rest as extensions. Encode writes the components from last to first,
 * because the buffer prepends, and puts the SEQUENCE header in front when explicit tagging is
 * used. Print writes each non-null field as part of an indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientInfo : Asn1Type
	{
		public AsnClientInfo()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Stores the given ASN.1 objects as they are, without copying them.
		/// </summary>
		public AsnClientInfo(Asn1Integer iConnectionType_, Asn1Boolean bMyConnectionInfo_, AsnSystemTime stUTCLoginTime_, Asn1UTF8String u8sComputername_, Asn1UTF8String u8sAdditionalInfo_)
		{
			this.iConnectionType = iConnectionType_;
			this.bMyConnectionInfo = bMyConnectionInfo_;
			this.stUTCLoginTime = stUTCLoginTime_;
			this.u8sComputername = u8sComputername_;
			this.u8sAdditionalInfo = u8sAdditionalInfo_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Each plain value is wrapped in its ASN.1 type. The login time arrives as a double and
		/// becomes an AsnSystemTime.
		/// </summary>
		public AsnClientInfo(long iConnectionType_, bool bMyConnectionInfo_, double stUTCLoginTime_, string u8sComputername_, string u8sAdditionalInfo_)
		{
			this.iConnectionType = new Asn1Integer(iConnectionType_);
			this.bMyConnectionInfo = new Asn1Boolean(bMyConnectionInfo_);
			this.stUTCLoginTime = new AsnSystemTime(stUTCLoginTime_);
			this.u8sComputername = new Asn1UTF8String(u8sComputername_);
			this.u8sAdditionalInfo = new Asn1UTF8String(u8sAdditionalInfo_);
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Decode runs this first, so values from an earlier decode cannot remain in a reused
		/// instance.
		/// </summary>
		public void Init()
		{
			this.iConnectionType = null;
			this.bMyConnectionInfo = null;
			this.stUTCLoginTime = null;
			this.u8sComputername = null;
			this.u8sAdditionalInfo = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// Only explicit tagging reads the SEQUENCE tag here; otherwise the caller-supplied
			// implicitLength bounds the content.
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder tlen = new IntHolder();
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 2, tlen, false))
			{
				this.iConnectionType = new Asn1Integer();
				this.iConnectionType.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Number 1 in universal class with primitive form is the BOOLEAN tag.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 1, tlen, false))
			{
				this.bMyConnectionInfo = new Asn1Boolean();
				this.bMyConnectionInfo.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// The login time is matched by universal tag 9, the REAL tag, which fits its
			// construction from a double.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 9, tlen, false))
			{
				this.stUTCLoginTime = new AsnSystemTime();
				this.stUTCLoginTime.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Both strings carry UTF8String tag 12 and differ only by position. The first is
			// u8sComputername and the second u8sAdditionalInfo, so swapping these two blocks would
			// swap the values without any error.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, tlen, false))
			{
				this.u8sComputername = new Asn1UTF8String();
				this.u8sComputername.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, tlen, false))
			{
				this.u8sAdditionalInfo = new Asn1UTF8String();
				this.u8sAdditionalInfo.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!asn1BerDecodeContext.Expired())
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				// Any of the four known tags at this point means a field is repeated or misplaced,
				// so decoding fails instead of treating it as an extension.
				if (asn1Tag.Equals(0, 0, 2) || asn1Tag.Equals(0, 0, 1) || asn1Tag.Equals(0, 0, 9) || asn1Tag.Equals(0, 0, 12))
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of the sequence is added to the same
				// Asn1OpenExt, one per pass.
				while (!asn1BerDecodeContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
			// When MatchTag gave -9999, the content is closed by an end-of-contents marker, which
			// is consumed after the fields.
			if (explicitTagging && len == -9999)
			{
				base.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			int result;
			if (this.extElem1 != null)
			{
				result = this.extElem1.Encode(buffer, false);
				num += result;
			}
			// The fields are written in reverse because each write lands in front of the previous
			// one, which leaves iConnectionType first after the header. All five must be non-null,
			// since none is checked.
			result = this.u8sAdditionalInfo.Encode(buffer, true);
			num += result;
			result = this.u8sComputername.Encode(buffer, true);
			num += result;
			result = this.stUTCLoginTime.Encode(buffer, true);
			num += result;
			result = this.bMyConnectionInfo.Encode(buffer, true);
			num += result;
			result = this.iConnectionType.Encode(buffer, true);
			num += result;
			if (explicitTagging)
			{
				// The header length equals num, the total of all component bytes, so it is added
				// last.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		/// <summary>
		/// Null fields are left out, so a reset or partly decoded object can still be printed.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iConnectionType != null)
			{
				this.iConnectionType.Print(_out, "iConnectionType", _level + 1);
			}
			if (this.bMyConnectionInfo != null)
			{
				this.bMyConnectionInfo.Print(_out, "bMyConnectionInfo", _level + 1);
			}
			if (this.stUTCLoginTime != null)
			{
				this.stUTCLoginTime.Print(_out, "stUTCLoginTime", _level + 1);
			}
			if (this.u8sComputername != null)
			{
				this.u8sComputername.Print(_out, "u8sComputername", _level + 1);
			}
			if (this.u8sAdditionalInfo != null)
			{
				this.u8sAdditionalInfo.Print(_out, "u8sAdditionalInfo", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1Integer iConnectionType;

		public Asn1Boolean bMyConnectionInfo;

		public AsnSystemTime stUTCLoginTime;

		public Asn1UTF8String u8sComputername;

		public Asn1UTF8String u8sAdditionalInfo;

		public Asn1OpenExt extElem1;
	}
}
