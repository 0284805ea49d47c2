/*
 * Carries a change notice for client capabilities: a required AsnClientCapabilitiesList followed
 * by an optional AsnOptionalParameters. Both are encoded as constructed SEQUENCEs with the same
 * universal tag. Decode therefore assigns them purely by position: the first goes to
 * listCapabilities and the second, if any, to optionalParams. Encode writes optionalParams, then
 * the list, then the outer SEQUENCE header, and Print nests both under the argument's name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
  
/** 
 * Definition:
 *  AsnClientCapabilitiesChangedArgument ::= SEQUENCE
 *  {
 *    listCapabilities   AsnClientCapabilitiesList,
 *    optionalParams  AsnOptionalParameters OPTIONAL
 * }
*/

	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnClientCapabilitiesChangedArgument
public class AsnClientCapabilitiesChangedArgument : Asn1Type {
	/// <summary>
	/// Required: Decode throws Asn1MissingRequiredException when no constructed SEQUENCE opens the
	/// content, and Encode uses it without a null check.
	/// </summary>
	public AsnClientCapabilitiesList listCapabilities;
	public AsnOptionalParameters optionalParams;

	//CONSTRUCTORS

	public AsnClientCapabilitiesChangedArgument () {
		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}

	public AsnClientCapabilitiesChangedArgument (
		AsnClientCapabilitiesList listCapabilities_,
		AsnOptionalParameters optionalParams_
	)
	{
		listCapabilities = listCapabilities_;
		optionalParams = optionalParams_;

		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}

	public AsnClientCapabilitiesChangedArgument (
		AsnClientCapabilitiesList listCapabilities_
	)
	{
		listCapabilities = listCapabilities_;

		SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
	}


	//METHODS

	public void Init()
	{
		listCapabilities = null;
		optionalParams = null;
	}


	public override void Decode
		(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		 int implicitLength)
		
	{
		int sequenceLength = explicitTagging ?
			MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, sequenceLength);
		IntHolder elemLen = new IntHolder();

		// Both fields match tag 16 in constructed form, so the first match must be the list;
		// swapping these two checks would send the list into optionalParams.
		if (context.MatchElemTag (0, (short)32, 16, elemLen, false)) {
		    listCapabilities =
		        new AsnClientCapabilitiesList ();
		    listCapabilities.Decode (buffer, true, elemLen.mValue);
		} else {
			throw new Asn1MissingRequiredException(buffer);

		}

		// A second SEQUENCE, when present, becomes optionalParams; otherwise the field stays null
		// from Init.
		if (context.MatchElemTag (0, (short)32, 16, elemLen, false)) {
		    optionalParams = new AsnOptionalParameters ();
		    optionalParams.Decode (buffer, true, elemLen.mValue);
		}

		if (explicitTagging && sequenceLength == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalLength = 0;

		if (optionalParams != null) {
		    int optionalParamsLength =
		        optionalParams.Encode(buffer, true);
 
		    totalLength += optionalParamsLength;
		}

		    // Encoded after optionalParams, the same reverse-of-definition order the other
		    // sequence types here use.
		    int listCapabilitiesLength =
		        listCapabilities.Encode(buffer, true);
 
		    totalLength += listCapabilitiesLength;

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

		// Null fields are skipped, so an argument without optionalParams prints just the list
		// block.
		if (listCapabilities != null) {
			listCapabilities.Print (_out, "listCapabilities", _level+1);
		}

		if (optionalParams != null) {
		    optionalParams.Print(_out, "optionalParams", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}


}
#endregion CLASS AsnClientCapabilitiesChangedArgument

}
