/*
 * Models an ASN.1 ENUMERATED message status with four named values, read and written through the
 * base enumerated type.
 */
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/// <summary>
/// AsnChatMessageStatus
/// </summary>
namespace BradaZa {
public class AsnChatMessageStatus : Asn1Enumerated {

    public const int eRead = 1;
    public const int eUnread = 2;
    public const int eDeleted = 3;
    public const int eUndeleted = 4;

    public AsnChatMessageStatus() {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public AsnChatMessageStatus(int value_) : base (value_) {
        SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        base.Decode(buffer, explicitTagging, implicitLength);
	}

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        // The value is encoded without a tag first; the ENUMERATED tag and length are added only
        // for explicit tagging.
        int _aal3len = base.Encode(buffer, false);

        if (explicitTagging) {
            _aal3len += buffer.EncodeTagAndLength(
                Asn1Enumerated._TAG, _aal3len);
        }

        return _aal3len;
    }

    /// <summary>
    /// Maps the stored value to its constant's name; any other number, such as 0 or 5, yields
    /// "UNDEFINED".
    /// </summary>
    public override string ToString() {
        switch(mValue) {
        case eRead: return "eRead";
        case eUnread: return "eUnread";
        case eDeleted: return "eDeleted";
        case eUndeleted: return "eUndeleted";
        }
        return "UNDEFINED";
    }

    /// <summary>
    /// Prints one line at the given indent; for example, value 1 named "status" prints "status =
    /// eRead".
    /// </summary>
    public override void Print(TextWriter _out, string _varName, int _level) {
        Indent(_out, _level);
        _out.WriteLine(_varName + " = " + ToString());
    }
}

} //namespace
