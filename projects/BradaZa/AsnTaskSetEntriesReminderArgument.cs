/*
 * Holds a BER SEQUENCE made of a list of task IDs, a boolean flag and a time value, plus any
 * trailing extension elements, and converts it to and from bytes. Decode first clears every field
 * through Init, then reads the three components in a fixed order, each of them required, and
 * collects whatever follows into extElem1. Encode writes the same components in reverse order,
 * extension data first, and adds a SEQUENCE header when explicitTagging is set. Print writes an
 * indented, nested text dump of the fields that are not null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[ComVisible(false)]
public class AsnTaskSetEntriesReminderArgument : Asn1Type
{

	public UTF8StringList u8slistTaskIDs;
	public Asn1Boolean bReminderActive;
	public AsnSystemTime stReminderTime;
	/// <summary>
	/// Keeps unknown trailing elements, so a message carrying later additions still decodes; stays
	/// null when nothing follows the required components.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnTaskSetEntriesReminderArgument ()
	{
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}

	public AsnTaskSetEntriesReminderArgument (UTF8StringList u8slistTaskIDs_,
		Asn1Boolean bReminderActive_,
		AsnSystemTime stReminderTime_
	)	:
		base()
	{
		u8slistTaskIDs = u8slistTaskIDs_;
		bReminderActive = bReminderActive_;
		stReminderTime = stReminderTime_;
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	} /* AsnTaskSetEntriesReminderArgument */

	/// <summary>
	/// Wraps plain values in their ASN.1 types; the double is passed straight to the AsnSystemTime
	/// constructor.
	/// </summary>
	public AsnTaskSetEntriesReminderArgument (UTF8StringList u8slistTaskIDs_,
		bool bReminderActive_,
		double stReminderTime_
	)	:
		base()
	{
		u8slistTaskIDs = u8slistTaskIDs_;
		bReminderActive = new Asn1Boolean (bReminderActive_);
		stReminderTime = new AsnSystemTime (stReminderTime_);
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	} /* AsnTaskSetEntriesReminderArgument */

	public void Init ()
	{
		u8slistTaskIDs = null;
		bReminderActive = null;
		stReminderTime = null;
		extElem1 = null;
	} /* Init */

	public override void Decode (Asn1BerDecodeBuffer buffer,
		bool explicitTagging,
		int implicitLength)
	{
		// With explicit tagging the SEQUENCE tag is matched here and its length is returned;
		// otherwise the caller has already read the tag and passes the length in.
		int len =
			explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder ();

		// The wire order is fixed: a constructed SEQUENCE (universal tag 16), then a BOOLEAN (tag
		// 1), then a REAL (tag 9); if any of them is absent or out of place, decoding stops with a
		// missing-required exception.
		if (context.MatchElemTag (0, (int)(0x20), 0x10, lenHolder, false))
		{
			u8slistTaskIDs = new UTF8StringList ();
			u8slistTaskIDs.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (0, 0, 0x01, lenHolder, false))
		{
			bReminderActive = new Asn1Boolean ();
			bReminderActive.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (0, 0, 0x09, lenHolder, false))
		{
			stReminderTime = new AsnSystemTime ();
			stReminderTime.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		// Bytes left after the three components are extension data, but if the next tag repeats
		// one of the known components, the components are out of order and decoding fails instead.
		if (!context.Expired ())
		{
			Asn1Tag tag = buffer.PeekTag ();
			if (tag.Equals (0, (int)(0x20), 0x10)
				||
				tag.Equals (0, 0, 0x01)
				||
				tag.Equals (0, 0, 0x09))
			{
				throw new Asn1SeqOrderException ();
			} /* then */

			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ())
				extElem1.DecodeComponent (buffer);
		}
		else extElem1 = null;

		// A length of -9999 marks an indefinite-length encoding, which ends with an
		// end-of-contents marker that must be consumed here.
		if ((explicitTagging) && (len == -9999))
			MatchTag (buffer, Asn1Tag.EOC);
	} /* Decode */

	public override int Encode (Asn1BerEncodeBuffer buffer,
		bool explicitTagging)
	{
		// Components are encoded last to first, and the header comes after them because it needs
		// the summed content length; the three required fields must be non-null here, or the call
		// throws.
		int encodedLength = 0, tmpLen;
		if (extElem1 != null)
		{
			tmpLen = extElem1.Encode (buffer, false);
			encodedLength += tmpLen;
		} /* then */

		tmpLen = stReminderTime.Encode (buffer, true);
		encodedLength += tmpLen;

		tmpLen = bReminderActive.Encode (buffer, true);
		encodedLength += tmpLen;

		tmpLen = u8slistTaskIDs.Encode (buffer, true);
		encodedLength += tmpLen;

		if (explicitTagging)
			encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
		return encodedLength;
	} /* Encode */

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8slistTaskIDs != null)
			u8slistTaskIDs.Print (_out, "u8slistTaskIDs", _level + 1);
		if (bReminderActive != null)
			bReminderActive.Print (_out, "bReminderActive", _level + 1);
		if (stReminderTime != null)
			stReminderTime.Print (_out, "stReminderTime", _level + 1);
		if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} /* Print */

}
} // End of BradaZa namespace
