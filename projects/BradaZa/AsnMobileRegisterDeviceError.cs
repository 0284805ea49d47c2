/*
 * Carries a BER SEQUENCE for a device registration error: a required ENUMERATED detail code, a
 * required UTF-8 error text and an optional parameter block. Decode clears the fields with Init
 * and reads them in that order, throwing Asn1MissingRequiredException when a required field is
 * absent. Encode writes the fields back to front and adds the SEQUENCE header last. Its
 * constructors, like those of the detail type, take their key from
 * _UC_Server_Access_Protocol_CTIValues._rtkey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnMobileRegisterDeviceError : Asn1Type {
    public AsnMobileRegisterDeviceError_errorDetail errorDetail;
    public Asn1UTF8String u8sErrorString;
    public AsnOptionalParameters optionalParams;

    public AsnMobileRegisterDeviceError () {
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnMobileRegisterDeviceError (
    AsnMobileRegisterDeviceError_errorDetail errorDetail_, 
        Asn1UTF8String u8sErrorString_, 
        AsnOptionalParameters optionalParams_
    ) {this.errorDetail = errorDetail_;
        this.u8sErrorString = u8sErrorString_;
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnMobileRegisterDeviceError (
    AsnMobileRegisterDeviceError_errorDetail errorDetail_, 
        Asn1UTF8String u8sErrorString_
    ) {this.errorDetail = errorDetail_;
        this.u8sErrorString = u8sErrorString_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    /// <summary>
    /// The int and string overloads build the detail and text objects themselves, so callers can
    /// pass raw values such as 0 for general.
    /// </summary>
    public AsnMobileRegisterDeviceError (
    int errorDetail_, 
        String u8sErrorString_, 
        AsnOptionalParameters optionalParams_
    ) {this.errorDetail = new AsnMobileRegisterDeviceError_errorDetail (errorDetail_);
        this.u8sErrorString = new Asn1UTF8String (u8sErrorString_);
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }
    public AsnMobileRegisterDeviceError (
    int errorDetail_, 
    String u8sErrorString_
    ) {this.errorDetail = new AsnMobileRegisterDeviceError_errorDetail (errorDetail_);
        this.u8sErrorString = new Asn1UTF8String (u8sErrorString_);
        SetKey (_UC_Server_Access_Protocol_CTIValues._rtkey);
    }


    public void Init () {
        errorDetail = null;
        u8sErrorString = null;
        optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // Explicit tagging reads the SEQUENCE tag here and yields its length; otherwise the
        // caller's implicitLength bounds the fields.
        int _seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
        Init();
        Asn1BerDecodeContext _bercontext1 = new Asn1BerDecodeContext (buffer, _seqlen);

        IntHolder ret_ = new IntHolder();
        // Universal tag 10 is ENUMERATED and the next check uses tag 12, UTF8String, so the two
        // required fields must arrive in this order.
        if (_bercontext1.MatchElemTag((short)0, (short)0, 10, ret_, false)) {
            errorDetail = new AsnMobileRegisterDeviceError_errorDetail (); 
            errorDetail.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (_bercontext1.MatchElemTag((short)0, (short)0, 12, ret_, false)) {
            u8sErrorString = new Asn1UTF8String (); 
            u8sErrorString.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        // Universal constructed tag 16 is SEQUENCE. If the next element is anything else,
        // optionalParams stays null and decoding continues.
        if (_bercontext1.MatchElemTag((short)0, (short)32, 16, ret_, false))
            {
                optionalParams = new AsnOptionalParameters (); 
                optionalParams.Decode(buffer, true, ret_.mValue);
            }

        // An EOC tag is expected after the fields only when the input was explicitly tagged and
        // MatchTag returned -9999.
        if (explicitTagging && _seqlen == -9999) {   
            MatchTag (buffer, Asn1Tag.EOC);
        }
    } // END METHOD Decode()

    /// <summary>
    /// errorDetail and u8sErrorString are used without checks, so both must be set before Encode.
    /// The two-argument overloads leave optionalParams null, and it is then left out of the output.
    /// The SEQUENCE tag and length depend on the summed field length and so come after all fields.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _seqlen = 0;

        if (optionalParams != null) {
            int _enclen = optionalParams.Encode(buffer, true);
            _seqlen = _seqlen + _enclen;
        }



        int _enclen1 = u8sErrorString.Encode(buffer, true);
        _seqlen = _seqlen + _enclen1;
        int _enclen2 = errorDetail.Encode(buffer, true);
        _seqlen = _seqlen + _enclen2;
        if (explicitTagging) {
            _seqlen = _seqlen + buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqlen);
        }

        return _seqlen;    
    } // END METHOD Encode()

 
    /// <summary>
    /// Null fields are skipped, so a partly built object prints without error.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (errorDetail != null) errorDetail.Print (_out, "errorDetail", _level + 1) ;
            if (u8sErrorString != null)  u8sErrorString.Print (_out, "u8sErrorString", _level + 1);
            if (optionalParams != null) 
                optionalParams.Print (_out, "optionalParams", _level +1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    } // END METHOD Print()
    

} // END CLASS DEFINITION AsnMobileRegisterDeviceError

} // namespace BradaZa
