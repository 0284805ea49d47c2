/*
 * Defines an enumerated value whose integer constants 0 through 11 name client capability kinds.
 * BER decoding is left to the enumerated base type. Encoding adds a tag and length around the base
 * encoding when explicit tagging is requested. ToString maps each known constant to its name, and
 * Print writes that name after the variable name.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
public class AsnClientCapabilityEnum : Asn1Enumerated
{
    /// <summary>
    /// The constants run without gaps from 0 to 11. A value outside that range still decodes but
    /// prints as UNDEFINED.
    /// </summary>
    public const int bNothing = 0;
    public const int bAudio = 1;
    public const int bVideo = 2;
    public const int bScreenShare = 3;
    public const int bCalendarExchange = 4;
    public const int bCalendarNotes = 5;
    public const int bCameraControl = 6;
    public const int bPublicChat = 7;
    public const int bPublicCall = 8;
    public const int bConferencing = 9;
    public const int bAudioRemoteControlServer = 10;
    public const int bAudioRemoteControlClient = 11;

    public AsnClientCapabilityEnum()
        : base()
    {
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public AsnClientCapabilityEnum(int value_)
        : base(value_)
    {
        SetKey(_UC_Server_Access_Protocol_ClientCapabilitiesValues._rtkey);
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, Boolean explicitTagging, int implicitLength)
    {
        // Delegates fully; the base type reads the tag, length and value.
        base.Decode(buffer, explicitTagging, implicitLength);
    }

    public override int Encode(Asn1BerEncodeBuffer buffer, Boolean explicitTagging)
    {
        // The value is first encoded without a tag. The tag and length are then added in front,
        // and only when explicit tagging is asked for.
        int encodeLength = base.Encode(buffer, false);

        if (explicitTagging)
        {
            encodeLength += buffer.EncodeTagAndLength(_TAG, encodeLength);
        }

        return encodeLength;
    }

    public override String ToString()
    {
        // Unknown values fall to the default case and return UNDEFINED instead of throwing.
        switch (this.mValue)
        {
            case bNothing:
                return "bNothing";
            case bAudio:
                return "bAudio";
            case bVideo:
                return "bVideo";
            case bScreenShare:
                return "bScreenShare";
            case bCalendarExchange:
                return "bCalendarExchange";
            case bCalendarNotes:
                return "bCalendarNotes";
            case bCameraControl:
                return "bCameraControl";
            case bPublicChat:
                return "bPublicChat";
            case bPublicCall:
                return "bPublicCall";
            case bConferencing:
                return "bConferencing";
            case bAudioRemoteControlServer:
                return "bAudioRemoteControlServer";
            case bAudioRemoteControlClient:
                return "bAudioRemoteControlClient";
            default:
                return "UNDEFINED";
        }
    }

    public override void Print(TextWriter _out, String _varName, int _level)
    {
        Indent(_out, _level);
        // Writes one line, such as caps = bVideo, at the given indent.
        _out.WriteLine(_varName + " = " + ToString());
    }
}
}
