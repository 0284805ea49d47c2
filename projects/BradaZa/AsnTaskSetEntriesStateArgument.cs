/*
 * Holds a BER SEQUENCE of a task state and a list of task IDs, plus optional trailing extension
 * elements. Decode clears all fields, requires the state and then the list in that order, rejects
 * a repeated known tag placed where extensions begin, and gathers anything further into extElem1.
 * Encode writes in reverse order, extensions, then the list, then the state, and adds the SEQUENCE
 * header when explicitTagging is set. Print lists only the fields that are not null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
[ComVisible(false)]
public class AsnTaskSetEntriesStateArgument : Asn1Type
{

	public AsnTaskState eState;
	public UTF8StringList u8slistTaskIDs;
	/// <summary>
	/// Null unless bytes remain after the two required components.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnTaskSetEntriesStateArgument ()
	{
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	}

	public AsnTaskSetEntriesStateArgument (AsnTaskState eState_,
		UTF8StringList u8slistTaskIDs_
	)	:
		base()
	{
		eState = eState_;
		u8slistTaskIDs = u8slistTaskIDs_;
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	} /* AsnTaskSetEntriesStateArgument */

	/// <summary>
	/// Takes the raw state number, for example AsnTaskState.done (4), and wraps it in an
	/// AsnTaskState.
	/// </summary>
	public AsnTaskSetEntriesStateArgument (int eState_,
		UTF8StringList u8slistTaskIDs_
	)	:
		base()
	{
		eState = new AsnTaskState (eState_);
		u8slistTaskIDs = u8slistTaskIDs_;
        SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
	} /* AsnTaskSetEntriesStateArgument */

	public void Init ()
	{
		eState = null;
		u8slistTaskIDs = null;
		extElem1 = null;
	} /* Init */

	public override void Decode (Asn1BerDecodeBuffer buffer,
		bool explicitTagging,
		int implicitLength)
	{
		int len =
			explicitTagging ?
				MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder = new IntHolder ();

		// The state comes first as an ENUMERATED (universal tag 10), then the constructed SEQUENCE
		// list (tag 16); either one missing throws.
		if (context.MatchElemTag (0, 0, 0x0A, lenHolder, false))
		{
			eState = new AsnTaskState ();
			eState.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		if (context.MatchElemTag (0, (int)(0x20), 0x10, lenHolder, false))
		{
			u8slistTaskIDs = new UTF8StringList ();
			u8slistTaskIDs.Decode (buffer, true, (int)lenHolder.mValue);
		}
		else throw new Asn1MissingRequiredException (buffer);

		// Leftover content is extension data, unless its first tag repeats a known component,
		// which is treated as an ordering error.
		if (!context.Expired ())
		{
			Asn1Tag tag = buffer.PeekTag ();
			if (tag.Equals (0, 0, 0x0A)
				||
				tag.Equals (0, (int)(0x20), 0x10))
			{
				throw new Asn1SeqOrderException ();
			} /* then */

			extElem1 = new Asn1OpenExt ();
			while (!context.Expired ())
				extElem1.DecodeComponent (buffer);
		}
		else extElem1 = null;

		// The -9999 length means the SEQUENCE used indefinite length and must end with an
		// end-of-contents marker.
		if ((explicitTagging) && (len == -9999))
			MatchTag (buffer, Asn1Tag.EOC);
	} /* Decode */

	public override int Encode (Asn1BerEncodeBuffer buffer,
		bool explicitTagging)
	{
		// Encoding runs backwards from the last component, so both eState and u8slistTaskIDs must
		// be set before calling, or the call throws.
		int encodedLength = 0, tmpLen;
		if (extElem1 != null)
		{
			tmpLen = extElem1.Encode (buffer, false);
			encodedLength += tmpLen;
		} /* then */

		tmpLen = u8slistTaskIDs.Encode (buffer, true);
		encodedLength += tmpLen;

		tmpLen = eState.Encode (buffer, true);
		encodedLength += tmpLen;

		if (explicitTagging)
			encodedLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, encodedLength);
		return encodedLength;
	} /* Encode */

	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (eState != null)
			eState.Print (_out, "eState", _level + 1);
		if (u8slistTaskIDs != null)
			u8slistTaskIDs.Print (_out, "u8slistTaskIDs", _level + 1);
		if (extElem1 != null)
			extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} /* Print */

}
} // End of BradaZa namespace
