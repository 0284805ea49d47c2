/*
 * Carries a BER SEQUENCE holding one required INTEGER, iEventMask, and an optional parameter
 * block. Decode resets both fields with Init and throws Asn1MissingRequiredException if the
 * integer is missing; it takes the parameter block only if a SEQUENCE follows. Encode writes the
 * optional block before the integer, the reverse of Decode, and adds the SEQUENCE header last.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnModifyActivitiesEventMaskResult : Asn1Type {
    public Asn1Integer iEventMask;
    public AsnOptionalParameters optionalParams;

    public AsnModifyActivitiesEventMaskResult () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnModifyActivitiesEventMaskResult (
    Asn1Integer iEventMask_, 
        AsnOptionalParameters optionalParams_
    ) {this.iEventMask = iEventMask_;
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnModifyActivitiesEventMaskResult (
    Asn1Integer iEventMask_
    ) {this.iEventMask = iEventMask_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnModifyActivitiesEventMaskResult (
    long iEventMask_, 
        AsnOptionalParameters optionalParams_
    ) {this.iEventMask = new Asn1Integer (iEventMask_);
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// The long overloads wrap the value in a new Asn1Integer. Without optionalParams_ that field
    /// stays null and is omitted on encode.
    /// </summary>
    public AsnModifyActivitiesEventMaskResult (
    long iEventMask_
    ) {this.iEventMask = new Asn1Integer (iEventMask_);
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    public void Init () {
        iEventMask = null;
        optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int _seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
        // Init runs after the header is matched, so a reused instance never keeps an
        // optionalParams from an earlier decode.
        Init();
        Asn1BerDecodeContext _bercontext1 = new Asn1BerDecodeContext (buffer, _seqlen);

        IntHolder ret_ = new IntHolder();
        // Universal tag 2 is INTEGER, so input that starts with any other element fails here.
        if (_bercontext1.MatchElemTag((short)0, (short)0, 2, ret_, false)) {
            iEventMask = new Asn1Integer (); 
            iEventMask.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (_bercontext1.MatchElemTag((short)0, (short)32, 16, ret_, false))
            {
                optionalParams = new AsnOptionalParameters (); 
                optionalParams.Decode(buffer, true, ret_.mValue);
            }

        // An EOC tag is required after the fields only when the input was explicitly tagged and
        // MatchTag gave -9999.
        if (explicitTagging && _seqlen == -9999) {   
            MatchTag (buffer, Asn1Tag.EOC);
        }
    } // END METHOD Decode()

    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _seqlen = 0;

        if (optionalParams != null) {
            int _enclen = optionalParams.Encode(buffer, true);
            _seqlen = _seqlen + _enclen;
        }


        // iEventMask is used without a null check, so it must be set before Encode. A mask of 255
        // needs two value bytes in BER, which gives 4 bytes here.
        int _enclen2 = iEventMask.Encode(buffer, true);
        _seqlen = _seqlen + _enclen2;
        if (explicitTagging) {
            _seqlen = _seqlen + buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqlen);
        }

        return _seqlen;    
    } // END METHOD Encode()

 
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            // Null fields are skipped, so an object that is only partly filled still prints.
            if (iEventMask != null) iEventMask.Print (_out, "iEventMask", _level + 1) ;
            if (optionalParams != null) 
                optionalParams.Print (_out, "optionalParams", _level +1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    } // END METHOD Print()
    

} // END CLASS DEFINITION AsnModifyActivitiesEventMaskResult

} // namespace BradaZa
