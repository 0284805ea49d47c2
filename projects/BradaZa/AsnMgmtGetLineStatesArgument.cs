/*
 * Carries one required integer and any unknown trailing elements as a BER-encoded ASN.1 SEQUENCE.
 * The integer can be given as an Asn1Integer or as a long, which the third constructor wraps.
 * Decode resets the fields, reads the integer, and puts the rest of the sequence into an open
 * extension. Encode writes both back, and Print shows them indented.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineStatesArgument : Asn1Type {

	public Asn1Integer iType;
    public Asn1OpenExt extElem1;

    public AsnMgmtGetLineStatesArgument() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineStatesArgument(Asn1Integer iType_) {
		this.iType = iType_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public AsnMgmtGetLineStatesArgument(long iType_) {
		this.iType = new Asn1Integer(iType_);
 			

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		iType = null;
		extElem1 = null;
        
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		// 0/0/2 is the universal primitive INTEGER tag; if it does not come first, a
		// missing-required error is thrown.
		if (_context1.MatchElemTag (0, 0, 2, lenHolder1, false)) {
			iType = new Asn1Integer ();
			iType.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
			// A second INTEGER would repeat the only known field, so it is rejected as out of
			// order.
			if (_tmptag1.Equals (0, 0, 2)) {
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

		// There is no null check here, so iType must be set, e.g. through a constructor, before
		// encoding.
		_seqlen = iType.Encode (buffer, true);
 		_totallen += _seqlen;

 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	/// <summary>
	/// Fields left null are skipped rather than printed.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (iType != null) {
			iType.Print (_out, "iType", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
