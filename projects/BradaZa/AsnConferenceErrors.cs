/*
 * Defines an ASN.1 ENUMERATED value that reports conference error codes 0 through 18 and names
 * each one. Decoding is left to the base class, and Encode writes the base value untagged and then
 * adds the type's own tag when asked. ToString maps the stored value to its constant's name, and
 * Print writes that name after the variable name.
 */
namespace BradaZa{
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

public class AsnConferenceErrors : Asn1Enumerated {
    /// <summary>
    /// Each constant is the integer carried on the wire and must match the corresponding case in
    /// ToString.
    /// </summary>
    public const int unknown = 0;
    public const int unhandled_exception = 1;
    public const int authentication_failed = 2;
    public const int user_not_authorized = 3;
    public const int missing_arguments = 4;
    public const int invalid_arguments = 5;
    public const int invalid_conferenceorpartyid = 6;
    public const int invalid_roomid = 7;
    public const int invalid_sessiontoken = 8;
    public const int invalid_subscriptionid = 9;
    public const int invalid_template = 10;
    public const int requires_payment = 11;
    public const int scheduling_conflict = 12;
    public const int backend_failed = 13;
    public const int backend_failed_reconnect_event_will_follow = 14;
    public const int request_timed_out = 15;
    public const int not_moderator = 16;
    public const int not_presenter = 17;
    public const int forbidden = 18;

    public AsnConferenceErrors() {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    /// <summary>
    /// Stores the given code; a value outside 0–18 is kept, but ToString reports it as UNDEFINED.
    /// </summary>
    public AsnConferenceErrors(int value_) : base(value_) {
        SetKey(_UC_Server_Access_Protocol_ConferenceValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        // The base class writes only the content here, so that the tag is added once, below, and
        // only when explicitTagging is true.
        int totalLength = base.Encode(buffer, false);

        if (explicitTagging) {
            // _TAG is the type's tag, written in front of the content length; a one-byte value
            // gives 1 + 2 = 3 bytes in total.
            totalLength += buffer.EncodeTagAndLength(_TAG, totalLength);
        }

        return totalLength;
    }

    public override String ToString()
    {
      // Any value not listed, such as 19 or -1, falls through to UNDEFINED instead of throwing.
      switch (mValue) {
        case 0: return "unknown"; 
        case 1: return "unhandled_exception"; 
        case 2: return "authentication_failed"; 
        case 3: return "user_not_authorized"; 
        case 4: return "missing_arguments"; 
        case 5: return "invalid_arguments"; 
        case 6: return "invalid_conferenceorpartyid"; 
        case 7: return "invalid_roomid"; 
        case 8: return "invalid_sessiontoken"; 
        case 9: return "invalid_subscriptionid"; 
        case 10: return "invalid_template"; 
        case 11: return "requires_payment"; 
        case 12: return "scheduling_conflict"; 
        case 13: return "backend_failed"; 
        case 14: return "backend_failed_reconnect_event_will_follow"; 
        case 15: return "request_timed_out"; 
        case 16: return "not_moderator"; 
        case 17: return "not_presenter"; 
        case 18: return "forbidden"; 
        default: return "UNDEFINED";
      }
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
      Indent(_out, _level);
      // Prints a single line, for example "err = forbidden" when the value is 18.
      _out.WriteLine(_varName + " = " + ToString());
    }

}
}
