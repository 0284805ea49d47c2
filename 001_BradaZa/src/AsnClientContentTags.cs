/*
 * Provides BER encoding for five client-content SEQUENCE messages about tags: two carry one
 * required INTEGER, one has no root fields, one carries a UTF-8 string list plus an INTEGER, and
 * one carries an INTEGER, three UTF-8 strings and a group-cluster list. All five work the same
 * way. Decode clears the fields through Init, reads the required fields in declaration order, then
 * collects any trailing elements into an open extension. Encode writes the extension and the
 * fields in reverse order, then the SEQUENCE header. Print dumps the non-null fields as an
 * indented tree, and because unknown trailing elements are kept in extElem1, a decoded message can
 * be re-encoded without losing them.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;

namespace BradaZa
{
	//-------------------------------------------------------------------------
	public class AsnClientContentSaveTagsResult : Asn1Type
	{
		public Asn1Integer iRevision;
		/// <summary>
		/// Holds every element found after the required field when decoding, kept as raw components
		/// so Encode can write them back; null when the SEQUENCE had nothing beyond the root field.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnClientContentSaveTagsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentSaveTagsResult(Asn1Integer iRevision_) : base()
		{
			iRevision = iRevision_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		public AsnClientContentSaveTagsResult(Int64 iRevision_) : base()
		{
			iRevision = new Asn1Integer(iRevision_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps no field or extension from an
		/// earlier decode.
		/// </summary>
		public void Init()
		{
			iRevision = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is read here and the content length
			// comes from the stream; otherwise the caller has already read the tag and passes the
			// content length as implicitLength.
			int vlength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			// The context limits element reads to the SEQUENCE content, and its Expired reports
			// when that content is used up.
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, vlength);
			IntHolder lenHolder = new IntHolder();

			// The next element must carry the universal INTEGER tag (class 0, primitive form,
			// number 2); any other tag means the required field is missing, and decoding fails.
			if (_context.MatchElemTag(0x0, 0x0, 0x2, lenHolder, false))
			{
				iRevision = new Asn1Integer();
				iRevision.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// Anything left after the root field is extension content. If it is tagged INTEGER
			// again, the element is a repeated or misplaced root field, so an order error is
			// raised instead of storing it as an extension.
			if (!_context.Expired())
			{
				Asn1Tag lastElemTag = buffer.PeekTag();
				if (lastElemTag.Equals(0x0, 0x0, 0x02))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, goes into the same open extension
				// until the content is exhausted.
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// When the outer length came back as -9999, the content is closed by an
			// end-of-contents marker, which must be consumed here so the next read does not start
			// on it.
			if (explicitTagging && vlength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Returns the number of bytes written. The fields go in reverse of their wire order and
		/// the SEQUENCE header goes after the content, because the buffer grows toward its front.
		/// For example, iRevision 5 with no extension writes INTEGER 02 01 05 (3 bytes) and, with
		/// explicit tagging, header 30 03 (2 bytes), returning 5. iRevision must be set before
		/// encoding.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen = 0;
			int totalLen;


			if (extElem1 != null)
			{
				// Extension components already carry their own tags, so nothing is added around
				// them.
				totalLen = extElem1.Encode(buffer, false);
				enclen = enclen + totalLen;
			}
			totalLen = iRevision.Encode(buffer, true);
			enclen = enclen + totalLen;

			if (explicitTagging)
			{
				enclen = enclen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, enclen);
			}
			return enclen;
		}

		/// <summary>
		/// Writes a braced block with each non-null field one level deeper, so it also works on a
		/// partly filled object.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iRevision != null) iRevision.Print(_out, "iRevision", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // AsnClientContentSaveTagsResult

	//-------------------------------------------------------------------------
	public class AsnClientContentStructure : Asn1Type
	{
		public Asn1Integer iIsEditable;
		public Asn1UTF8String u8sVersion;
		public Asn1UTF8String u8sRevision;
		public Asn1UTF8String u8sLastWriter;
		public AsnClientContentGroupClusterList listGroupClusters;
		public Asn1OpenExt extElem1;

		public AsnClientContentStructure() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentStructure(
			Asn1Integer iIsEditable_,
			Asn1UTF8String u8sVersion_,
			Asn1UTF8String u8sRevision_,
			Asn1UTF8String u8sLastWriter_,
			AsnClientContentGroupClusterList listGroupClusters_) : base()
		{
			iIsEditable = iIsEditable_;
			u8sVersion = u8sVersion_;
			u8sRevision = u8sRevision_;
			u8sLastWriter = u8sLastWriter_;
			listGroupClusters = listGroupClusters_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentStructure(
			Int64 iIsEditable_,
			String u8sVersion_,
			String u8sRevision_,
			String u8sLastWriter_,
			AsnClientContentGroupClusterList listGroupClusters_) : base()
		{
			iIsEditable = new Asn1Integer(iIsEditable_);
			u8sVersion = new Asn1UTF8String(u8sVersion_);
			u8sRevision = new Asn1UTF8String(u8sRevision_);
			u8sLastWriter = new Asn1UTF8String(u8sLastWriter_);
			listGroupClusters = listGroupClusters_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused instance keeps no values from an earlier decode.
		/// </summary>
		public void Init()
		{
			iIsEditable = null;
			u8sVersion = null;
			u8sRevision = null;
			u8sLastWriter = null;
			listGroupClusters = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, vlength);
			IntHolder lenHolder = new IntHolder();

			// The five root fields must arrive in order: INTEGER, three UTF-8 strings (tag 0x0c)
			// and a constructed SEQUENCE (form 0x20, tag 0x10). The three strings share one tag,
			// so they are assigned to version, revision and last writer purely by position.
			if (_context.MatchElemTag(0x0, 0x0, 0x2, lenHolder, false))
			{
				iIsEditable = new Asn1Integer();
				iIsEditable.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0xc, lenHolder, false))
			{
				u8sVersion = new Asn1UTF8String();
				u8sVersion.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0xc, lenHolder, false))
			{
				u8sRevision = new Asn1UTF8String();
				u8sRevision.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0xc, lenHolder, false))
			{
				u8sLastWriter = new Asn1UTF8String();
				u8sLastWriter.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// The group-cluster list is matched as a constructed universal SEQUENCE and decoded by
			// its own type.
			if (_context.MatchElemTag(0x0, 0x20, 0x10, lenHolder, false))
			{
				listGroupClusters = new AsnClientContentGroupClusterList();
				listGroupClusters.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			if (!_context.Expired())
			{
				Asn1Tag lastElemTag = buffer.PeekTag();
				// A trailing element with the tag of any root field is an extra or misplaced root
				// element, so decoding stops with an order error instead of storing it as an
				// extension.
				if (lastElemTag.Equals(0x0, 0x0, 0x02) || 
					lastElemTag.Equals(0x0, 0x0, 0xc) || 
					lastElemTag.Equals(0x0, 0x20, 0x10))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vlength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen = 0;
			int totalLen;


			if (extElem1 != null)
			{
				totalLen = extElem1.Encode(buffer, false);
				enclen = enclen + totalLen;
			}
			// The list is written first and iIsEditable last. After prepending, the wire order
			// becomes iIsEditable, version, revision, last writer, list, then extensions. All five
			// root fields must be non-null here.
			totalLen = listGroupClusters.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = u8sLastWriter.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = u8sRevision.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = u8sVersion.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = iIsEditable.Encode(buffer, true);
			enclen = enclen + totalLen;

			if (explicitTagging)
			{
				enclen = enclen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, enclen);
			}
			return enclen;
		}

		/// <summary>
		/// Skips null fields, so an object that failed part way through Decode can still be
		/// printed.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iIsEditable != null) iIsEditable.Print(_out, "iIsEditable", _level + 1);
			if (u8sVersion != null) u8sVersion.Print(_out, "u8sVersion", _level + 1);
			if (u8sRevision != null) u8sRevision.Print(_out, "u8sRevision", _level + 1);
			if (u8sLastWriter != null) u8sLastWriter.Print(_out, "u8sLastWriter", _level + 1);
			if (listGroupClusters != null) listGroupClusters.Print(_out, "listGroupClusters", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // AsnClientContentStructure

	//-------------------------------------------------------------------------
	public class AsnClientContentSubscribeToTagsArgument : Asn1Type
	{
		public Asn1Integer iSubscribe;
		public Asn1OpenExt extElem1;

		public AsnClientContentSubscribeToTagsArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentSubscribeToTagsArgument(Asn1Integer iSubscribe_) : base()
		{
			iSubscribe = iSubscribe_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}
		public AsnClientContentSubscribeToTagsArgument(Int64 iSubscribe_) : base()
		{
			iSubscribe = new Asn1Integer(iSubscribe_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a stale value from an earlier decode cannot remain.
		/// </summary>
		public void Init()
		{
			iSubscribe = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, vlength);
			IntHolder lenHolder = new IntHolder();

			// This message has the same layout as the save result: one required INTEGER, then
			// optional extension elements.
			if (_context.MatchElemTag(0x0, 0x0, 0x2, lenHolder, false))
			{
				iSubscribe = new Asn1Integer();
				iSubscribe.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// A second INTEGER after the root field is rejected as out of order rather than kept
			// as an extension.
			if (!_context.Expired())
			{
				Asn1Tag lastElemTag = buffer.PeekTag();
				if (lastElemTag.Equals(0x0, 0x0, 0x02))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vlength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// iSubscribe must be non-null. The extension is written before it so that it ends up after
		/// iSubscribe on the wire.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen = 0;
			int totalLen;


			if (extElem1 != null)
			{
				totalLen = extElem1.Encode(buffer, false);
				enclen = enclen + totalLen;
			}
			totalLen = iSubscribe.Encode(buffer, true);
			enclen = enclen + totalLen;

			if (explicitTagging)
			{
				enclen = enclen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, enclen);
			}
			return enclen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iSubscribe != null) iSubscribe.Print(_out, "iSubscribe", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // AsnClientContentSubscribeToTagsArgument

	//-------------------------------------------------------------------------
	public class AsnClientContentSubscribeToTagsResult : Asn1Type
	{
		public Asn1OpenExt extElem1;

		public AsnClientContentSubscribeToTagsResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init()
		{
			extElem1 = null;
		}

		/// <summary>
		/// With no root fields, every element in the content goes to the extension, and an empty
		/// SEQUENCE leaves extElem1 null.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, vlength);
			IntHolder lenHolder = new IntHolder();

			if (!_context.Expired())
			{
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vlength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// An empty result with explicit tagging encodes as just the SEQUENCE header 30 00,
		/// returning 2.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen = 0;
			int totalLen;

			if (extElem1 != null)
			{
				totalLen = extElem1.Encode(buffer, false);
				enclen = enclen + totalLen;
			}

			if (explicitTagging)
			{
				enclen = enclen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, enclen);
			}
			return enclen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // AsnClientContentSubscribeToTagsResult

	//-------------------------------------------------------------------------
	public class AsnClientContentTaggedIDsChangedArgument : Asn1Type
	{
		public UTF8StringList u8sTaggedIDs;
		public Asn1Integer iRevision;
		public Asn1OpenExt extElem1;

		public AsnClientContentTaggedIDsChangedArgument() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentTaggedIDsChangedArgument(
			UTF8StringList u8sTaggedIDs_, 
			Asn1Integer iRevision_) : base()
		{
			u8sTaggedIDs = u8sTaggedIDs_;
			iRevision = iRevision_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentTaggedIDsChangedArgument(
			UTF8StringList u8sTaggedIDs_,
			Int64 iRevision_) : base()
		{
			u8sTaggedIDs = u8sTaggedIDs_;
			iRevision = new Asn1Integer(iRevision_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public void Init()
		{
			u8sTaggedIDs = null;
			iRevision = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int vlength = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init();
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, vlength);

			IntHolder lenHolder = new IntHolder();
			// The ID list must come first, as a constructed SEQUENCE, followed by the INTEGER
			// revision. A message with the two swapped fails here as missing rather than being
			// reordered.
			if (_context.MatchElemTag(0x0, 0x20, 0x10, lenHolder, false))
			{
				u8sTaggedIDs = new UTF8StringList();
				u8sTaggedIDs.Decode(buffer, true, lenHolder.mValue);
			} else
				throw new Asn1MissingRequiredException(buffer);
			if (_context.MatchElemTag(0x0, 0x0, 0x2, lenHolder, false))
			{
				iRevision = new Asn1Integer();
				iRevision.Decode(buffer, true, lenHolder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
			// The order check rejects a trailing element tagged like either root field, SEQUENCE
			// or INTEGER.
			if (!_context.Expired())
			{
				Asn1Tag lastElemTag = buffer.PeekTag();
				if (
					lastElemTag.Equals(0x0, 0x20, 0x10) ||
					lastElemTag.Equals(0x0, 0x0, 0x02) 
				   )
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!_context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && vlength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// Both root fields must be non-null. Revision is written before the ID list because the
		/// buffer fills backward, which gives list-then-revision on the wire, matching Decode.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int enclen = 0;
			int totalLen;


			if (extElem1 != null)
			{
				totalLen = extElem1.Encode(buffer, false);
				enclen = enclen + totalLen;
			}
			totalLen = iRevision.Encode(buffer, true);
			enclen = enclen + totalLen;
			totalLen = u8sTaggedIDs.Encode(buffer, true);
			enclen = enclen + totalLen;

			if (explicitTagging)
			{
				enclen = enclen + buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, enclen);
			}
			return enclen;
		}

		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sTaggedIDs != null) u8sTaggedIDs.Print(_out, "u8sTaggedIDs", _level + 1);
			if (iRevision != null) iRevision.Print(_out, "iRevision", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	} // AsnClientContentTaggedIDsChangedArgument
} // BradaZa
