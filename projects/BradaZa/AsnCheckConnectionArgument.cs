/*
 * Represents a SEQUENCE that has no root fields, only an extension marker, so its whole content is
 * optional extension data. Decode reads every component present into extElem1, and Encode writes
 * them back and wraps them in a SEQUENCE header when asked. Print shows them nested under the
 * given name.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa 
{
  
/** 
 * Definition:
 *   AsnCheckConnectionArgument ::= SEQUENCE
 *    {
 *     ...
 *    }
 */


	
	[System.Runtime.InteropServices.ComVisible(false)]
#region CLASS AsnCheckConnectionArgument
public class AsnCheckConnectionArgument : Asn1Type {
	public Asn1OpenExt extElem1;

	//CONSTRUCTORS

	public AsnCheckConnectionArgument () {
		// Sets the key from the Transport values class, as AsnCheckConnectionResult does.
		SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
	}


	//METHODS

	public void Init()
	{
		extElem1 = null;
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

		// With no root fields there is no tag to reject, so any remaining content goes straight to
		// extElem1; an empty sequence leaves it null.
		if (!context.Expired()) {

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

		// An empty argument still encodes: with no extension data the result is just the 2-byte
		// SEQUENCE header.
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

		if (extElem1 != null) {
			extElem1.Print (_out, "extElem1", _level+1);
		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}


}
#endregion CLASS AsnCheckConnectionArgument

}
