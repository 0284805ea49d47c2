/*
 * Defines ASN.1 SEQUENCE types that carry arguments and results for placing a call and merging two
 * calls, the parameters of a new call, and an ENUMERATED error code, all built on the ASN.1
 * runtime's Asn1Type base and encoded with BER. Each SEQUENCE class holds its elements as nullable
 * runtime wrapper objects. Decode reads the elements in declared order from a length-bounded
 * context, throws on a missing required element, leaves an absent optional element null, and
 * collects unknown trailing elements into extElem1. Encode visits the same elements in reverse
 * order, prepends the SEQUENCE header last and returns the byte count. AsnCtiMakeCallArgument
 * embeds AsnCtiNewCallParams, so decoding or encoding one recurses into the other, and Print
 * writes an indented nested dump that skips null fields.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// SEQUENCE of two UTF8String phone numbers, an INTEGER number format, an optional nested
	/// AsnCtiNewCallParams and extension data. The first three elements are required on both decode
	/// and encode.
	/// </summary>
	public class AsnCtiMakeCallArgument : Asn1Type
	{
		/// <summary>
		/// The first three fields are required. newCallParams is optional. extElem1 receives any
		/// unrecognized trailing elements that Decode finds, and Encode emits them again after the
		/// root elements.
		/// </summary>
		public Asn1UTF8String u8sPhoneNumberFrom; /* UNIVERSAL 12 */
		/* PhoneNumberFrom *PhoneNumber */

		public Asn1UTF8String u8sPhoneNumberTo; /* UNIVERSAL 12 */
		/* PhoneNumberTo *PhoneNumber */

		public Asn1Integer iNumberFormat; /* UNIVERSAL 2 */
		/* NumberFormat */

		public AsnCtiNewCallParams newCallParams; /* UNIVERSAL 16 CONSTRUCTED */
		/* newCallParams */

		public Asn1OpenExt extElem1;

		/// <summary>
		/// Leaves every element null, so fill the three required ones before calling Encode, or
		/// populate the instance through Decode.
		/// </summary>
		public AsnCtiMakeCallArgument()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Stores the passed wrapper objects themselves rather than copies, so later changes to
		/// them show up in this message.
		/// </summary>
		public AsnCtiMakeCallArgument(Asn1UTF8String u8sPhoneNumberFrom_, Asn1UTF8String u8sPhoneNumberTo_, Asn1Integer iNumberFormat_, AsnCtiNewCallParams newCallParams_)
		{
			this.u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
			this.u8sPhoneNumberTo = u8sPhoneNumberTo_;
			this.iNumberFormat = iNumberFormat_;
			this.newCallParams = newCallParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Leaves newCallParams null, so Encode omits it from the output.
		/// </summary>
		public AsnCtiMakeCallArgument(Asn1UTF8String u8sPhoneNumberFrom_, Asn1UTF8String u8sPhoneNumberTo_, Asn1Integer iNumberFormat_)
		{
			this.u8sPhoneNumberFrom = u8sPhoneNumberFrom_;
			this.u8sPhoneNumberTo = u8sPhoneNumberTo_;
			this.iNumberFormat = iNumberFormat_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Convenience form that wraps plain strings and a long into new UTF8String and Integer
		/// wrappers before storing them.
		/// </summary>
		public AsnCtiMakeCallArgument(String u8sPhoneNumberFrom_, String u8sPhoneNumberTo_, long iNumberFormat_, AsnCtiNewCallParams newCallParams_)
		{
			this.u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
			this.u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
			this.iNumberFormat = new Asn1Integer(iNumberFormat_);
			this.newCallParams = newCallParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMakeCallArgument(String u8sPhoneNumberFrom_, String u8sPhoneNumberTo_, long iNumberFormat_)
		{
			this.u8sPhoneNumberFrom = new Asn1UTF8String(u8sPhoneNumberFrom_);
			this.u8sPhoneNumberTo = new Asn1UTF8String(u8sPhoneNumberTo_);
			this.iNumberFormat = new Asn1Integer(iNumberFormat_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Clears every element. Decode calls this first so that a reused instance keeps no
		/// optional or extension value from an earlier message.
		/// </summary>
		public void Init()
		{
			u8sPhoneNumberFrom = null;
			u8sPhoneNumberTo = null;
			iNumberFormat = null;
			newCallParams = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With explicit tagging the outer SEQUENCE tag is consumed here and its length
			// replaces implicitLength. Otherwise the caller has already read the tag and passes
			// the content length.
			if (explicitTagging)
			{
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			Init();
			// The context bounds tag matching to this sequence's content, so Expired reports true
			// once all of it has been read.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength);
			IntHolder lenHolder = new IntHolder();
			// Tag triples are class, form and number; universal, primitive, 12 is UTF8String. Both
			// phone numbers share this tag, so only position tells them apart: if just one string
			// is present it is read as the From number, and the next check throws.
			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sPhoneNumberFrom = new Asn1UTF8String();
				u8sPhoneNumberFrom.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sPhoneNumberTo = new Asn1UTF8String();
				u8sPhoneNumberTo.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Universal primitive 2 is INTEGER. A missing format throws just as a missing number
			// does.
			if (context.MatchElemTag((short)0, (short)0, 2, lenHolder, false))
			{
				iNumberFormat = new Asn1Integer();
				iNumberFormat.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Universal constructed (32) tag 16 is SEQUENCE. When a different tag comes next,
			// newCallParams stays null instead of throwing.
			if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
			{
				newCallParams = new AsnCtiNewCallParams();
				newCallParams.Decode(buffer, true, lenHolder.mValue);
			}
			else newCallParams = null;
			// Content left after the known elements is either a misplaced root element, which is
			// rejected, or extension data.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A tag belonging to any root element at this point means elements were repeated
				// or out of order, for example a second INTEGER after the format. That case throws
				// Asn1SeqOrderException.
				if (tag.Equals((short)0, (short)0, 12) ||
					tag.Equals((short)0, (short)0, 2) ||
					tag.Equals((short)0, (short)32, 16))
					throw new Asn1SeqOrderException();
				else
				{
					// Every remaining component up to the end of the content is kept in extElem1.
					extElem1 = new Asn1OpenExt();
					while (!context.Expired())
						extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// A length of -9999 means the content ends with an end-of-contents tag instead of a
			// stated length. That tag must be consumed so the buffer is left just past this
			// sequence.
			if (explicitTagging && implicitLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		/* encoder */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		        {
		          // Elements are encoded last to first because the buffer is filled from the back.
		          // The total element length is therefore known when the SEQUENCE tag and length
		          // are prepended at the end.
		          int totalEncodedLen = 0, encodedLen;

		          // Extension data is written first so that it ends up after every root element in
		          // the output.
		          if (extElem1 != null)
		          {
		            encodedLen = extElem1.Encode(buffer, false);
		            totalEncodedLen += encodedLen;
		          }

		          // The optional element is skipped when null. When present it carries its own
		          // SEQUENCE tag, matching the explicit decode.
		          if (newCallParams != null)
		          {
		            encodedLen = newCallParams.Encode(buffer, true);
		            totalEncodedLen += encodedLen;
		          }

		          // There are no null checks on the required elements, so a null one here throws
		          // NullReferenceException.
		          encodedLen = iNumberFormat.Encode(buffer, true);
		          totalEncodedLen += encodedLen;
		          encodedLen = u8sPhoneNumberTo.Encode(buffer, true);
		          totalEncodedLen += encodedLen;
		          encodedLen = u8sPhoneNumberFrom.Encode(buffer, true);
		          totalEncodedLen += encodedLen;

		          // Example: if the elements total 20 bytes, the header adds 2 bytes (tag 0x30 and
		          // a one-byte length), and 22 is returned.
		          if (explicitTagging)
		          {
		            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		          }

		          return totalEncodedLen;
		        }
		/* printer */
		public override void Print(TextWriter _out, String _varName, int _level)
		        {
		          // Prints the name and an opening brace at the current level, then each non-null
		          // element one level deeper, then the closing brace.
		          Indent(_out, _level);
		          _out.WriteLine(_varName + " {");

		          if (u8sPhoneNumberFrom != null) u8sPhoneNumberFrom.Print(_out, "u8sPhoneNumberFrom", _level+1);
		          if (u8sPhoneNumberTo != null) u8sPhoneNumberTo.Print(_out, "u8sPhoneNumberTo", _level+1);
		          if (iNumberFormat != null) iNumberFormat.Print(_out, "iNumberFormat", _level+1);
		          if (newCallParams != null) newCallParams.Print(_out, "newCallParams", _level+1);
		          if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		          Indent(_out, _level);
		          _out.WriteLine("}");
		        }
	}; /* class AsnCtiMakeCallArgument */

	/// <summary>
	/// ENUMERATED type with four named values. Any value outside 0 to 3 prints as UNDEFINED.
	/// </summary>
	public class AsnCtiMakeCallErrorEnum : Asn1Enumerated
	{
		public const int success = 0;
		public const int generalerror = 1;
		public const int accessdenied = 2;
		public const int invalidline = 3;

		public AsnCtiMakeCallErrorEnum() {SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);}
		public AsnCtiMakeCallErrorEnum(int value_) : base(value_) {SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);}

		/* decoder */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
		  // Delegates entirely to the runtime's ENUMERATED decoding.
		  base.Decode(buffer, explicitTagging, implicitLength);
		}

		/* encoder */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
		  // The content is encoded untagged first. The ENUMERATED tag and length are prepended
		  // only when explicit tagging is requested, which lets a caller supply an implicit tag
		  // instead.
		  int totalEncodedLen = base.Encode(buffer, false);

		  if (explicitTagging)
		  {
		    totalEncodedLen += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, totalEncodedLen);
		  }

		  return totalEncodedLen;
		}

		/* print method */
		public override String ToString()
		{
		  // Maps mValue to the name of its constant; for example, 2 gives accessdenied.
		  switch(mValue)
		  {
		      case success: return "success";
		      case generalerror: return "generalerror";
		      case accessdenied: return "accessdenied";
		      case invalidline: return "invalidline";
		  }
		  // Any value without a named constant, such as 4 or -1, falls through to this.
		  return "UNDEFINED";
		}
		public override void Print(TextWriter _out, String _varName, int _level)
		{
		  Indent(_out, _level);
		  _out.WriteLine(_varName + " = " + ToString());
		}
	}

	/// <summary>
	/// SEQUENCE of a required UTF8String connection identifier, an optional nested
	/// AsnOptionalParameters and extension data.
	/// </summary>
	public class AsnCtiMakeCallResult : Asn1Type
	{
		public Asn1UTF8String u8sConnectionID; /* UNIVERSAL 12 */
		/* ConnectionID */

		public AsnOptionalParameters optionalParams; /* UNIVERSAL 16 CONSTRUCTED */
		/* optionalParams */

		public Asn1OpenExt extElem1;

		public AsnCtiMakeCallResult()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMakeCallResult(Asn1UTF8String u8sConnectionID_, AsnOptionalParameters optionalParams_)
		{
			this.u8sConnectionID = u8sConnectionID_;
			this.optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMakeCallResult(Asn1UTF8String u8sConnectionID_)
		{
			this.u8sConnectionID = u8sConnectionID_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMakeCallResult(String u8sConnectionID_, AsnOptionalParameters optionalParams_)
		{
			this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			this.optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMakeCallResult(String u8sConnectionID_)
		{
			this.u8sConnectionID = new Asn1UTF8String(u8sConnectionID_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		/// <summary>
		/// Resets all three elements; Decode calls this before reading anything.
		/// </summary>
		public void Init()
		{
			u8sConnectionID = null;
			optionalParams = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			if (explicitTagging)
			{
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength);
			IntHolder lenHolder = new IntHolder();
			// The identifier is the only required element, and its absence throws.
			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sConnectionID = new Asn1UTF8String();
				u8sConnectionID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Only a universal constructed SEQUENCE tag is taken as optionalParams. Any other tag
			// is left for the extension check below.
			if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, lenHolder.mValue);
			}
			else optionalParams = null;
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second UTF8String or SEQUENCE after the root elements counts as misordered,
				// not as extension data.
				if (tag.Equals((short)0, (short)0, 12) ||
					tag.Equals((short)0, (short)32, 16))
					throw new Asn1SeqOrderException();
				else
				{
					extElem1 = new Asn1OpenExt();
					while (!context.Expired())
						extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			// Consumes the end-of-contents tag of a sequence whose length is -9999, as the
			// make-call argument does.
			if (explicitTagging && implicitLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		/* encoder */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		        {
		          // Reverse order again: extension data, then optionalParams if set, then the
		          // identifier. The identifier therefore comes first in the output.
		          int totalEncodedLen = 0, encodedLen;

		          if (extElem1 != null)
		          {
		            encodedLen = extElem1.Encode(buffer, false);
		            totalEncodedLen += encodedLen;
		          }

		          if (optionalParams != null)
		          {
		            encodedLen = optionalParams.Encode(buffer, true);
		            totalEncodedLen += encodedLen;
		          }

		          encodedLen = u8sConnectionID.Encode(buffer, true);
		          totalEncodedLen += encodedLen;

		          if (explicitTagging)
		          {
		            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		          }

		          return totalEncodedLen;
		        }
		/* printer */
		public override void Print(TextWriter _out, String _varName, int _level)
		        {
		          Indent(_out, _level);
		          _out.WriteLine(_varName + " {");

		          if (u8sConnectionID != null) u8sConnectionID.Print(_out, "u8sConnectionID", _level+1);
		          if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		          if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		          Indent(_out, _level);
		          _out.WriteLine("}");
		        }
	}; /* class AsnCtiMakeCallResult */

	/// <summary>
	/// SEQUENCE of two required UTF8String connection identifiers plus extension data.
	/// </summary>
	public class AsnCtiMergeCallsArgument : Asn1Type
	{
		public Asn1UTF8String u8sConnectionID1; /* UNIVERSAL 12 */
		/* ConnectionID1 */

		public Asn1UTF8String u8sConnectionID2; /* UNIVERSAL 12 */
		/* ConnectionID2 */

		public Asn1OpenExt extElem1;

		public AsnCtiMergeCallsArgument()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMergeCallsArgument(Asn1UTF8String u8sConnectionID1_, Asn1UTF8String u8sConnectionID2_)
		{
			this.u8sConnectionID1 = u8sConnectionID1_;
			this.u8sConnectionID2 = u8sConnectionID2_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMergeCallsArgument(String u8sConnectionID1_, String u8sConnectionID2_)
		{
			this.u8sConnectionID1 = new Asn1UTF8String(u8sConnectionID1_);
			this.u8sConnectionID2 = new Asn1UTF8String(u8sConnectionID2_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public void Init()
		{
			u8sConnectionID1 = null;
			u8sConnectionID2 = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			if (explicitTagging)
			{
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength);
			IntHolder lenHolder = new IntHolder();
			// Both identifiers share tag 12, so only position decides which is which. A single
			// string decodes as u8sConnectionID1, and the second check then throws.
			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sConnectionID1 = new Asn1UTF8String();
				u8sConnectionID1.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag((short)0, (short)0, 12, lenHolder, false))
			{
				u8sConnectionID2 = new Asn1UTF8String();
				u8sConnectionID2.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Only a third UTF8String counts as misordered; any other tag starts the extension
			// data.
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals((short)0, (short)0, 12))
					throw new Asn1SeqOrderException();
				else
				{
					extElem1 = new Asn1OpenExt();
					while (!context.Expired())
						extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && implicitLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		/* encoder */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		        {
		          int totalEncodedLen = 0, encodedLen;

		          if (extElem1 != null)
		          {
		            encodedLen = extElem1.Encode(buffer, false);
		            totalEncodedLen += encodedLen;
		          }

		          // ID2 is written before ID1 so that ID1 ends up in front of it in the buffer.
		          encodedLen = u8sConnectionID2.Encode(buffer, true);
		          totalEncodedLen += encodedLen;
		          encodedLen = u8sConnectionID1.Encode(buffer, true);
		          totalEncodedLen += encodedLen;

		          if (explicitTagging)
		          {
		            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		          }

		          return totalEncodedLen;
		        }
		/* printer */
		public override void Print(TextWriter _out, String _varName, int _level)
		        {
		          Indent(_out, _level);
		          _out.WriteLine(_varName + " {");

		          if (u8sConnectionID1 != null) u8sConnectionID1.Print(_out, "u8sConnectionID1", _level+1);
		          if (u8sConnectionID2 != null) u8sConnectionID2.Print(_out, "u8sConnectionID2", _level+1);
		          if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		          Indent(_out, _level);
		          _out.WriteLine("}");
		        }
	}; /* class AsnCtiMergeCallsArgument */

	/// <summary>
	/// SEQUENCE holding one required BOOLEAN flag plus extension data.
	/// </summary>
	public class AsnCtiMergeCallsResult : Asn1Type
	{
		public Asn1Boolean bSuccess; /* UNIVERSAL 1 */
		/* Success */

		public Asn1OpenExt extElem1;

		public AsnCtiMergeCallsResult()
		{
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMergeCallsResult(Asn1Boolean bSuccess_)
		{
			this.bSuccess = bSuccess_;
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public AsnCtiMergeCallsResult(bool bSuccess_)
		{
			this.bSuccess = new Asn1Boolean(bSuccess_);
			SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
		}
		public void Init()
		{
			bSuccess = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			if (explicitTagging)
			{
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength);
			IntHolder lenHolder = new IntHolder();
			// Universal primitive 1 is BOOLEAN, and a missing flag throws.
			if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
			{
				bSuccess = new Asn1Boolean();
				bSuccess.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// A second BOOLEAN after the flag is rejected as misordered.
				if (tag.Equals((short)0, (short)0, 1))
					throw new Asn1SeqOrderException();
				else
				{
					extElem1 = new Asn1OpenExt();
					while (!context.Expired())
						extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && implicitLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		/* encoder */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		        {
		          int totalEncodedLen = 0, encodedLen;

		          if (extElem1 != null)
		          {
		            encodedLen = extElem1.Encode(buffer, false);
		            totalEncodedLen += encodedLen;
		          }

		          // The flag is required, and a null value throws here.
		          encodedLen = bSuccess.Encode(buffer, true);
		          totalEncodedLen += encodedLen;

		          if (explicitTagging)
		          {
		            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		          }

		          return totalEncodedLen;
		        }
		/* printer */
		public override void Print(TextWriter _out, String _varName, int _level)
		        {
		          Indent(_out, _level);
		          _out.WriteLine(_varName + " {");

		          if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level+1);
		          if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		          Indent(_out, _level);
		          _out.WriteLine("}");
		        }
	}; /* class AsnCtiMergeCallsResult */

	/// <summary>
	/// SEQUENCE of a required AsnProjectPinRule and a required BOOLEAN, followed by two optional
	/// context-tagged elements and extension data.
	/// </summary>
	public class AsnCtiNewCallParams : Asn1Type
	{
		public AsnProjectPinRule projectPinRule; /* UNIVERSAL 16 CONSTRUCTED */
		/* projectPinRule */

		public Asn1Boolean bHideMyCallerID; /* UNIVERSAL 1 */
		/* HideMyCallerID */

		public AsnNetDatabaseContact asnRemoteContact; /* CONTEXT-SPECIFIC 0 CONSTRUCTED */
		/* asnRemoteContact */

		public AsnOptionalParameters optionalParams; /* CONTEXT-SPECIFIC 1 CONSTRUCTED */
		/* optionalParams */

		public Asn1OpenExt extElem1;

		/// <summary>
		/// Uses the key of the common values class, not the CTI values class that the other types
		/// here use.
		/// </summary>
		public AsnCtiNewCallParams()
		{
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public AsnCtiNewCallParams(AsnProjectPinRule projectPinRule_, Asn1Boolean bHideMyCallerID_, AsnNetDatabaseContact asnRemoteContact_, AsnOptionalParameters optionalParams_)
		{
			this.projectPinRule = projectPinRule_;
			this.bHideMyCallerID = bHideMyCallerID_;
			this.asnRemoteContact = asnRemoteContact_;
			this.optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public AsnCtiNewCallParams(AsnProjectPinRule projectPinRule_, Asn1Boolean bHideMyCallerID_)
		{
			this.projectPinRule = projectPinRule_;
			this.bHideMyCallerID = bHideMyCallerID_;
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public AsnCtiNewCallParams(AsnProjectPinRule projectPinRule_, bool bHideMyCallerID_, AsnNetDatabaseContact asnRemoteContact_, AsnOptionalParameters optionalParams_)
		{
			this.projectPinRule = projectPinRule_;
			this.bHideMyCallerID = new Asn1Boolean(bHideMyCallerID_);
			this.asnRemoteContact = asnRemoteContact_;
			this.optionalParams = optionalParams_;
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		public AsnCtiNewCallParams(AsnProjectPinRule projectPinRule_, bool bHideMyCallerID_)
		{
			this.projectPinRule = projectPinRule_;
			this.bHideMyCallerID = new Asn1Boolean(bHideMyCallerID_);
			SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
		}
		/// <summary>
		/// Clears all five elements before each decode.
		/// </summary>
		public void Init()
		{
			projectPinRule = null;
			bHideMyCallerID = null;
			asnRemoteContact = null;
			optionalParams = null;
			extElem1 = null;
		}
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			if (explicitTagging)
			{
				implicitLength = MatchTag(buffer, Asn1Tag.SEQUENCE);
			}
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, implicitLength);
			IntHolder lenHolder = new IntHolder();
			// projectPinRule is taken only when a universal constructed SEQUENCE tag is next;
			// otherwise decoding throws.
			if (context.MatchElemTag((short)0, (short)32, 16, lenHolder, false))
			{
				projectPinRule = new AsnProjectPinRule();
				projectPinRule.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			if (context.MatchElemTag((short)0, (short)0, 1, lenHolder, false))
			{
				bHideMyCallerID = new Asn1Boolean();
				bHideMyCallerID.Decode(buffer, true, lenHolder.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);
			// Class 128 is context-specific and form 32 is constructed, so [0] holds the remote
			// contact. The matched [0] tag stands in for the contact's own tag, which is why its
			// content is decoded with explicitTagging false.
			if (context.MatchElemTag((short)128, (short)32, 0, lenHolder, true))
			{
				asnRemoteContact = new AsnNetDatabaseContact();
				asnRemoteContact.Decode(buffer, false, lenHolder.mValue);
				// A -9999 length means the [0] content ends with an end-of-contents tag, which
				// must be read before the next element is matched.
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			else asnRemoteContact = null;
			// Applies the same handling to [1], which holds optionalParams.
			if (context.MatchElemTag((short)128, (short)32, 1, lenHolder, true))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, false, lenHolder.mValue);
				if (lenHolder.mValue == -9999)
				{
					MatchTag(buffer, Asn1Tag.EOC);
				}
			}
			else optionalParams = null;
			if (!context.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// Any of the four root tags appearing after the root elements counts as
				// misordering; any other tag starts the extension data.
				if (tag.Equals((short)0, (short)32, 16) ||
					tag.Equals((short)0, (short)0, 1) ||
					tag.Equals((short)128, (short)32, 0) ||
					tag.Equals((short)128, (short)32, 1))
					throw new Asn1SeqOrderException();
				else
				{
					extElem1 = new Asn1OpenExt();
					while (!context.Expired())
						extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;
			if (explicitTagging && implicitLength == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		/* encoder */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		        {
		          int totalEncodedLen = 0, encodedLen;

		          if (extElem1 != null)
		          {
		            encodedLen = extElem1.Encode(buffer, false);
		            totalEncodedLen += encodedLen;
		          }

		          // Context-tagged elements are encoded without their own tag, and the constructed
		          // [1] or [0] header is then prepended over their content length, mirroring the
		          // implicit decode.
		          if (optionalParams != null)
		          {
		            encodedLen = optionalParams.Encode(buffer, false);
		            totalEncodedLen += encodedLen;

		            // encodedLen still holds just the content length here, so the header's length
		            // covers only optionalParams.
		            totalEncodedLen += buffer.EncodeTagAndLength((short)128,
		              (short)32, 1, encodedLen);
		          }

		          if (asnRemoteContact != null)
		          {
		            encodedLen = asnRemoteContact.Encode(buffer, false);
		            totalEncodedLen += encodedLen;

		            totalEncodedLen += buffer.EncodeTagAndLength((short)128,
		              (short)32, 0, encodedLen);
		          }

		          // These two elements are required, and either one being null throws.
		          encodedLen = bHideMyCallerID.Encode(buffer, true);
		          totalEncodedLen += encodedLen;
		          encodedLen = projectPinRule.Encode(buffer, true);
		          totalEncodedLen += encodedLen;

		          if (explicitTagging)
		          {
		            totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		          }

		          return totalEncodedLen;
		        }
		/* printer */
		public override void Print(TextWriter _out, String _varName, int _level)
		        {
		          // Nested elements print one level deeper, so the contact and optional parameters
		          // indent below this block.
		          Indent(_out, _level);
		          _out.WriteLine(_varName + " {");

		          if (projectPinRule != null) projectPinRule.Print(_out, "projectPinRule", _level+1);
		          if (bHideMyCallerID != null) bHideMyCallerID.Print(_out, "bHideMyCallerID", _level+1);
		          if (asnRemoteContact != null) asnRemoteContact.Print(_out, "asnRemoteContact", _level+1);
		          if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
		          if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		          Indent(_out, _level);
		          _out.WriteLine("}");
		        }
	}; /* class AsnCtiNewCallParams */
}
