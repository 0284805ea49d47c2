/*
 * Represents a BER SEQUENCE of eight required integers and UTF8 strings, then two optional
 * elements, then any unknown extension components. The two optional elements are a cross-reference
 * ID string and a nested AsnOptionalParameters SEQUENCE. Decode resets the object and reads the
 * required elements in fixed order, throwing on the first absent one. It then takes each optional
 * element only if the next tag fits it. Encode mirrors this in reverse, skipping null optionals,
 * and puts the SEQUENCE header in front when tagging explicitly. Print dumps the non-null fields
 * as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa
{
	
public class AsnMobileRegisterDeviceArgument : Asn1Type {
    // Value {coding_uc_server_details.MobileRegisterDeviceArgument iv} ::= {iRegisterType 2,u8sDeviceIMEI "000000000000000",u8sUserIMSI "001010000000000",u8sDevicePhoneNumber "0000000000",u8sGroupName "1000",u8sNetworkAvailable "O database creation" ,iLineFeatures "4",iForwardFeaturesPBX "0" }
    // SEQUENCE determinant
    // iRegisterType
    public Asn1Integer iRegisterType; // required
    // u8sDeviceIMEI
    public Asn1UTF8String u8sDeviceIMEI; // required
    // u8sUserIMSI
    public Asn1UTF8String u8sUserIMSI; // required
    // u8sDevicePhoneNumber
    public Asn1UTF8String u8sDevicePhoneNumber; // required
    // u8sGroupName
    public Asn1UTF8String u8sGroupName; // required
    // u8sNetworkAvailable
    public Asn1UTF8String u8sNetworkAvailable; // required
    // iLineFeatures
    public Asn1Integer iLineFeatures; // required
    // iForwardFeaturesPBX
    public Asn1Integer iForwardFeaturesPBX; // required
    // u8sMonitorCrossRefID
    public Asn1UTF8String u8sMonitorCrossRefID; // optional
    // optionalParams
    public AsnOptionalParameters optionalParams; // optional
    /// <summary>
    /// Set only by Decode, when components remain after the optional elements. Encode writes it
    /// only when non-null.
    /// </summary>
    public Asn1OpenExt extElem1; // OpenExt

    public AsnMobileRegisterDeviceArgument() {
        // Each constructor registers the key from the CTI values class.
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Full constructor. The optional arguments may be null, and Encode leaves out null optionals.
    /// </summary>
    public AsnMobileRegisterDeviceArgument(Asn1Integer iRegisterType_, Asn1UTF8String u8sDeviceIMEI_, Asn1UTF8String u8sUserIMSI_, Asn1UTF8String u8sDevicePhoneNumber_, Asn1UTF8String u8sGroupName_, Asn1UTF8String u8sNetworkAvailable_, Asn1Integer iLineFeatures_, Asn1Integer iForwardFeaturesPBX_, Asn1UTF8String u8sMonitorCrossRefID_, AsnOptionalParameters optionalParams_) {
        iRegisterType = iRegisterType_;
        u8sDeviceIMEI = u8sDeviceIMEI_;
        u8sUserIMSI = u8sUserIMSI_;
        u8sDevicePhoneNumber = u8sDevicePhoneNumber_;
        u8sGroupName = u8sGroupName_;
        u8sNetworkAvailable = u8sNetworkAvailable_;
        iLineFeatures = iLineFeatures_;
        iForwardFeaturesPBX = iForwardFeaturesPBX_;
        u8sMonitorCrossRefID = u8sMonitorCrossRefID_;
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Required-only constructor. Both optional fields and the extension stay null, so Encode
    /// writes just the eight required elements.
    /// </summary>
    public AsnMobileRegisterDeviceArgument(Asn1Integer iRegisterType_, Asn1UTF8String u8sDeviceIMEI_, Asn1UTF8String u8sUserIMSI_, Asn1UTF8String u8sDevicePhoneNumber_, Asn1UTF8String u8sGroupName_, Asn1UTF8String u8sNetworkAvailable_, Asn1Integer iLineFeatures_, Asn1Integer iForwardFeaturesPBX_) {
        iRegisterType = iRegisterType_;
        u8sDeviceIMEI = u8sDeviceIMEI_;
        u8sUserIMSI = u8sUserIMSI_;
        u8sDevicePhoneNumber = u8sDevicePhoneNumber_;
        u8sGroupName = u8sGroupName_;
        u8sNetworkAvailable = u8sNetworkAvailable_;
        iLineFeatures = iLineFeatures_;
        iForwardFeaturesPBX = iForwardFeaturesPBX_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    public AsnMobileRegisterDeviceArgument(long iRegisterType_, string u8sDeviceIMEI_, string u8sUserIMSI_, string u8sDevicePhoneNumber_, string u8sGroupName_, string u8sNetworkAvailable_, long iLineFeatures_, long iForwardFeaturesPBX_, string u8sMonitorCrossRefID_, AsnOptionalParameters optionalParams_) {
        iRegisterType = new Asn1Integer(iRegisterType_);
        u8sDeviceIMEI = new Asn1UTF8String(u8sDeviceIMEI_);
        u8sUserIMSI = new Asn1UTF8String(u8sUserIMSI_);
        u8sDevicePhoneNumber = new Asn1UTF8String(u8sDevicePhoneNumber_);
        u8sGroupName = new Asn1UTF8String(u8sGroupName_);
        u8sNetworkAvailable = new Asn1UTF8String(u8sNetworkAvailable_);
        iLineFeatures = new Asn1Integer(iLineFeatures_);
        iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
        // The cross-reference string is wrapped unconditionally, so an instance built this way has
        // a non-null u8sMonitorCrossRefID and Encode writes it.
        u8sMonitorCrossRefID = new Asn1UTF8String(u8sMonitorCrossRefID_);
        optionalParams = optionalParams_;
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Plain-value counterpart of the required-only constructor; the optional fields stay null.
    /// </summary>
    public AsnMobileRegisterDeviceArgument(long iRegisterType_, string u8sDeviceIMEI_, string u8sUserIMSI_, string u8sDevicePhoneNumber_, string u8sGroupName_, string u8sNetworkAvailable_, long iLineFeatures_, long iForwardFeaturesPBX_) {
        iRegisterType = new Asn1Integer(iRegisterType_);
        u8sDeviceIMEI = new Asn1UTF8String(u8sDeviceIMEI_);
        u8sUserIMSI = new Asn1UTF8String(u8sUserIMSI_);
        u8sDevicePhoneNumber = new Asn1UTF8String(u8sDevicePhoneNumber_);
        u8sGroupName = new Asn1UTF8String(u8sGroupName_);
        u8sNetworkAvailable = new Asn1UTF8String(u8sNetworkAvailable_);
        iLineFeatures = new Asn1Integer(iLineFeatures_);
        iForwardFeaturesPBX = new Asn1Integer(iForwardFeaturesPBX_);
        SetKey(_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    
    /// <summary>
    /// Nulls every field, including the optional ones and the extension. Decode calls this before
    /// reading.
    /// </summary>
    public void Init() {
        iRegisterType = null;
        u8sDeviceIMEI = null;
        u8sUserIMSI = null;
        u8sDevicePhoneNumber = null;
        u8sGroupName = null;
        u8sNetworkAvailable = null;
        iLineFeatures = null;
        iForwardFeaturesPBX = null;
        u8sMonitorCrossRefID = null;
        optionalParams = null;
        extElem1 = null;
    }

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {

        int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        // Resetting first means optional elements absent from this input end up null instead of
        // keeping older values.
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
        // Shared by all element matches; each match overwrites it with that element's content
        // length.
        IntHolder l = new IntHolder();

        // decoder for iRegisterType
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, l, false)) {
            iRegisterType = new Asn1Integer ();
            iRegisterType.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sDeviceIMEI
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sDeviceIMEI = new Asn1UTF8String ();
            u8sDeviceIMEI.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sUserIMSI
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sUserIMSI = new Asn1UTF8String ();
            u8sUserIMSI.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sDevicePhoneNumber
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sDevicePhoneNumber = new Asn1UTF8String ();
            u8sDevicePhoneNumber.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sGroupName
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sGroupName = new Asn1UTF8String ();
            u8sGroupName.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sNetworkAvailable
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            u8sNetworkAvailable = new Asn1UTF8String ();
            u8sNetworkAvailable.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for iLineFeatures
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, l, false)) {
            iLineFeatures = new Asn1Integer ();
            // iLineFeatures and iForwardFeaturesPBX share INTEGER tag 2, so they are distinguished
            // only by position.
            iLineFeatures.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for iForwardFeaturesPBX
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 2, l, false)) {
            iForwardFeaturesPBX = new Asn1Integer ();
            iForwardFeaturesPBX.Decode (buffer, true, l.mValue);
        }
        else throw new Asn1MissingRequiredException(buffer);
        // decoder for u8sMonitorCrossRefID
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.PRIM, 12, l, false)) {
            // Optional: taken only when the next tag is UTF8String, otherwise decoding moves on
            // without error. The required field just before it is an INTEGER, so the two cannot be
            // confused.
            u8sMonitorCrossRefID = new Asn1UTF8String ();
            u8sMonitorCrossRefID.Decode (buffer, true, l.mValue);
        }
        // decoder for optionalParams
        if (context.MatchElemTag(Asn1Tag.UNIV, Asn1Tag.CONS, 16, l, false)) {
            // Optional nested SEQUENCE with constructed tag 16, decoded by AsnOptionalParameters
            // using the matched length. Example: if a SEQUENCE follows iForwardFeaturesPBX
            // directly, u8sMonitorCrossRefID stays null and this branch runs.
            optionalParams = new AsnOptionalParameters ();
            optionalParams.Decode (buffer, true, l.mValue);
        }
        if (!context.Expired()) {
            Asn1Tag tmpTag = buffer.PeekTag();
            // A tag of any known element type here marks an element out of order and aborts the
            // decode. One case is a UTF8String after optionalParams, or a second one after the
            // cross-reference ID.
            if (tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 2)
                || tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.PRIM, 12)
                || tmpTag.Equals(Asn1Tag.UNIV, Asn1Tag.CONS, 16)) {
                throw new Asn1SeqOrderException();
            }
            // Gathers every remaining component until the SEQUENCE length is used up.
            extElem1 = new Asn1OpenExt();
            while(!context.Expired()) {
                extElem1.DecodeComponent(buffer);
            }
        }
        else extElem1 = null;
        // Reads the closing end-of-contents tag when explicit tagging produced the length -9999.
        if (explicitTagging && len == -9999)
            MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Returns the number of bytes written. The eight required fields must be non-null, since each
    /// is encoded without a check.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLength = 0;
        int encodeLen;

        if (extElem1 != null) {
            encodeLen = extElem1.Encode(buffer, false);
            totalLength += encodeLen;
        }
        // Optional elements are written only when set, and before the required ones, because the
        // output is built from the end.
        if (optionalParams != null) { // SEQUENCE optional element
            encodeLen = optionalParams.Encode(buffer, true);
            totalLength += encodeLen;
        }
        if (u8sMonitorCrossRefID != null) { // SEQUENCE optional element
            // encoder for u8sMonitorCrossRefID
            encodeLen = (u8sMonitorCrossRefID).Encode(buffer, true);
            totalLength += encodeLen;
        }
        // encoder for iForwardFeaturesPBX
        encodeLen = (iForwardFeaturesPBX).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for iLineFeatures
        encodeLen = (iLineFeatures).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for u8sNetworkAvailable
        encodeLen = (u8sNetworkAvailable).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for u8sGroupName
        encodeLen = (u8sGroupName).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for u8sDevicePhoneNumber
        encodeLen = (u8sDevicePhoneNumber).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for u8sUserIMSI
        encodeLen = (u8sUserIMSI).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for u8sDeviceIMEI
        encodeLen = (u8sDeviceIMEI).Encode(buffer, true);
        totalLength += encodeLen;
        // encoder for iRegisterType
        encodeLen = (iRegisterType).Encode(buffer, true);
        // iRegisterType is written last so it lands first in the SEQUENCE, matching the order
        // Decode reads.
        totalLength += encodeLen;

        if (explicitTagging) {
            // Example: 200 content bytes need a long-form length, so the header takes three bytes
            // and 203 is returned.
            totalLength += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLength);
        }

        return totalLength;
    }

    public override void Print(TextWriter _out, String _varName, int _level) {
        Indent(_out,_level);
        _out.WriteLine(_varName + " {");
        // Fields print in the same order Decode reads them, one level deeper than the enclosing
        // braces.
        if (iRegisterType!=null)      iRegisterType.Print(_out, "iRegisterType", _level + 1);
        	  if (u8sDeviceIMEI!=null)      u8sDeviceIMEI.Print(_out, "u8sDeviceIMEI", _level + 1);
        	  if (u8sUserIMSI!=null)        u8sUserIMSI.Print(_out, "u8sUserIMSI", _level + 1);
        	  if (u8sDevicePhoneNumber!=null) u8sDevicePhoneNumber.Print(_out, "u8sDevicePhoneNumber", _level + 1);
        	  if (u8sGroupName!=null)       u8sGroupName.Print(_out, "u8sGroupName", _level + 1);
        	  if (u8sNetworkAvailable!=null) u8sNetworkAvailable.Print(_out, "u8sNetworkAvailable", _level + 1);
        	  if (iLineFeatures!=null)      iLineFeatures.Print(_out, "iLineFeatures", _level + 1);
        	  if (iForwardFeaturesPBX!=null) iForwardFeaturesPBX.Print(_out, "iForwardFeaturesPBX", _level + 1);
        	  if (u8sMonitorCrossRefID!=null) u8sMonitorCrossRefID.Print(_out, "u8sMonitorCrossRefID", _level + 1);
        	  if (optionalParams!=null)     optionalParams.Print(_out, "optionalParams", _level + 1);
        	 if (extElem1!=null) {  //SEQUENCE extensions present
            extElem1.Print(_out, "extElem1", _level+1);
        }
        Indent(_out,_level);
        _out.WriteLine("}");
        return;
    }

}
}
