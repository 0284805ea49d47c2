/*
 * Reads and writes a BER SEQUENCE OF AsnMgmtClientInstallProfileAction, kept in a plain array.
 * Decode reads elements until the enclosing length runs out, and Encode writes them back to front
 * so they keep their order on the wire.
 */
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
public class AsnMgmtClientInstallProfileActionList : Asn1Type {

	public AsnMgmtClientInstallProfileActionList () {
		elements = null;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Creates an array of numRecords null slots, and every slot must be filled before Encode is
	/// called.
	/// </summary>
	public AsnMgmtClientInstallProfileActionList (int numRecords) {
		elements = new AsnMgmtClientInstallProfileAction[numRecords];
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtClientInstallProfileActionList (AsnMgmtClientInstallProfileAction[] elements_) {
		elements = elements_;
		SetKey (_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtClientInstallProfileAction[] elements;
	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int decodedLength = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		System.Collections.ArrayList vectorData = new System.Collections.ArrayList ();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, decodedLength);
		AsnMgmtClientInstallProfileAction temp;
		int i = 0;
		// Each element is decoded with explicit tagging, so it reads its own SEQUENCE tag and
		// length; an empty content gives a zero-length array rather than null.
		while (!context.Expired ()) {
			temp = new AsnMgmtClientInstallProfileAction ();
			temp.Decode (buffer, true, i);
			vectorData.Add (temp);
		}
		elements = new AsnMgmtClientInstallProfileAction[vectorData.Count];
		Asn1Util.ToArray (vectorData, elements);
		if (explicitTagging && decodedLength == Asn1BerConstants.INDEFINITE_LENGTH) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int reverseOctetsAdded = 0;
		int encodeLength;
		// Going from the last index to the first puts element 0 first in the output, because the
		// buffer fills from the end.
		for (int i = elements.Length - 1; i >= 0; i--) {
			encodeLength = elements[i].Encode (buffer, true);
			reverseOctetsAdded += encodeLength;
		}
		if (explicitTagging) {
			reverseOctetsAdded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, reverseOctetsAdded);
		}
		return reverseOctetsAdded;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level) {
		// Each element is printed at the same level with an index suffix, for example "list[0]",
		// and a null array prints nothing.
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string vname = _varName + "[" + i.ToString () + "]";
				elements[i].Print (_out, vname, _level);
			}
		}
	}
}
}
