/*
 * Holds a BER-encoded ASN.1 SEQUENCE with one required INTEGER, iRevision, followed by any number
 * of unknown extension components kept in extElem1. Decode optionally reads the SEQUENCE header,
 * clears the fields through Init, requires the INTEGER, and then gathers whatever is left inside
 * the sequence as extensions. Encode writes the same content back in reverse order and adds the
 * header when asked. Print renders the fields as an indented tree.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentSaveTagsResult : Asn1Type
	{
		public AsnClientContentSaveTagsResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentSaveTagsResult(Asn1Integer iRevision_)
		{
			this.iRevision = iRevision_;
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentSaveTagsResult(long iRevision_)
		{
			this.iRevision = new Asn1Integer(iRevision_);
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init()
		{
			this.iRevision = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the SEQUENCE tag is matched here and its length is used.
			// Otherwise the caller has already read the tag and passes the content length in
			// implicitLength.
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder tlen = new IntHolder();
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 2, tlen, false))
			{
				this.iRevision = new Asn1Integer();
				this.iRevision.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!asn1BerDecodeContext.Expired())
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				// An INTEGER tag after the required field would be a second iRevision, so it is
				// rejected as out of order rather than kept as an extension.
				if (asn1Tag.Equals(0, 0, 2))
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
			// When the length came back as -9999, the content ends with an end-of-contents marker,
			// which is consumed here after the fields.
			if (explicitTagging && len == -9999)
			{
				base.MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int num = 0;
			int result;
			// The buffer takes each piece in front of what it already holds, so extensions are
			// written first and the header last. For iRevision = 5, the INTEGER takes 3 bytes (02
			// 01 05) and the header 2 bytes (30 03), so 5 is returned.
			if (this.extElem1 != null)
			{
				result = this.extElem1.Encode(buffer, false);
				num += result;
			}
			// iRevision must be set before encoding, because it is encoded without a null check.
			result = this.iRevision.Encode(buffer, true);
			num += result;
			if (explicitTagging)
			{
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iRevision != null)
			{
				this.iRevision.Print(_out, "iRevision", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1Integer iRevision;

		public Asn1OpenExt extElem1;
	}
}
