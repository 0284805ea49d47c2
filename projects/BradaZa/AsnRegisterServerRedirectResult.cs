/*
 * Holds a redirect reply and converts it to and from BER through the ASN.1 runtime. The reply
 * carries one required list of UTF-8 addresses plus any extension components. Decode resets the
 * fields with Init, requires the list as the first element and gathers anything after it into
 * extElem1. Encode writes the extension before the list because the buffer is built backwards, and
 * Print lists both as an indented block.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
[ComVisible(false)]
public class AsnRegisterServerRedirectResult : Com.Garlabex.Asn1.Runtime.Asn1Type {
    /// <summary>
    /// Required; Encode needs it to be non-null.
    /// </summary>
    public UTF8StringList redirectAddresses;
    public Asn1OpenExt extElem1;

    public AsnRegisterServerRedirectResult()
    {
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Stores the given list; extElem1 stays null, so nothing extra is encoded.
    /// </summary>
    public AsnRegisterServerRedirectResult (
        UTF8StringList redirectAddresses_)
    {
        redirectAddresses = redirectAddresses_;
        SetKey (_UC_Server_Access_Protocol_TransportValues._rtkey);
    }

    /// <summary>
    /// Runs first in Decode, so a reused object keeps no list or extension from a prior message.
    /// </summary>
    public void Init()
    {
        redirectAddresses = null;
        extElem1 = null;
    }

    public override void Decode (
        Asn1BerDecodeBuffer buffer,
        bool explicitTagging,
        int implicitLength)
    {
        int totalLength =
            explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE):
            implicitLength;

        Init();

        /* decode the type Sequence - AsnRegisterServerRedirectResult */
        Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext(buffer, totalLength);
        IntHolder seqDecodeHolder = new IntHolder();

        /* Decoding element [0][UNIVERSAL 16][UNIVERSAL 16] */
        if (seqContext.MatchElemTag (0, 32, 16, seqDecodeHolder, false)) {
            /* decode the type sequence of - UTF8StringList */
            redirectAddresses = new UTF8StringList();
            // Decoded with explicitTagging true, so the list reads its own universal SEQUENCE tag.
            redirectAddresses.Decode (buffer, true, seqDecodeHolder.mValue);
        } else {
            throw new Asn1MissingRequiredException(buffer);
        }

        if (!seqContext.Expired ()) {
            Asn1Tag peekTag;
            peekTag = buffer.PeekTag();
            // A second SEQUENCE at this point is treated as a repeated list and rejected.
            if (peekTag.Equals(0, 32, 16))
            {
                throw new Asn1SeqOrderException();
            }

            // Any other trailing components up to the end of the sequence are kept as extension
            // data.
            extElem1 = new Asn1OpenExt();
            while (!seqContext.Expired ()) {
                extElem1.DecodeComponent (buffer);
            }
        }
        else {
            extElem1 = null;
        }

        /* explicitTagging && Indefinite Length */
        if (explicitTagging && (totalLength == Asn1Type.INDEFINITE_LENGTH))
        {
                // Consumes the end-of-contents marker when the outer SEQUENCE used indefinite
                // length.
                MatchTag(buffer, Asn1Tag.EOC);
        }

    }

    /// <summary>
    /// Writes the extension data first and the list second, so the list comes out first, where
    /// Decode expects it; the returned count includes the SEQUENCE header only with explicit
    /// tagging.
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalEncodedLength = 0, encodeLength;

        /* Encoding the SEQUENCE type - AsnRegisterServerRedirectResult (in reverse order) */
        /* encoding the optional element extElem1 */
        if (extElem1 != null) {
            encodeLength = extElem1.Encode (buffer, false /* implicitTagging */);
            totalEncodedLength += encodeLength ;
        }

        /* encoding the type reference element redirectAddresses of type UTF8StringList */
        encodeLength = redirectAddresses.Encode (buffer, true);
        totalEncodedLength += encodeLength ;


        /* explicitTagging */
        if (explicitTagging)
        {
            totalEncodedLength +=
                buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalEncodedLength);
        }
        return totalEncodedLength;
    }

    public override void Print (TextWriter _out, string _varName, int _level)
    {
        Indent (_out, _level);
        _out.WriteLine(_varName + " {");

        if (redirectAddresses != null)
            redirectAddresses.Print (_out, "redirectAddresses", _level + 1);

        if (extElem1 != null)
            extElem1.Print (_out, "extElem1", _level + 1);

        Indent (_out, _level);
        _out.WriteLine("}");
    }
}}
