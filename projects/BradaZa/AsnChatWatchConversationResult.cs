/*
 * Holds a SEQUENCE with one required INTEGER, iResult, plus any trailing extension components kept
 * in extElem1. Decode clears the fields through Init and reads iResult. It then rejects a second
 * INTEGER where extensions would begin and collects everything left into extElem1. Encode writes
 * the same parts in reverse order and then adds the SEQUENCE header, and Print writes an indented,
 * brace-delimited dump.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
  
/** 
 * Definition:
 *   AsnChatWatchConversationResult ::= SEQUENCE
 *    {
 *      iResult   INTEGER
 *      ...
 *    }
 */
 

	
	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnChatWatchConversationResult
public class AsnChatWatchConversationResult : Asn1Type {
	/// <summary>
	/// Required: Encode calls it without a null check, so it must be set before encoding.
	/// </summary>
	public Asn1Integer iResult;
	/// <summary>
	/// Null when the decoded sequence ended right after iResult; otherwise holds every trailing
	/// component in the order it arrived.
	/// </summary>
	public Asn1OpenExt extElem1;

	//CONSTRUCTORS

	public AsnChatWatchConversationResult () {
		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatWatchConversationResult (
		Asn1Integer iResult_
	)
	{
		iResult = iResult_;

		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}

	public AsnChatWatchConversationResult (
		long iResult_
	)
	{
		iResult = new Asn1Integer (iResult_);

		SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
	}


	//METHODS

	public void Init()
	{
		iResult = null;
		extElem1 = null;
	}


	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		 int implicitLength)
		
	{
		int sequenceLength = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clearing first means a reused instance never keeps values from an earlier decode.
		Init();

		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, sequenceLength);
		IntHolder elemLen = new IntHolder();

		if (context.MatchElemTag (0, (short)0, 2, elemLen, false)) {
			iResult = new Asn1Integer ();
			iResult.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);
		}

		if (!context.Expired()) {
			Asn1Tag nextTag = buffer.PeekTag();

			// An INTEGER tag here would be a second root element, not an extension, so it is
			// treated as an ordering error.
			if (nextTag.Equals (0, (short)0, 2)) {
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent (buffer);
			}
		} else {
			extElem1 = null;
		}

		if (explicitTagging && sequenceLength == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalLength = 0;

		if (extElem1 != null) {
			int extElem1Length = extElem1.Encode (buffer, false);

			totalLength += extElem1Length;
		}

		int elemLength;
		// For iResult 5 this adds 3 bytes (tag, length, value), and with explicit tagging the
		// SEQUENCE header adds 2 more, so the method returns 5.
		elemLength = iResult.Encode (buffer, true);
		totalLength += elemLength;

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
		}

		return totalLength;
	}


	public override void Print(System.IO.TextWriter _out, String _varName, int _level)
	{
		/* Check for null references */
		/* Print output according to the classes that were generated */

		Indent(_out, _level);
		_out.WriteLine (_varName + " {");

		if (iResult != null) {
			iResult.Print (_out, "iResult", _level+1);
		}

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}


}
#endregion CLASS AsnChatWatchConversationResult

}
