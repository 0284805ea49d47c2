/*
 * Holds the fields of an ASN.1 SEQUENCE and converts it to and from BER. The sequence has three
 * INTEGERs, an OCTET STRING, an optional nested SEQUENCE of parameters, an optional REAL time
 * value and any trailing extension elements. Decode clears every field through Init, reads the
 * components in a fixed order, throws when a required one is missing and gathers unknown trailing
 * elements into extElem1. Encode writes the same components last to first and then, when explicit
 * tagging is asked for, prefixes the SEQUENCE tag and the summed length. Print dumps the fields
 * that are set as an indented tree.
 */
namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnNegotiateServerConnectionResult : Asn1Type {
    /**
     * Create a AsnNegotiateServerConnectionResult.
     */
    public AsnNegotiateServerConnectionResult() {
        // Leaves every field null, and the four required fields must be assigned before Encode,
        // which encodes them without a null check.
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /**
     * Create a AsnNegotiateServerConnectionResult with all fields initialized.
     */
    public AsnNegotiateServerConnectionResult
        (Asn1Integer iServerProtocolVersion_, Asn1Integer iServerUMSecurityOption_, Asn1Integer iServerTLSSecurityOption_, Asn1OctetString sServerAuthentication_, AsnOptionalParameters optionalParams_, AsnSystemTime stServerTime_) {
        iServerProtocolVersion = iServerProtocolVersion_;
        iServerUMSecurityOption = iServerUMSecurityOption_;
        iServerTLSSecurityOption = iServerTLSSecurityOption_;
        sServerAuthentication = sServerAuthentication_;
        optionalParams = optionalParams_;
        stServerTime = stServerTime_;
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Leaves optionalParams and stServerTime null, so Encode omits both from the output.
    /// </summary>
    public AsnNegotiateServerConnectionResult
        (Asn1Integer iServerProtocolVersion_, Asn1Integer iServerUMSecurityOption_, Asn1Integer iServerTLSSecurityOption_, Asn1OctetString sServerAuthentication_) {
        iServerProtocolVersion = iServerProtocolVersion_;
        iServerUMSecurityOption = iServerUMSecurityOption_;
        iServerTLSSecurityOption = iServerTLSSecurityOption_;
        sServerAuthentication = sServerAuthentication_;
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    // Create using native types for component classes that have a native type.
    public AsnNegotiateServerConnectionResult(long iServerProtocolVersion_, long iServerUMSecurityOption_, long iServerTLSSecurityOption_, byte[] sServerAuthentication_, AsnOptionalParameters optionalParams_, double stServerTime_) {
        // Wraps each native value in its runtime type; stServerTime is built from a double,
        // matching the REAL tag it is decoded under.
        iServerProtocolVersion = new Asn1Integer(iServerProtocolVersion_);
        iServerUMSecurityOption = new Asn1Integer(iServerUMSecurityOption_);
        iServerTLSSecurityOption = new Asn1Integer(iServerTLSSecurityOption_);
        sServerAuthentication = new Asn1OctetString(sServerAuthentication_);
        optionalParams = optionalParams_;
        stServerTime = new AsnSystemTime(stServerTime_);
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    // Create using native types for component classes that have a native type.
    public AsnNegotiateServerConnectionResult(long iServerProtocolVersion_, long iServerUMSecurityOption_, long iServerTLSSecurityOption_, byte[] sServerAuthentication_) {
        // Same native wrapping without the two optional fields, which stay null.
        iServerProtocolVersion = new Asn1Integer(iServerProtocolVersion_);
        iServerUMSecurityOption = new Asn1Integer(iServerUMSecurityOption_);
        iServerTLSSecurityOption = new Asn1Integer(iServerTLSSecurityOption_);
        sServerAuthentication = new Asn1OctetString(sServerAuthentication_);
        SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /**
     * Initialize all fields to their default value or {@code null}.
     */
    public void Init() {
        // Also clears extElem1, so no field keeps a value from an earlier use of the object.
        iServerProtocolVersion = null;
        iServerUMSecurityOption = null;
        iServerTLSSecurityOption = null;
        sServerAuthentication = null;
        optionalParams = null;
        stServerTime = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the outer SEQUENCE tag is read here and its length bounds the
        // content; otherwise the caller's implicitLength is used.
        int explicitLength = (explicitTagging) ? (int)MatchTag(buffer, Asn1Tag.SEQUENCE): implicitLength;

        // Needed when an object is decoded twice: if the second message lacks stServerTime, the
        // field becomes null instead of keeping the first message's time.
        Init();
        // alt_1 tracks how much of explicitLength has been consumed, so Expired below tells
        // whether components remain.
        Asn1BerDecodeContext alt_1 = new Asn1BerDecodeContext(buffer, explicitLength);
        IntHolder lenHolder_1 = new IntHolder();
        // Tag triples are class, form and number, and (0,0,2) is a universal primitive INTEGER.
        // The three integers must come in this order, and the length found goes into lenHolder_1
        // for the component's Decode.
        if (alt_1.MatchElemTag(0, 0, 2, lenHolder_1, false)) {
            iServerProtocolVersion = new Asn1Integer();
            (iServerProtocolVersion).Decode(buffer, true, lenHolder_1.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (alt_1.MatchElemTag(0, 0, 2, lenHolder_1, false)) {
            iServerUMSecurityOption = new Asn1Integer();
            (iServerUMSecurityOption).Decode(buffer, true, lenHolder_1.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        if (alt_1.MatchElemTag(0, 0, 2, lenHolder_1, false)) {
            iServerTLSSecurityOption = new Asn1Integer();
            (iServerTLSSecurityOption).Decode(buffer, true, lenHolder_1.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        // (0,0,4) is OCTET STRING, required just like the integers.
        if (alt_1.MatchElemTag(0, 0, 4, lenHolder_1, false)) {
            sServerAuthentication = new Asn1OctetString();
            (sServerAuthentication).Decode(buffer, true, lenHolder_1.mValue);
        } else throw new Asn1MissingRequiredException(buffer);

        // (0,32,16) is a constructed SEQUENCE; when it is absent nothing is thrown and
        // optionalParams stays null from Init.
        if (alt_1.MatchElemTag(0, 32, 16, lenHolder_1, false)) {
            optionalParams = new AsnOptionalParameters();
            optionalParams.Decode(buffer, true, lenHolder_1.mValue);
        }

        // (0,0,9) is REAL, optional in the same way.
        if (alt_1.MatchElemTag(0, 0, 9, lenHolder_1, false)) {
            stServerTime = new AsnSystemTime();
            (stServerTime).Decode(buffer, true, lenHolder_1.mValue);
        }

        // Content left after the known components is treated as extension elements.
        if (!alt_1.Expired()) {
            Asn1Tag lookahead = buffer.PeekTag();

            // A tag of a known component at this point means the components came out of order, for
            // example an INTEGER after the time value, and it is rejected rather than taken as an
            // extension.
            if (lookahead.Equals(0,0,2) || 
                    lookahead.Equals(0,0,4) || 
                    lookahead.Equals(0,32,16) || 
                    lookahead.Equals(0,0,9)) {
                throw (new Asn1SeqOrderException());
            }
            // Every remaining component is read into the one open extension holder until the
            // sequence length is used up.
            extElem1 = new Asn1OpenExt();
            while (!alt_1.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        } else extElem1 = null;

        // The -9999 length from MatchTag is paired with an end-of-contents tag, which is consumed
        // here so the buffer is left past this value.
        if (explicitTagging && explicitLength == -9999)
            MatchTag(buffer, Asn1Tag.EOC); // check explicit tag
    }

    /// <summary>
    /// Returns the total bytes written. Components go last to first: extensions, time, parameters,
    /// then the required fields in reverse. The header is added after them from the summed content
    /// length, so the result reads in decode order.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int explicitTaggingLength = 0;
        int totalBytesEncoded = 0;

        // Optional parts, extensions included, are written only when non-null.
        if (extElem1!= null) {
            explicitTaggingLength = ((Asn1Type)extElem1).Encode(buffer, false);
            totalBytesEncoded += explicitTaggingLength;
        }

        if (stServerTime != null) {
            explicitTaggingLength = ((Asn1Type)stServerTime).Encode(buffer, true);
            totalBytesEncoded += explicitTaggingLength;
        }

        if (optionalParams != null) {
            explicitTaggingLength = optionalParams.Encode(buffer, true);
            totalBytesEncoded += explicitTaggingLength;
        }

        // The required fields are encoded unconditionally, so a null one throws here.
        explicitTaggingLength = ((Asn1Type)sServerAuthentication).Encode(buffer, true);
        totalBytesEncoded += explicitTaggingLength;

        explicitTaggingLength = ((Asn1Type)iServerTLSSecurityOption).Encode(buffer, true);
        totalBytesEncoded += explicitTaggingLength;

        explicitTaggingLength = ((Asn1Type)iServerUMSecurityOption).Encode(buffer, true);
        totalBytesEncoded += explicitTaggingLength;

        explicitTaggingLength = ((Asn1Type)iServerProtocolVersion).Encode(buffer, true);
        totalBytesEncoded += explicitTaggingLength;

        // Without explicit tagging only content bytes are written and counted, for a caller that
        // supplies its own tag.
        if (explicitTagging) {
            totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
        }
        return totalBytesEncoded;
    }

    /**
     * Write this value to the PrintWriter with the indicated variable name.
     */

    public override void Print(TextWriter _out, string _varName, int _level) {
        // Prints _varName and an opening brace at _level, each non-null field one level deeper,
        // then the closing brace; null fields are skipped without a marker.
        Indent(_out, _level);
        _out.Write(_varName + " {");
        _out.WriteLine();

        if (iServerProtocolVersion != null) ((Asn1Type)iServerProtocolVersion).Print(_out, "iServerProtocolVersion", _level+1);
        if (iServerUMSecurityOption != null) ((Asn1Type)iServerUMSecurityOption).Print(_out, "iServerUMSecurityOption", _level+1);
        if (iServerTLSSecurityOption != null) ((Asn1Type)iServerTLSSecurityOption).Print(_out, "iServerTLSSecurityOption", _level+1);
        if (sServerAuthentication != null) ((Asn1Type)sServerAuthentication).Print(_out, "sServerAuthentication", _level+1);
        if (optionalParams != null) optionalParams.Print(_out, "optionalParams", _level+1);
        if (stServerTime != null) ((Asn1Type)stServerTime).Print(_out, "stServerTime", _level+1);
        if (extElem1 != null) ((Asn1Type)extElem1).Print(_out, "extElem1", _level+1);

        Indent(_out, _level);
        _out.WriteLine("}");
    }

    /// <summary>
    /// The first four fields are required by Encode; optionalParams and stServerTime may be null.
    /// </summary>
    public Asn1Integer iServerProtocolVersion;
    public Asn1Integer iServerUMSecurityOption;
    public Asn1Integer iServerTLSSecurityOption;
    public Asn1OctetString sServerAuthentication;
    public AsnOptionalParameters optionalParams;
    public AsnSystemTime stServerTime;
    /// <summary>
    /// Holds unrecognised trailing components from Decode, or null when there were none.
    /// </summary>
    public Asn1OpenExt extElem1;
}
}
