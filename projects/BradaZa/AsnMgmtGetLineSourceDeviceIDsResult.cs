/*
 * Holds a required list of integers and any unknown trailing elements, moved to and from BER as an
 * ASN.1 SEQUENCE. Decode first clears both fields, reads the list, then absorbs every remaining
 * element of the sequence into an open extension. Encode writes the two parts back under a
 * SEQUENCE header, and Print shows them indented.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineSourceDeviceIDsResult : Asn1Type {

	public SEQInteger iListDeviceIDs;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetLineSourceDeviceIDsResult() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineSourceDeviceIDsResult(SEQInteger iListDeviceIDs_) {
		this.iListDeviceIDs = iListDeviceIDs_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		iListDeviceIDs = null;
		extElem1 = null;
        
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		// The list must arrive first with the universal constructed SEQUENCE tag; its length from
		// lenHolder1 bounds the nested decode.
		if (_context1.MatchElemTag (0, 32, 16, lenHolder1, false)) {
			iListDeviceIDs = new SEQInteger ();
			iListDeviceIDs.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
			// A second SEQUENCE right after the list would repeat the required field, so it is
			// reported as out of order.
			if (_tmptag1.Equals (0, 32, 16)) {
				throw new Asn1SeqOrderException ();
			}

			extElem1 = new Asn1OpenExt ();

			while (!_context1.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
		} else {
			extElem1 = null;
		}

		if (explicitTagging && len == -9999) {
 			MatchTag (buffer, Asn1Tag.EOC);
 		}
	}

	
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		
		int _totallen = 0;
		int _seqlen;

		if (extElem1 != null) {
 			_seqlen = extElem1.Encode(buffer, false);
 			_totallen += _seqlen;
		}

		_seqlen = iListDeviceIDs.Encode (buffer, true);
 		_totallen += _seqlen;

 		// The header's length is the running total of both parts, e.g. 10 list bytes plus 4
 		// extension bytes gives a length of 14, and the header's own bytes are then added to the
 		// result.
 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (iListDeviceIDs != null) {
			iListDeviceIDs.Print (_out, "iListDeviceIDs", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
