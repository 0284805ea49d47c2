/*
 * Maps a BER SEQUENCE of five required components to public fields, plus trailing extension
 * components kept in extElem1. The components are an INTEGER, three UTF8Strings and a nested
 * cluster list. Decode clears the fields through Init and matches each component in declaration
 * order, throwing when one is absent. It then collects any remaining content as extensions and
 * rejects a repeated known tag. Encode writes the fields back from last to first, because the
 * buffer prepends, and wraps them in a SEQUENCE header when explicit tagging is requested. Print
 * writes every non-null field as a nested, indented block.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentStructure : Asn1Type
	{
		public AsnClientContentStructure()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Stores the given objects directly, including listGroupClusters. Later changes to those
		/// objects show up in this structure.
		/// </summary>
		public AsnClientContentStructure(Asn1Integer iIsEditable_, Asn1UTF8String u8sVersion_, Asn1UTF8String u8sRevision_, Asn1UTF8String u8sLastWriter_, AsnClientContentGroupClusterList listGroupClusters_)
		{
			this.iIsEditable = iIsEditable_;
			this.u8sVersion = u8sVersion_;
			this.u8sRevision = u8sRevision_;
			this.u8sLastWriter = u8sLastWriter_;
			this.listGroupClusters = listGroupClusters_;
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Wraps the plain values in their ASN.1 types. The cluster list is stored as passed.
		/// </summary>
		public AsnClientContentStructure(long iIsEditable_, string u8sVersion_, string u8sRevision_, string u8sLastWriter_, AsnClientContentGroupClusterList listGroupClusters_)
		{
			this.iIsEditable = new Asn1Integer(iIsEditable_);
			this.u8sVersion = new Asn1UTF8String(u8sVersion_);
			this.u8sRevision = new Asn1UTF8String(u8sRevision_);
			this.u8sLastWriter = new Asn1UTF8String(u8sLastWriter_);
			this.listGroupClusters = listGroupClusters_;
			this.SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps nothing from earlier content,
		/// including old extensions.
		/// </summary>
		public void Init()
		{
			this.iIsEditable = null;
			this.u8sVersion = null;
			this.u8sRevision = null;
			this.u8sLastWriter = null;
			this.listGroupClusters = null;
			this.extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int len = explicitTagging ? base.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext asn1BerDecodeContext = new Asn1BerDecodeContext(buffer, len);
			IntHolder tlen = new IntHolder();
			// Class 0, form 0, number 2 is the universal primitive INTEGER tag. If the first
			// element has any other tag, the required field is treated as missing.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 2, tlen, false))
			{
				this.iIsEditable = new Asn1Integer();
				this.iIsEditable.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// All three UTF8String fields share universal tag 12, so only their position tells
			// them apart. The first string read is u8sVersion, the second u8sRevision and the
			// third u8sLastWriter; reordering these blocks would swap the values without any
			// error.
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, tlen, false))
			{
				this.u8sVersion = new Asn1UTF8String();
				this.u8sVersion.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, tlen, false))
			{
				this.u8sRevision = new Asn1UTF8String();
				this.u8sRevision.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (asn1BerDecodeContext.MatchElemTag(0, 0, 12, tlen, false))
			{
				this.u8sLastWriter = new Asn1UTF8String();
				this.u8sLastWriter.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			// Form 32 marks a constructed encoding and number 16 is SEQUENCE, which is the tag the
			// cluster list carries.
			if (asn1BerDecodeContext.MatchElemTag(0, 32, 16, tlen, false))
			{
				this.listGroupClusters = new AsnClientContentGroupClusterList();
				this.listGroupClusters.Decode(buffer, true, tlen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!asn1BerDecodeContext.Expired())
			{
				Asn1Tag asn1Tag = buffer.PeekTag();
				// A tag used by any known field at this point means a field arrived again after
				// the root components. That is reported as an order error instead of being taken
				// as an extension.
				if (asn1Tag.Equals(0, 0, 2) || asn1Tag.Equals(0, 0, 12) || asn1Tag.Equals(0, 32, 16))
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
			// A length of -9999 means the content ends with an end-of-contents marker, which must
			// be consumed after the last component.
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
			// The buffer prepends each piece, so the last field goes first and iIsEditable ends up
			// directly after the header. All five fields must be non-null here, since none is
			// checked.
			result = this.listGroupClusters.Encode(buffer, true);
			num += result;
			result = this.u8sLastWriter.Encode(buffer, true);
			num += result;
			result = this.u8sRevision.Encode(buffer, true);
			num += result;
			result = this.u8sVersion.Encode(buffer, true);
			num += result;
			result = this.iIsEditable.Encode(buffer, true);
			num += result;
			if (explicitTagging)
			{
				// The header is added only after the contents, because its length field needs the
				// summed byte count in num.
				num += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, num);
			}
			return num;
		}

		/// <summary>
		/// Null fields are skipped, so printing a partly filled or freshly reset object does not
		/// fail.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			base.Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (this.iIsEditable != null)
			{
				this.iIsEditable.Print(_out, "iIsEditable", _level + 1);
			}
			if (this.u8sVersion != null)
			{
				this.u8sVersion.Print(_out, "u8sVersion", _level + 1);
			}
			if (this.u8sRevision != null)
			{
				this.u8sRevision.Print(_out, "u8sRevision", _level + 1);
			}
			if (this.u8sLastWriter != null)
			{
				this.u8sLastWriter.Print(_out, "u8sLastWriter", _level + 1);
			}
			if (this.listGroupClusters != null)
			{
				this.listGroupClusters.Print(_out, "listGroupClusters", _level + 1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level + 1);
			}
			base.Indent(_out, _level);
			_out.WriteLine("}");
		}

		public Asn1Integer iIsEditable;

		public Asn1UTF8String u8sVersion;

		public Asn1UTF8String u8sRevision;

		public Asn1UTF8String u8sLastWriter;

		public AsnClientContentGroupClusterList listGroupClusters;

		public Asn1OpenExt extElem1;
	}
}
