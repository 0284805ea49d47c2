/*
 * Reads and writes a BER SEQUENCE made of a UTF8String list, u8sTaggedIDs, and an INTEGER,
 * iRevision, both required, followed by optional extension components in extElem1. Decode resets
 * the object and matches the list and then the INTEGER, throwing when either is absent. Any later
 * use of those two tags is rejected, and all remaining content is stored as extensions. Encode
 * writes the pieces from last to first, since the buffer prepends, and wraps them in a SEQUENCE
 * header when explicit tagging is on. Print shows each non-null field indented.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentTaggedIDsChangedArgument : Asn1Type
	{
		public AsnClientContentTaggedIDsChangedArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Keeps the given list and INTEGER objects themselves rather than building new ones.
		/// </summary>
		public AsnClientContentTaggedIDsChangedArgument(UTF8StringList u8sTaggedIDs_, Asn1Integer iRevision_)
		{
			this.u8sTaggedIDs = u8sTaggedIDs_;
			this.iRevision = iRevision_;
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Only the revision is wrapped. The list is stored as passed.
		/// </summary>
		public AsnClientContentTaggedIDsChangedArgument(UTF8StringList u8sTaggedIDs_, long iRevision_)
		{
			this.u8sTaggedIDs = u8sTaggedIDs_;
			this.iRevision = new Asn1Integer(iRevision_);
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init()
		{
			this.u8sTaggedIDs = null;
			this.iRevision = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder tlen = new IntHolder();
			// The list comes first and carries the constructed SEQUENCE tag (class 0, form 32,
			// number 16), so it must precede the INTEGER in the input.
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, tlen, false))
			{
				this.u8sTaggedIDs = new UTF8StringList();
				this.u8sTaggedIDs.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Number 2 with primitive form is the universal INTEGER tag for iRevision.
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
				// Either known tag appearing again after both fields is treated as an order error,
				// not as an extension.
				if (asn1Tag.Equals(0, 32, 16) || asn1Tag.Equals(0, 0, 2))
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
			// -9999 marks content closed by an end-of-contents marker, which is matched at the
			// end.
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
			// iRevision is written before u8sTaggedIDs so that, after prepending, the list appears
			// first as decoding expects. Both fields must be non-null here.
			result = this.iRevision.Encode(buffer, true);
			num += result;
			result = this.u8sTaggedIDs.Encode(buffer, true);
			num += result;
			if (explicitTagging)
			{
				// The header wraps the already summed content length num, so it can only be
				// written after every component.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.u8sTaggedIDs != null)
			{
				this.u8sTaggedIDs.Print(_out, "u8sTaggedIDs", _level + 1);
			}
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

		public UTF8StringList u8sTaggedIDs;

		public Asn1Integer iRevision;

		public Asn1OpenExt extElem1;
	}
}
