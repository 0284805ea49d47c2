/*
 * Carries a notification of a line's forwarding state as a BER SEQUENCE: a contact ID, contact
 * feature set, presence state, line number and list of line forwards, all required, followed by
 * optional parameters and an open extension. Decode clears the object and reads the fields in
 * order, with position alone separating fields of the same type. It then gathers any trailing
 * components into extElem1. Encode writes them back to front, skipping optionalParams and the
 * extension when null, and puts a SEQUENCE header in front. Four constructors take either runtime
 * objects or plain strings and numbers, each with or without optional parameters.
 */
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnNotifyLineForwardStateArgument : Asn1Type
	{
		/// <summary>
		/// UTF8String fields match universal tag 12; the contact ID is the first such field and the
		/// line number the second.
		/// </summary>
		public Asn1UTF8String u8sContactID;

		public Asn1Integer iContactFeatureSet;

		public Asn1Integer iPresenceState;

		public Asn1UTF8String u8sLinenumber;

		/// <summary>
		/// This field and optionalParams both carry the constructed SEQUENCE tag. Decode can tell
		/// them apart only because the line forwards always come first.
		/// </summary>
		public AsnLineForwards seqLineForwards;

		/// <summary>
		/// The only optional root field. When it is null it is neither encoded nor printed.
		/// </summary>
		public AsnOptionalParameters optionalParams;

		public Asn1OpenExt extElem1;

		public AsnNotifyLineForwardStateArgument()
		{
			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnNotifyLineForwardStateArgument(Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_)
		{
			u8sContactID = u8sContactID_;
			iContactFeatureSet = iContactFeatureSet_;
			iPresenceState = iPresenceState_;
			u8sLinenumber = u8sLinenumber_;
			seqLineForwards = seqLineForwards_;
			optionalParams = optionalParams_;

			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Leaves optionalParams null, so the message is encoded without it.
		/// </summary>
		public AsnNotifyLineForwardStateArgument(Asn1UTF8String u8sContactID_, Asn1Integer iContactFeatureSet_, Asn1Integer iPresenceState_, Asn1UTF8String u8sLinenumber_, AsnLineForwards seqLineForwards_)
		{
			u8sContactID = u8sContactID_;
			iContactFeatureSet = iContactFeatureSet_;
			iPresenceState = iPresenceState_;
			u8sLinenumber = u8sLinenumber_;
			seqLineForwards = seqLineForwards_;

			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps the strings in Asn1UTF8String and the longs in Asn1Integer; the forwards and
		/// parameters are stored as given.
		/// </summary>
		public AsnNotifyLineForwardStateArgument(string u8sContactID_, long iContactFeatureSet_, long iPresenceState_, string u8sLinenumber_, AsnLineForwards seqLineForwards_, AsnOptionalParameters optionalParams_)
		{
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			u8sLinenumber = new Asn1UTF8String(u8sLinenumber_);
			seqLineForwards = seqLineForwards_;
			optionalParams = optionalParams_;

			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnNotifyLineForwardStateArgument(string u8sContactID_, long iContactFeatureSet_, long iPresenceState_, string u8sLinenumber_, AsnLineForwards seqLineForwards_)
		{
			u8sContactID = new Asn1UTF8String(u8sContactID_);
			iContactFeatureSet = new Asn1Integer(iContactFeatureSet_);
			iPresenceState = new Asn1Integer(iPresenceState_);
			u8sLinenumber = new Asn1UTF8String(u8sLinenumber_);
			seqLineForwards = seqLineForwards_;

			SetKey(BradaZa._UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init()
		{
			u8sContactID = null;
			iContactFeatureSet = null;
			iPresenceState = null;
			u8sLinenumber = null;
			seqLineForwards = null;
			optionalParams = null;
			extElem1 = null;
		}


		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			Asn1BerDecodeContext _context_b = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder ret = new IntHolder();

			// Each required field must match in turn. A mismatch throws
			// Asn1MissingRequiredException before the later fields are read.
			if (_context_b.MatchElemTag(0, 0, 12, ret, false))
			{
				u8sContactID = new Asn1UTF8String();
				u8sContactID.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 0, 2, ret, false))
			{
				iContactFeatureSet = new Asn1Integer();
				iContactFeatureSet.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 0, 2, ret, false))
			{
				iPresenceState = new Asn1Integer();
				iPresenceState.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 0, 12, ret, false))
			{
				u8sLinenumber = new Asn1UTF8String();
				u8sLinenumber.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			if (_context_b.MatchElemTag(0, 32, 16, ret, false))
			{
				seqLineForwards = new AsnLineForwards();
				seqLineForwards.Decode(buffer, true, ret.mValue);
			}
			else
			{ // required field missing
				throw new Asn1MissingRequiredException(buffer);
			}

			// There is no else branch. A second SEQUENCE here is taken as optionalParams, while
			// any other tag leaves the field null and decoding moves on to the extension check.
			if (_context_b.MatchElemTag(0, 32, 16, ret, false))
			{
				optionalParams = new AsnOptionalParameters();
				optionalParams.Decode(buffer, true, ret.mValue);
			}

			/* decode extension element if present */
			if (!_context_b.Expired())
			{
				Asn1Tag tag = buffer.PeekTag();
				// check for unexpected tag
				if ((tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2) || tag.Equals(0, 32, 16)))
				{
					// Reached when another known tag follows the optional field, such as a third
					// SEQUENCE or a stray INTEGER. It is rejected as out of order instead of being
					// kept as an extension.
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();

				// All remaining components go into the one open extension object until the content
				// length is used up.
				while (!_context_b.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				extElem1 = null;
			}

			/* if indefinite length read end-of-contents */
			if (explicitTagging && totalLen == -9999)
			{
				// Consumes the end-of-contents marker that closes indefinite-length content, so
				// decoding of the enclosing value resumes at the right byte.
				MatchTag(buffer, Asn1Tag.EOC);
			}

		} // End of Decode()


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0;
			/* encode extensions if any */
			if (extElem1 != null)
			{
				int _len = extElem1.Encode(buffer, false);
				totalLen += _len;
			}

			// Written after the extension and before the required fields because the buffer fills
			// back to front. In the output it therefore sits right after seqLineForwards.
			if (optionalParams != null)
			{
				int _len = optionalParams.Encode(buffer, true);
				totalLen += _len;
			}

			// The required fields have no null check, so a null one throws a
			// NullReferenceException here; all five must be set before encoding.
			int _l2 = seqLineForwards.Encode(buffer, true);
			totalLen += _l2;

			_l2 = u8sLinenumber.Encode(buffer, true);
			totalLen += _l2;

			_l2 = iPresenceState.Encode(buffer, true);
			totalLen += _l2;

			_l2 = iContactFeatureSet.Encode(buffer, true);
			totalLen += _l2;

			_l2 = u8sContactID.Encode(buffer, true);
			totalLen += _l2;

			if (explicitTagging)
			{
				// The header goes on last, once the content length is known. For example, fields
				// totalling 22 bytes get a length of 22, and then the header's own bytes are added
				// to the return value.
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}

			return totalLen;
		} // End of Encode()


		// Prints this element to the given output.
		public override void Print(System.IO.TextWriter _out, string _varName, int _level)
		{
			// Opens a braced block and prints each non-null field one level deeper, in the order
			// Decode reads them.
			Indent(_out, _level); _out.WriteLine(_varName + " {");

			if (u8sContactID != null)
				u8sContactID.Print(_out, "u8sContactID", _level + 1);

			if (iContactFeatureSet != null)
				iContactFeatureSet.Print(_out, "iContactFeatureSet", _level + 1);

			if (iPresenceState != null)
				iPresenceState.Print(_out, "iPresenceState", _level + 1);

			if (u8sLinenumber != null)
				u8sLinenumber.Print(_out, "u8sLinenumber", _level + 1);

			if (seqLineForwards != null)
				seqLineForwards.Print(_out, "seqLineForwards", _level + 1);

			if (optionalParams != null)
				optionalParams.Print(_out, "optionalParams", _level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level); _out.WriteLine("}");
		} // End of Print

	}


}
