/*
 * Carries three required UTF-8 strings and a nested list object, in that order, plus any trailing
 * extension components, and moves them between these public fields and BER bytes. Decode resets
 * everything through Init, matches each component's tag in sequence and hands the list's bytes to
 * AsnProjectPinRuleList.Decode. Encode walks the same fields backwards into a buffer that grows
 * toward its start, then prepends the SEQUENCE header. Print writes a nested text dump of the
 * fields that are set.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnCtiNotifyLineProjectSettingsChangedArgument : Asn1Type
	{
		public Asn1UTF8String u8sMonitorCrossRefID;
		public Asn1UTF8String u8sLinePhoneNumber;
		public Asn1UTF8String u8sLocationID;
		public AsnProjectPinRuleList projectList;
		/// <summary>
		/// Filled only by Decode with whatever follows projectList; the constructors leave it null,
		/// so a built object encodes without extensions.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnCtiNotifyLineProjectSettingsChangedArgument ()
		{
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		public AsnCtiNotifyLineProjectSettingsChangedArgument (Asn1UTF8String u8sMonitorCrossRefID_, Asn1UTF8String u8sLinePhoneNumber_, Asn1UTF8String u8sLocationID_, AsnProjectPinRuleList projectList_)
		{
			this.u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
			this.u8sLinePhoneNumber = u8sLinePhoneNumber_;
			this.u8sLocationID = u8sLocationID_;
			this.projectList = projectList_;
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// The three strings are wrapped in new runtime objects, while projectList is stored as the
		/// same reference the caller passed.
		/// </summary>
		public AsnCtiNotifyLineProjectSettingsChangedArgument (string u8sMonitorCrossRefID_, string u8sLinePhoneNumber_, string u8sLocationID_, AsnProjectPinRuleList projectList_)
		{
			u8sMonitorCrossRefID = new Asn1UTF8String (u8sMonitorCrossRefID_);
			u8sLinePhoneNumber = new Asn1UTF8String (u8sLinePhoneNumber_);
			u8sLocationID = new Asn1UTF8String (u8sLocationID_);
			projectList = projectList_;
			SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first so no field from a previous decode survives a failure part way
		/// through.
		/// </summary>
		public void Init ()
		{
			u8sMonitorCrossRefID = null;
			u8sLinePhoneNumber = null;
			u8sLocationID = null;
			projectList = null;
			extElem1 = null;
		}

		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// A length of -9999 returned here is checked again at the end of Decode.
			int elemLen = (explicitTagging) ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, elemLen);
			IntHolder lenHolder = new IntHolder ();

			// (0, 0, 12) is the universal UTF8String tag; any of the three strings out of place
			// throws Asn1MissingRequiredException.
			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sMonitorCrossRefID = new Asn1UTF8String ();
				u8sMonitorCrossRefID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sLinePhoneNumber = new Asn1UTF8String ();
				u8sLinePhoneNumber.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			if (context.MatchElemTag (0, 0, 12, lenHolder, false)) {
				u8sLocationID = new Asn1UTF8String ();
				u8sLocationID.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// (0, 32, 16) is a constructed universal SEQUENCE, so the list must arrive as a nested
			// sequence.
			if (context.MatchElemTag (0, 32, 16, lenHolder, false)) {
				projectList = new AsnProjectPinRuleList ();
				projectList.Decode (buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException (buffer);
			}

			// A leftover tag that is UTF8String or SEQUENCE looks like a root component in the
			// wrong place and raises Asn1SeqOrderException; any other tags are gathered into
			// extElem1 until the sequence length is used up.
			if (!context.Expired ()) {
				Asn1Tag tag = buffer.PeekTag ();

				if (tag.Equals (0, 0, 12) || 
					tag.Equals (0, 32, 16)) {
					throw new Asn1SeqOrderException ();
				}
				extElem1 = new Asn1OpenExt ();
				while (!context.Expired ())
					extElem1.DecodeComponent (buffer);
			} else {
				this.extElem1 = null;
			}
			// With that length the component list is closed by an end-of-contents marker, which is
			// consumed here.
			if (explicitTagging && elemLen == -9999)
			{
				MatchTag (buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalEncodedLen = 0;
			int encodedLen;

			// Written first because the buffer is filled backwards; the extension therefore ends
			// up last in the output.
			if (extElem1 != null) {
				encodedLen = extElem1.Encode (buffer, false);
				totalEncodedLen += encodedLen;
			}

			// projectList and the three strings must all be non-null, or a NullReferenceException
			// stops the encode.
			encodedLen = projectList.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sLocationID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sLinePhoneNumber.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			encodedLen = u8sMonitorCrossRefID.Encode (buffer, true);
			totalEncodedLen += encodedLen;

			// Example: a 40-byte list and strings of 6, 8 and 4 bytes make 58; tag 0x30 plus one
			// length byte bring the result to 60.
			if (explicitTagging) {
				totalEncodedLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLen);
			}

			return totalEncodedLen;
		}

		public override void Print (TextWriter _out, string _varName, int _level)
		{
			// Each field prints one level deeper than the enclosing braces; unset fields are left
			// out.
			Indent (_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sMonitorCrossRefID != null)
				this.u8sMonitorCrossRefID.Print (_out, "u8sMonitorCrossRefID", _level + 1);

			if (u8sLinePhoneNumber != null)
				this.u8sLinePhoneNumber.Print (_out, "u8sLinePhoneNumber", _level + 1);

			if (u8sLocationID != null)
				this.u8sLocationID.Print (_out, "u8sLocationID", _level + 1);

			if (projectList != null)
				this.projectList.Print (_out, "projectList", _level + 1);

			if (extElem1 != null)
				this.extElem1.Print (_out, "extElem1", _level + 1);

			Indent (_out, _level);
			_out.WriteLine ("}");
		}
	}
}
