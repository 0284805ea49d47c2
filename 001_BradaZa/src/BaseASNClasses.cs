/*
 * Holds BER codecs for several ASN.1 SEQUENCE messages and one SEQUENCE OF, each keeping its
 * fields as public runtime-library values. Decode reads the outer SEQUENCE header when tagging is
 * explicit and clears the fields through Init. It then matches each root field's tag in declared
 * order inside a length-bounded decode context, and throws when a required field is missing. Bytes
 * left after the root fields are gathered into an open extension holder, unless their first tag
 * belongs to a root field. Encode works in the opposite order: extensions first, then fields last
 * to first, then the SEQUENCE header once the content length is known. Print writes an indented,
 * brace-delimited dump that nests through each field type's own Print.
 */
using Com.Garlabex.Asn1.Runtime;

using System;
using System.IO;

namespace BradaZa
{

	/// <summary>
	/// Message with one required SEQUENCE-typed field, absentstate, followed by any extension
	/// elements.
	/// </summary>
	public class AsnAbsentStateSetUserArgument : Asn1Type
	{
		public AsnAbsentState absentstate;
		/// <summary>
		/// Holds unknown trailing components that follow the root fields. It is null when there
		/// were none, and Encode writes it only when it is non-null.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnAbsentStateSetUserArgument()
		{
			// Every constructor in these types calls SetKey with its type's runtime key, so any
			// added constructor needs the same call.
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnAbsentStateSetUserArgument(AsnAbsentState absentstate_)
		{
			this.absentstate = absentstate_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Sets every field to null so a reused instance keeps nothing from an earlier decode;
		/// Decode calls it before reading anything.
		/// </summary>
		public void Init()
		{
			this.absentstate = null;
			this.extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the SEQUENCE tag is consumed here and its length returned.
			// Otherwise an enclosing type has already read the tag and passes in the content
			// length, which may be the indefinite-length marker handled at the end.
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			Init();

			// The context counts consumed bytes against totalLength, so Expired reports when this
			// sequence's contents are used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			// The triple is universal class, constructed form, tag number 16, which is SEQUENCE.
			// The field is required, so any other tag aborts the decode.
			if (context.MatchElemTag (0x00, 0x20, 0x10, lenHolder, false)) {
				this.absentstate = new AsnAbsentState ();
				((Asn1Type)this.absentstate).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode absentstate */

			// Any bytes still left after the root field can only be extension additions.
			if (!context.Expired ()) {
/* decode extension(s) */
				Asn1Tag tag = buffer.PeekTag ();
				// A SEQUENCE tag here would be a misplaced second root field, so it is rejected
				// rather than absorbed as an extension.
				if (tag.Equals (0x00, 0x20, 0x10)) {
					throw new Asn1SeqOrderException ();
				}
				this.extElem1 = new Asn1OpenExt ();
				// Each DecodeComponent call takes one whole tag-length-value element, so the loop
				// ends exactly at the end of the contents.
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			// An indefinite-length sequence closes with an end-of-contents marker. It must be
			// consumed so the enclosing decoder resumes at its next element; a definite length
			// needs nothing here.
			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} /* end of BER decode */ 

		/// <summary>
		/// Returns the number of bytes written. Extensions go in before root fields, fields go last
		/// to first, and the header follows its contents. This order matches a buffer filled from
		/// its end toward its start, and changing it would scramble the output.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (this.extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			// absentstate is not null-checked, so it must be set before encoding.
			len = ((Asn1Type )this.absentstate).Encode(buffer, true);
			totalLength += len;

			if (explicitTagging) {
				// EncodeTagAndLength returns the header size, and adding it gives the caller the
				// full element size. For example, 20 content bytes plus a two-byte header returns
				// 22.
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		/// <summary>
		/// Null fields are skipped, so a partly filled instance still prints; children are indented
		/// one level deeper than the braces.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (this.absentstate != null)
				this.absentstate.Print (_out, "absentstate", _level + 1);
			if (this.extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine ("}");

		} /* end Print() */ 
	} /* end of sequence */ 

	/// <summary>
	/// Result message with a required BOOLEAN, an optional SEQUENCE of optional parameters, and
	/// trailing extensions.
	/// </summary>
	public class AsnAbsentStateSetUserResult : Asn1Type
	{
		public Asn1Boolean bSuccess;
		public AsnOptionalParameters optionalParams;
		public Asn1OpenExt extElem1;

		public AsnAbsentStateSetUserResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnAbsentStateSetUserResult(Asn1Boolean bSuccess_, AsnOptionalParameters optionalParams_)
		{
			this.bSuccess = bSuccess_;
			this.optionalParams = optionalParams_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// The overloads take either runtime wrappers or a plain bool. Leaving out optionalParams
		/// keeps it null, so Encode omits it.
		/// </summary>
		public AsnAbsentStateSetUserResult(Asn1Boolean bSuccess_)
		{
			this.bSuccess = bSuccess_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnAbsentStateSetUserResult(bool bSuccess_, AsnOptionalParameters optionalParams_)
		{
			this.bSuccess = new Asn1Boolean (bSuccess_);
			this.optionalParams = optionalParams_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnAbsentStateSetUserResult(bool bSuccess_)
		{
			this.bSuccess = new Asn1Boolean (bSuccess_);
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			this.bSuccess = null;
			this.optionalParams = null;
			this.extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			// The triple is universal, primitive, tag number 1, which is BOOLEAN.
			if (context.MatchElemTag (0x00, 0x00, 0x01, lenHolder, false)) {
				this.bSuccess = new Asn1Boolean ();
				((Asn1Type)this.bSuccess).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode bSuccess */

			// When the next tag is not a SEQUENCE, optionalParams stays null and decoding
			// continues without error.
			if (context.MatchElemTag (0x00, 0x20, 0x10, lenHolder, false)) {
				this.optionalParams = new AsnOptionalParameters ();
				this.optionalParams.Decode (buffer, true, (int) lenHolder.mValue);
			} /* end of ELEMENT decode optionalParams */

			if (!context.Expired ()) {
/* decode extension(s) */
				Asn1Tag tag = buffer.PeekTag ();
				// Either root tag found after the root fields counts as out of order. Examples are
				// a second BOOLEAN, or a SEQUENCE following an already decoded optionalParams.
				if (tag.Equals (0x00, 0x00, 0x01) || tag.Equals (0x00, 0x20, 0x10)) {
					throw new Asn1SeqOrderException ();
				}
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} /* end of BER decode */ 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (this.extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			// It is written only when set, which mirrors its optional decode.
			if (this.optionalParams != null) {
				len = this.optionalParams.Encode (buffer, true);
				totalLength += len;
			} /* end of encoding of SEQUENCE optionalParams */

			// bSuccess is required and must be non-null at this point.
			len = ((Asn1Type )this.bSuccess).Encode(buffer, true);
			totalLength += len;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (this.bSuccess != null)
				((Asn1Type) this.bSuccess).Print (_out, "bSuccess", _level + 1);
			if (this.optionalParams != null)
				this.optionalParams.Print (_out, "optionalParams", _level + 1);
			if (this.extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine ("}");

		} /* end Print() */ 
	} /* end of sequence */ 

	/// <summary>
	/// Pair of required UTF8String fields, a field name and a field expression, followed by
	/// extensions.
	/// </summary>
	public class AsnActionFilterEntry : Asn1Type
	{
		public Asn1UTF8String u8sFilterFieldName;
		public Asn1UTF8String u8sFilterFieldExpression;
		public Asn1OpenExt extElem1;

		public AsnActionFilterEntry()
		{
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnActionFilterEntry(Asn1UTF8String u8sFilterFieldName_, Asn1UTF8String u8sFilterFieldExpression_)
		{
			this.u8sFilterFieldName = u8sFilterFieldName_;
			this.u8sFilterFieldExpression = u8sFilterFieldExpression_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// This convenience overload wraps plain strings in Asn1UTF8String.
		/// </summary>
		public AsnActionFilterEntry(string u8sFilterFieldName_, string u8sFilterFieldExpression_)
		{
			this.u8sFilterFieldName = new Asn1UTF8String (u8sFilterFieldName_);
			this.u8sFilterFieldExpression = new Asn1UTF8String (u8sFilterFieldExpression_);
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			this.u8sFilterFieldName = null;
			this.u8sFilterFieldExpression = null;
			this.extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			// Tag number 12 (0x0C) is UTF8String. Both required fields share it, so only their
			// position tells them apart.
			if (context.MatchElemTag (0x00, 0x00, 0x0C, lenHolder, false)) {
				this.u8sFilterFieldName = new Asn1UTF8String ();
				((Asn1Type)this.u8sFilterFieldName).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode u8sFilterFieldName */

			if (context.MatchElemTag (0x00, 0x00, 0x0C, lenHolder, false)) {
				this.u8sFilterFieldExpression = new Asn1UTF8String ();
				((Asn1Type)this.u8sFilterFieldExpression).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode u8sFilterFieldExpression */

			if (!context.Expired ()) {
/* decode extension(s) */
				Asn1Tag tag = buffer.PeekTag ();
				// A third UTF8String after both root fields is treated as misordered, not as an
				// extension.
				if (tag.Equals (0x00, 0x00, 0x0C)) {
					throw new Asn1SeqOrderException ();
				}
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} /* end of BER decode */ 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (this.extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			// The expression is written before the name because the buffer fills in reverse, so
			// the name ends up first on the wire.
			len = ((Asn1Type )this.u8sFilterFieldExpression).Encode(buffer, true);
			totalLength += len;

			len = ((Asn1Type )this.u8sFilterFieldName).Encode(buffer, true);
			totalLength += len;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (this.u8sFilterFieldName != null)
				((Asn1Type) this.u8sFilterFieldName).Print (_out, "u8sFilterFieldName", _level + 1);
			if (this.u8sFilterFieldExpression != null)
				((Asn1Type) this.u8sFilterFieldExpression).Print (_out, "u8sFilterFieldExpression", _level + 1);
			if (this.extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine ("}");

		} /* end Print() */ 
	} /* end of sequence */ 

	/// <summary>
	/// SEQUENCE OF AsnActionFilterEntry, kept as a plain array, with no extension holder and no
	/// Init.
	/// </summary>
	public class AsnActionFilters : Asn1Type
	{
		public AsnActionFilterEntry[] elements;

		public AsnActionFilters()
		{
			this.elements = null;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}


		
		/// <summary>
		/// Allocates numRecords empty slots. Each slot must be filled before Encode, which calls
		/// Encode on every element.
		/// </summary>
		public AsnActionFilters(int numRecords)
		{
			this.elements = new AsnActionFilterEntry[numRecords];
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnActionFilters(AsnActionFilterEntry[] elements_)
		{
			this.elements = elements_;
			this.SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			// The element count is unknown until the contents run out, so entries collect in a
			// list and are copied into an array afterwards.
			System.Collections.ArrayList _tmpArrayList = new System.Collections.ArrayList();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			AsnActionFilterEntry element;
			// decode records (of same type AsnActionFilterEntry)
			int nRecIdx = 0;
			for (;!context.Expired();)
			{
				element = new AsnActionFilterEntry ();
				// nRecIdx stays 0 and has no effect: with explicit tagging each entry reads its
				// own SEQUENCE tag and length.
				element.Decode (buffer, true, nRecIdx);
				_tmpArrayList.Add(element);
			}

			// Empty contents give a zero-length array, not null.
			this.elements = new AsnActionFilterEntry[_tmpArrayList.Count];
			Asn1Util.ToArray(_tmpArrayList, this.elements);

			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		} /* end of BER decode */ 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			// Walks the array backward so that, with the reverse-filling buffer, elements appear
			// on the wire in array order. elements must be non-null here, unlike in Print.
			for (int cnt = elements.Length - 1; cnt >= 0; cnt--) {
				len = elements[cnt].Encode(buffer, true);
				totalLength += len;
			} /* end of encoding of SEQUENCE OF AsnActionFilterEntry */

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		/// <summary>
		/// Prints no braces of its own. Each entry is printed at the same level under an indexed
		/// name; for example, a variable name of filters gives filters[0], then filters[1].
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			if (this.elements != null)
			{
				for (int i = 0; i < this.elements.Length; ++i)
				{
					String ith_element_name = _varName + "[" + i + "]";
					this.elements[i].Print(_out, ith_element_name, _level);
				}
			}
		} /* end Print() */ 
	} /* end of seq-of */ 

	/// <summary>
	/// Required minimum and maximum rights, optional current rights under context tag [0], and
	/// extensions. Its key comes from a different values class than the types above.
	/// </summary>
	public class AsnActualUserDynamicRights : Asn1Type
	{
		public AsnUserDynamicRights asnMinPossibleRights;
		public AsnUserDynamicRights asnMaxPossibleRights;
		public AsnUserDynamicRights asnCurrentRights;
		public Asn1OpenExt extElem1;

		public AsnActualUserDynamicRights()
		{
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnActualUserDynamicRights(AsnUserDynamicRights asnMinPossibleRights_, AsnUserDynamicRights asnMaxPossibleRights_, AsnUserDynamicRights asnCurrentRights_)
		{
			this.asnMinPossibleRights = asnMinPossibleRights_;
			this.asnMaxPossibleRights = asnMaxPossibleRights_;
			this.asnCurrentRights = asnCurrentRights_;
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// Leaves asnCurrentRights null, so Encode omits it.
		/// </summary>
		public AsnActualUserDynamicRights(AsnUserDynamicRights asnMinPossibleRights_, AsnUserDynamicRights asnMaxPossibleRights_)
		{
			this.asnMinPossibleRights = asnMinPossibleRights_;
			this.asnMaxPossibleRights = asnMaxPossibleRights_;
			this.SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public void Init()
		{
			this.asnMinPossibleRights = null;
			this.asnMaxPossibleRights = null;
			this.asnCurrentRights = null;
			this.extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			// Both required fields carry the SEQUENCE tag and are told apart only by order:
			// minimum first, then maximum.
			if (context.MatchElemTag (0x00, 0x20, 0x10, lenHolder, false)) {
				this.asnMinPossibleRights = new AsnUserDynamicRights ();
				((Asn1Type)this.asnMinPossibleRights).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode asnMinPossibleRights */

			if (context.MatchElemTag (0x00, 0x20, 0x10, lenHolder, false)) {
				this.asnMaxPossibleRights = new AsnUserDynamicRights ();
				((Asn1Type)this.asnMaxPossibleRights).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode asnMaxPossibleRights */

			// The triple is context-specific class, constructed, tag [0]. The tag replaces the
			// field's own SEQUENCE tag, so the contents are decoded with explicitTagging false
			// using the length read here.
			if (context.MatchElemTag (0x80, 0x20, 0, lenHolder, true)) {
				this.asnCurrentRights = new AsnUserDynamicRights ();
				((Asn1Type)this.asnCurrentRights).Decode (buffer, false, (int) lenHolder.mValue);
				// The [0] length is read at this level, so when it is indefinite, its
				// end-of-contents marker is consumed here as well.
				if (lenHolder.mValue == Asn1Const.Asn1IndefiniteLength) {
					MatchTag(buffer, Asn1Tag.EOC);
				}
			} /* end of ELEMENT decode asnCurrentRights */

			if (!context.Expired ()) {
/* decode extension(s) */
				Asn1Tag tag = buffer.PeekTag ();
				// Both root tags are rejected after the root fields: a third SEQUENCE or a second
				// [0].
				if (tag.Equals (0x00, 0x20, 0x10) || tag.Equals (0x80, 0x20, 0)) {
					throw new Asn1SeqOrderException ();
				}
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} /* end of BER decode */ 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (this.extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			if (this.asnCurrentRights != null) {
				// The contents are written without a SEQUENCE header and then prefixed with the
				// [0] constructed header. For example, 10 content bytes gain a two-byte header,
				// adding 12 to the total.
				len = this.asnCurrentRights.Encode (buffer, false);
				totalLength += len;
				totalLength += buffer.EncodeTagAndLength((Int16)0x80, (Int16)0x20, 0x00, len);
			} /* end of encoding of SEQUENCE asnCurrentRights */

			// The maximum is written before the minimum because of the reverse fill; both must be
			// non-null.
			len = ((Asn1Type )this.asnMaxPossibleRights).Encode(buffer, true);
			totalLength += len;

			len = ((Asn1Type )this.asnMinPossibleRights).Encode(buffer, true);
			totalLength += len;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (this.asnMinPossibleRights != null)
				this.asnMinPossibleRights.Print (_out, "asnMinPossibleRights", _level + 1);
			if (this.asnMaxPossibleRights != null)
				this.asnMaxPossibleRights.Print (_out, "asnMaxPossibleRights", _level + 1);
			if (this.asnCurrentRights != null)
				this.asnCurrentRights.Print (_out, "asnCurrentRights", _level + 1);
			if (this.extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine ("}");

		} /* end Print() */ 
	} /* end of sequence */ 

	/// <summary>
	/// Argument carrying one required UTF8String, a client computer name, followed by extensions,
	/// under the client-update values key.
	/// </summary>
	public class AsnACUCheckUpdateNowArgument : Asn1Type
	{
		public Asn1UTF8String u8sClientComputerName;
		public Asn1OpenExt extElem1;

		public AsnACUCheckUpdateNowArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUCheckUpdateNowArgument(Asn1UTF8String u8sClientComputerName_)
		{
			this.u8sClientComputerName = u8sClientComputerName_;
			this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUCheckUpdateNowArgument(string u8sClientComputerName_)
		{
			this.u8sClientComputerName = new Asn1UTF8String (u8sClientComputerName_);
			this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public void Init()
		{
			this.u8sClientComputerName = null;
			this.extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			// If the first element is missing or has another tag, decoding stops with
			// Asn1MissingRequiredException.
			if (context.MatchElemTag (0x00, 0x00, 0x0C, lenHolder, false)) {
				this.u8sClientComputerName = new Asn1UTF8String ();
				((Asn1Type)this.u8sClientComputerName).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode u8sClientComputerName */

			if (!context.Expired ()) {
/* decode extension(s) */
				Asn1Tag tag = buffer.PeekTag ();
				// A second UTF8String after the root field is rejected as out of order.
				if (tag.Equals (0x00, 0x00, 0x0C)) {
					throw new Asn1SeqOrderException ();
				}
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} /* end of BER decode */ 

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (this.extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			len = ((Asn1Type )this.u8sClientComputerName).Encode(buffer, true);
			totalLength += len;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (this.u8sClientComputerName != null)
				((Asn1Type) this.u8sClientComputerName).Print (_out, "u8sClientComputerName", _level + 1);
			if (this.extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine ("}");

		} /* end Print() */ 
	} /* end of sequence */ 

	/// <summary>
	/// Result pairing a required BOOLEAN with a required INTEGER, followed by extensions.
	/// </summary>
	public class AsnACUCheckUpdateNowResult : Asn1Type
	{
		public Asn1Boolean bUpdateNow;
		public Asn1Integer iMaxWaitTimeInMinutes;
		public Asn1OpenExt extElem1;

		public AsnACUCheckUpdateNowResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public AsnACUCheckUpdateNowResult(Asn1Boolean bUpdateNow_, Asn1Integer iMaxWaitTimeInMinutes_)
		{
			this.bUpdateNow = bUpdateNow_;
			this.iMaxWaitTimeInMinutes = iMaxWaitTimeInMinutes_;
			this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		/// <summary>
		/// The long value is wrapped in Asn1Integer and the bool in Asn1Boolean.
		/// </summary>
		public AsnACUCheckUpdateNowResult(bool bUpdateNow_, long iMaxWaitTimeInMinutes_)
		{
			this.bUpdateNow = new Asn1Boolean (bUpdateNow_);
			this.iMaxWaitTimeInMinutes = new Asn1Integer (iMaxWaitTimeInMinutes_);
			this.SetKey(_UC_Server_Access_Protocol_ClientUpdateValues._rtkey);
		}

		public void Init()
		{
			this.bUpdateNow = null;
			this.iMaxWaitTimeInMinutes = null;
			this.extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLength = (explicitTagging) ?
				this.MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

			Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLength);
			IntHolder lenHolder = new IntHolder();

			if (context.MatchElemTag (0x00, 0x00, 0x01, lenHolder, false)) {
				this.bUpdateNow = new Asn1Boolean ();
				((Asn1Type)this.bUpdateNow).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode bUpdateNow */

			// The triple is universal, primitive, tag number 2, which is INTEGER.
			if (context.MatchElemTag (0x00, 0x00, 0x02, lenHolder, false)) {
				this.iMaxWaitTimeInMinutes = new Asn1Integer ();
				((Asn1Type)this.iMaxWaitTimeInMinutes).Decode (buffer, true, (int) lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			} /* end of ELEMENT decode iMaxWaitTimeInMinutes */

			if (!context.Expired ()) {
/* decode extension(s) */
				Asn1Tag tag = buffer.PeekTag ();
				// A repeated BOOLEAN or INTEGER after the root fields is out of order.
				if (tag.Equals (0x00, 0x00, 0x01) || tag.Equals (0x00, 0x00, 0x02)) {
					throw new Asn1SeqOrderException ();
				}
				this.extElem1 = new Asn1OpenExt ();
				while (!context.Expired ()) {
					extElem1.DecodeComponent (buffer);
				}
			} else {
				this.extElem1 = null;
			}

			if (explicitTagging && (totalLength == Asn1Const.Asn1IndefiniteLength)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} /* end of BER decode */ 

		/// <summary>
		/// For true and 5, the INTEGER is three bytes (tag, length, one content byte) and the
		/// BOOLEAN another three. The SEQUENCE header adds two more, so an explicit encode returns
		/// 8.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int len;

			if (this.extElem1 != null) {
				len = extElem1.Encode(buffer, false);
				totalLength += len;
			}

			// The integer is written before the boolean because of the reverse fill; both must be
			// non-null.
			len = ((Asn1Type )this.iMaxWaitTimeInMinutes).Encode(buffer, true);
			totalLength += len;

			len = ((Asn1Type )this.bUpdateNow).Encode(buffer, true);
			totalLength += len;

			if (explicitTagging) {
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}
			return totalLength; 
		} /* end of BER encode */ 

		/// <summary>
		/// Fields print in declared order, skipping any that are null.
		/// </summary>
		public override void Print (TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (this.bUpdateNow != null)
				((Asn1Type) this.bUpdateNow).Print (_out, "bUpdateNow", _level + 1);
			if (this.iMaxWaitTimeInMinutes != null)
				((Asn1Type) this.iMaxWaitTimeInMinutes).Print (_out, "iMaxWaitTimeInMinutes", _level + 1);
			if (this.extElem1 != null)
				extElem1.Print(_out, "extElem1", _level+1);

			Indent(_out, _level);
			_out.WriteLine ("}");

		} /* end Print() */ 
	} /* end of sequence */ 
} /* end of namespace BradaZa */
