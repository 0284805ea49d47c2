/*
 * Carries a BER SEQUENCE with one required INTEGER, iSubscribe, and optional trailing extension
 * components in extElem1. Decode resets the object, requires the INTEGER as the first element and
 * rejects a second INTEGER. It then keeps every remaining component of the sequence as extension
 * data. Encode writes extensions before the INTEGER, because the buffer prepends, and adds the
 * SEQUENCE header last when explicit tagging is asked for. Print lists the set fields indented one
 * level below the name.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentSubscribeToTagsArgument : Asn1Type
	{
		public AsnClientContentSubscribeToTagsArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentSubscribeToTagsArgument(Asn1Integer iSubscribe_)
		{
			this.iSubscribe = iSubscribe_;
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentSubscribeToTagsArgument(long iSubscribe_)
		{
			this.iSubscribe = new Asn1Integer(iSubscribe_);
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init()
		{
			this.iSubscribe = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// The SEQUENCE tag is read here only with explicit tagging; otherwise implicitLength
			// supplies the content length the caller already found.
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder tlen = new IntHolder();
			// The decode context stops at the end of this sequence's content, so matching and the
			// extension loop never read into the following data.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 2, tlen, false))
			{
				this.iSubscribe = new Asn1Integer();
				this.iSubscribe.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!asn1BerDecodeContext.Expired())
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				// Another INTEGER where only extensions may follow is rejected as out of sequence.
				if (asn1Tag.Equals(0, 0, 2))
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				// Each pass takes one unknown component until the sequence content is used up.
				// Several extensions therefore accumulate in one Asn1OpenExt.
				while (!asn1BerDecodeContext.Expired())
				{
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
			// -9999 signals content closed by an end-of-contents marker, which is matched last.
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
			// iSubscribe has to be set before Encode, because it is encoded unconditionally. For
			// iSubscribe = 1 the result is 02 01 01 plus the header 30 03, five bytes in all.
			result = this.iSubscribe.Encode(buffer, true);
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
			if (this.iSubscribe != null)
			{
				this.iSubscribe.Print(_out, "iSubscribe", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1Integer iSubscribe;

		public Asn1OpenExt extElem1;
	}
}
