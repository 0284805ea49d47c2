/*
 * Defines BER-coded client-content message types. The main type is a SEQUENCE that holds a
 * revision number, four optional lists (added or changed contacts, removed contact IDs, the group
 * structure and changed structure attributes) and a flags integer. Two ENUMERATED types with named
 * constants sit alongside it. Decode reads the fields in declared order from an
 * Asn1BerDecodeBuffer. Encode writes them in reverse order into an Asn1BerEncodeBuffer, so each
 * tag and length is written after its contents. Every constructor calls SetKey with the same
 * runtime key, and Print renders a value as indented text.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// A null field counts as absent. The four list fields and extElem1 are skipped on encode when
	/// null. iRevision and iFlags are written without a null check, so both must be set before
	/// Encode is called.
	/// </summary>
	public class AsnClientContentChangedArgument : Asn1Type
	{
		public Asn1Integer iRevision;

		public AsnNetDatabaseContactList addedOrChangedContacts;

		public AsnNetDatabaseContactIDList removedContacts;

		public AsnClientContentGroupClusterList listContentstructure;

		public AsnStructureAttributeList listChangedStructureAttributes;

		public Asn1Integer iFlags;

		/// <summary>
		/// Holds any trailing components after iFlags that this type does not know, so that Encode
		/// can write them back out.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnClientContentChangedArgument()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentChangedArgument(Asn1Integer iRevision_, AsnNetDatabaseContactList addedOrChangedContacts_, AsnNetDatabaseContactIDList removedContacts_, AsnClientContentGroupClusterList listContentstructure_, AsnStructureAttributeList listChangedStructureAttributes_, Asn1Integer iFlags_)
		{
			this.iRevision = iRevision_;
			this.addedOrChangedContacts = addedOrChangedContacts_;
			this.removedContacts = removedContacts_;
			this.listContentstructure = listContentstructure_;
			this.listChangedStructureAttributes = listChangedStructureAttributes_;
			this.iFlags = iFlags_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Leaves the four optional lists null, so an encoding made from this instance carries only
		/// the revision and the flags.
		/// </summary>
		public AsnClientContentChangedArgument(Asn1Integer iRevision_, Asn1Integer iFlags_)
		{
			this.iRevision = iRevision_;
			this.iFlags = iFlags_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentChangedArgument(long iRevision_, AsnNetDatabaseContactList addedOrChangedContacts_, AsnNetDatabaseContactIDList removedContacts_, AsnClientContentGroupClusterList listContentstructure_, AsnStructureAttributeList listChangedStructureAttributes_, long iFlags_)
		{
			this.iRevision = new Asn1Integer(iRevision_);
			this.addedOrChangedContacts = addedOrChangedContacts_;
			this.removedContacts = removedContacts_;
			this.listContentstructure = listContentstructure_;
			this.listChangedStructureAttributes = listChangedStructureAttributes_;
			this.iFlags = new Asn1Integer(iFlags_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentChangedArgument(long iRevision_, long iFlags_)
		{
			this.iRevision = new Asn1Integer(iRevision_);
			this.iFlags = new Asn1Integer(iFlags_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so that optional fields missing from the new input do not keep
		/// values from an earlier decode of the same instance.
		/// </summary>
		public void Init()
		{
			iRevision = null;
			addedOrChangedContacts = null;
			removedContacts = null;
			listContentstructure = null;
			listChangedStructureAttributes = null;
			iFlags = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging, the outer SEQUENCE tag is matched here and its length is
			// returned. Otherwise the caller has already consumed the tag and passes the length
			// in.
			int content_length = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			this.Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, content_length);
			IntHolder lenHolder = new IntHolder();

			// Universal class, primitive form, tag number 2 is the ASN.1 INTEGER tag. The revision
			// is mandatory, and its absence aborts the decode.
			if (context.MatchElemTag(0x00, 0x00, 2, lenHolder, false))
			{
				iRevision = new Asn1Integer();
				iRevision.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// The optional lists use implicit context-specific constructed tags [0] to [3] (class
			// 0x80, form 0x20). Each list is therefore decoded with explicitTagging false, using
			// the length from the matched tag. They are tried only in declared order.
			if (context.MatchElemTag(0x80, 0x20, 0, lenHolder, true))
			{
				addedOrChangedContacts = new AsnNetDatabaseContactList();
				addedOrChangedContacts.Decode(buffer, false, lenHolder.mValue);
				// A length of -9999 is the indefinite-length case. The end-of-contents tag after
				// the list must be consumed before the next field can be matched.
				if (lenHolder.mValue == -9999)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (context.MatchElemTag(0x80, 0x20, 1, lenHolder, true))
			{
				removedContacts = new AsnNetDatabaseContactIDList();
				removedContacts.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (context.MatchElemTag(0x80, 0x20, 2, lenHolder, true))
			{
				listContentstructure = new AsnClientContentGroupClusterList();
				listContentstructure.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			if (context.MatchElemTag(0x80, 0x20, 3, lenHolder, true))
			{
				listChangedStructureAttributes = new AsnStructureAttributeList();
				listChangedStructureAttributes.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					this.MatchTag(buffer, Asn1Tag.EOC);
				}
			}

			// iFlags has the same INTEGER tag as iRevision, so only its position after the
			// optional lists tells the two apart.
			if (context.MatchElemTag(0x00, 0x00, 2, lenHolder, false))
			{
				iFlags = new Asn1Integer();
				iFlags.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Bytes left in the SEQUENCE after iFlags are treated as extensions. If the next
			// element carries one of this type's own tags, the fields arrived out of order, and
			// the decode is rejected instead of storing that element as an extension.
			if (! context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0x00, 0x00, 2) || tag.Equals(0x80, 0x20, 0) || tag.Equals(0x80, 0x20, 1) || tag.Equals(0x80, 0x20, 2) || tag.Equals(0x80, 0x20, 3))
				{
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while(! context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// An explicitly tagged SEQUENCE of indefinite length ends with an end-of-contents tag
			// that belongs to this level, so it is consumed last.
			if (explicitTagging && content_length == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}	// end of ...Decode(Asn1BerDecodeBuffer, explicitTagging, implicitLength)

		/// <summary>
		/// Returns the total number of bytes written. Fields go in from last to first, extElem1
		/// first and iRevision last, so the finished bytes read in the same order Decode expects.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encoding_length = 0;
			int content_length;

			if (extElem1 != null)
			{
				content_length = extElem1.Encode(buffer, false);
				encoding_length += content_length;
			}

			{
				content_length = iFlags.Encode(buffer, true);
				encoding_length += content_length;
			}

			// Each optional list first writes its contents untagged. Its [n] context tag and a
			// length equal to the just-returned content size are then placed in front of it.
			if (listChangedStructureAttributes != null)
			{
				content_length = listChangedStructureAttributes.Encode(buffer, false);
				encoding_length += content_length;
				encoding_length += buffer.EncodeTagAndLength(0x80, 0x20, 3, content_length);
			}

			if (listContentstructure != null)
			{
				content_length = listContentstructure.Encode(buffer, false);
				encoding_length += content_length;
				encoding_length += buffer.EncodeTagAndLength(0x80, 0x20, 2, content_length);
			}

			if (removedContacts != null)
			{
				content_length = removedContacts.Encode(buffer, false);
				encoding_length += content_length;
				encoding_length += buffer.EncodeTagAndLength(0x80, 0x20, 1, content_length);
			}
			if (addedOrChangedContacts != null)
			{
				content_length = addedOrChangedContacts.Encode(buffer, false);
				encoding_length += content_length;
				encoding_length += buffer.EncodeTagAndLength(0x80, 0x20, 0, content_length);
			}

			{
				content_length = iRevision.Encode(buffer, true);
				encoding_length += content_length;
			}

			// The SEQUENCE header is written last, and its length covers every field written
			// above.
			if (explicitTagging)
			{
				encoding_length += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encoding_length);
			}
			return encoding_length;
		}	// end of ...Encode(Asn1BerEncodeBuffer, bool)

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			this.Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (iRevision != null) iRevision.Print(_out, "iRevision", _level + 1);

			if (addedOrChangedContacts != null) addedOrChangedContacts.Print(_out, "addedOrChangedContacts", _level + 1);

			if (removedContacts != null) removedContacts.Print(_out, "removedContacts", _level + 1);

			if (listContentstructure != null) listContentstructure.Print(_out, "listContentstructure", _level + 1);

			if (listChangedStructureAttributes != null) listChangedStructureAttributes.Print(_out, "listChangedStructureAttributes", _level + 1);

			if (iFlags != null) iFlags.Print(_out, "iFlags", _level + 1);

			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			this.Indent(_out, _level);
			_out.WriteLine("}");
		}
	}	// end of AsnClientContentChangedArgument

	public class AsnClientContentChangedFlags : Asn1Enumerated
	{
		public const int eFULLUPDATE = 0;

		public AsnClientContentChangedFlags()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentChangedFlags(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}	// end of ...Decode(Asn1BerDecodeBuffer)

		/// <summary>
		/// The base class writes only the content, and the ENUMERATED tag is added here only when
		/// explicitTagging is true. A caller using implicit tagging therefore gets the bare value.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encoding_length = base.Encode(buffer, false);
			if (explicitTagging)
			{
				encoding_length += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encoding_length);
			}
			return encoding_length;
		}	// end of ...Encode(Asn1BerEncodeBuffer, bool)

		/// <summary>
		/// Any value other than the declared constant prints as UNDEFINED, but the value itself is
		/// kept and still encodes.
		/// </summary>
		public override String ToString()
		{
			switch(this.mValue)
			{
				case AsnClientContentChangedFlags.eFULLUPDATE :
					return "eFULLUPDATE";
				default :
					return "UNDEFINED";
			}
		}	// end of ...ToString()

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}	// end of ...Print(System.IO.TextWriter, String, int)
	}	// end of AsnClientContentChangedFlags

	/// <summary>
	/// Follows the same encode and print pattern as AsnClientContentChangedFlags, with two named
	/// values, 0 and 1.
	/// </summary>
	public class AsnClientContentContactFilter : Asn1Enumerated
	{
		public const int eNOFILTER = 0;

		public const int eNOPICTURES = 1;

		public AsnClientContentContactFilter()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentContactFilter(int value_)
			: base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}	// end of ...Decode(Asn1BerDecodeBuffer)

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encoding_length = base.Encode(buffer, false);
			if (explicitTagging)
			{
				encoding_length += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encoding_length);
			}
			return encoding_length;
		}	// end of ...Encode(Asn1BerEncodeBuffer, bool)

		public override String ToString()
		{
			switch(this.mValue)
			{
				case AsnClientContentContactFilter.eNOFILTER :
					return "eNOFILTER";
				case AsnClientContentContactFilter.eNOPICTURES :
					return "eNOPICTURES";
				default :
					return "UNDEFINED";
			}
		}	// end of ...ToString()

		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " = " + ToString());
		}	// end of ...Print(System.IO.TextWriter, String, int)
	}	// end of AsnClientContentContactFilter
}
