/*
 * Holds one required configuration value plus any unknown trailing elements, and moves them to and
 * from BER as an ASN.1 SEQUENCE. Decode reads the configuration, then collects all remaining
 * elements inside the sequence's length as an open extension. Encode writes both back under a
 * SEQUENCE header, and Print dumps them as an indented tree.
 */
namespace BradaZa {
using System;
using System.IO;

using Com.Garlabex.Asn1.Runtime;

using BradaZa;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnMgmtGetLineGroupConfigResult : Asn1Type {
	
	/// <summary>
	/// Required: Encode calls it without a null check, so it must be set before encoding.
	/// </summary>
	public AsnMgmtTapiLineGroupConfiguration config;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

    public AsnMgmtGetLineGroupConfigResult() {
        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }
    
	public AsnMgmtGetLineGroupConfigResult(AsnMgmtTapiLineGroupConfiguration config_) {
		this.config = config_;
	

        SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
    }

	public void Init() {
		config = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int len = explicitTagging ? MatchTag
          (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();

		Asn1BerDecodeContext _context1 = new Asn1BerDecodeContext (buffer, len);
		IntHolder lenHolder1 = new IntHolder ();

		// 0/32/16 is the universal constructed SEQUENCE tag; if the first element lacks it,
		// decoding stops with a missing-required error.
		if (_context1.MatchElemTag (0, 32, 16, lenHolder1, false)) {
			config = new AsnMgmtTapiLineGroupConfiguration ();
			config.Decode (buffer, true, lenHolder1.mValue);
		} else {
			throw new Asn1MissingRequiredException (buffer);
		}

		if (!_context1.Expired ()) {
			Asn1Tag _tmptag1 = buffer.PeekTag ();
			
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

		// Written after the extension, which is the reverse of the order Decode reads them; the
		// header then takes the sum of both lengths.
		_seqlen = config.Encode (buffer, true);
 		_totallen += _seqlen;

 		if (explicitTagging) {
			_totallen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _totallen);
		}

		return _totallen;
	}

	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");

		if (config != null) {
			config.Print (_out, "config", _level + 1);
		}

		if (extElem1 != null) {
			extElem1.Print(_out, "extElem1", _level + 1);
 		}

		Indent (_out, _level);
		_out.WriteLine ("}");
	}

}
}
