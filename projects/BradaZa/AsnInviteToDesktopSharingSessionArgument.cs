/*
 * Carries a BER SEQUENCE of four required fields, a UTF-8 string list and three UTF-8 strings,
 * followed by an optional parameter block. Decode first clears every field with Init and then
 * reads the fields strictly in declaration order. It throws Asn1MissingRequiredException for a
 * missing required field and leaves optionalParams null when that block is absent. Encode walks
 * the same fields in reverse and adds the SEQUENCE header last, once the content length is known.
 * Print writes the non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnInviteToDesktopSharingSessionArgument : Asn1Type {
    public UTF8StringList u8slistContactIDs;
    public Asn1UTF8String u8sPartnerID;
    public Asn1UTF8String u8sSessionID;
    public Asn1UTF8String u8sPassword;
    public AsnOptionalParameters optionalParams;

    public AsnInviteToDesktopSharingSessionArgument () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnInviteToDesktopSharingSessionArgument (
    UTF8StringList u8slistContactIDs_, 
        Asn1UTF8String u8sPartnerID_, 
        Asn1UTF8String u8sSessionID_, 
        Asn1UTF8String u8sPassword_, 
        AsnOptionalParameters optionalParams_
    ) {this.u8slistContactIDs = u8slistContactIDs_;
        this.u8sPartnerID = u8sPartnerID_;
        this.u8sSessionID = u8sSessionID_;
        this.u8sPassword = u8sPassword_;
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnInviteToDesktopSharingSessionArgument (
    UTF8StringList u8slistContactIDs_, 
        Asn1UTF8String u8sPartnerID_, 
        Asn1UTF8String u8sSessionID_, 
        Asn1UTF8String u8sPassword_
    ) {this.u8slistContactIDs = u8slistContactIDs_;
        this.u8sPartnerID = u8sPartnerID_;
        this.u8sSessionID = u8sSessionID_;
        this.u8sPassword = u8sPassword_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// These overloads wrap plain strings in new Asn1UTF8String objects, while every overload
    /// stores the list exactly as given.
    /// </summary>
    public AsnInviteToDesktopSharingSessionArgument (
    UTF8StringList u8slistContactIDs_, 
        String u8sPartnerID_, 
        String u8sSessionID_, 
        String u8sPassword_, 
        AsnOptionalParameters optionalParams_
    ) {this.u8slistContactIDs = u8slistContactIDs_;
        this.u8sPartnerID = new Asn1UTF8String (u8sPartnerID_);
        this.u8sSessionID = new Asn1UTF8String (u8sSessionID_);
        this.u8sPassword = new Asn1UTF8String (u8sPassword_);
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnInviteToDesktopSharingSessionArgument (
    UTF8StringList u8slistContactIDs_, 
    String u8sPartnerID_, 
    String u8sSessionID_, 
    String u8sPassword_
    ) {this.u8slistContactIDs = u8slistContactIDs_;
        this.u8sPartnerID = new Asn1UTF8String (u8sPartnerID_);
        this.u8sSessionID = new Asn1UTF8String (u8sSessionID_);
        this.u8sPassword = new Asn1UTF8String (u8sPassword_);
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    /// <summary>
    /// Clearing every field first keeps a reused instance from holding on to an old optionalParams
    /// when the new input has none.
    /// </summary>
    public void Init () {
        u8slistContactIDs = null;
        u8sPartnerID = null;
        u8sSessionID = null;
        u8sPassword = null;
        optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        // With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise
        // the caller's implicitLength is used as the content length.
        int _seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
        Init();
        Asn1BerDecodeContext _bercontext1 = new Asn1BerDecodeContext (buffer, _seqlen);

        IntHolder ret_ = new IntHolder();
        // Universal constructed tag 16 is SEQUENCE, which matches the contact ID list. The
        // trailing optionalParams carries the same tag, so the two are told apart only by
        // position.
        if (_bercontext1.MatchElemTag((short)0, (short)32, 16, ret_, false)) {
            u8slistContactIDs = new UTF8StringList (); 
            u8slistContactIDs.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        // The three strings share universal tag 12 (UTF8String) and are matched one after another,
        // so their order in the input alone decides which field each value fills.
        if (_bercontext1.MatchElemTag((short)0, (short)0, 12, ret_, false)) {
            u8sPartnerID = new Asn1UTF8String (); 
            u8sPartnerID.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (_bercontext1.MatchElemTag((short)0, (short)0, 12, ret_, false)) {
            u8sSessionID = new Asn1UTF8String (); 
            u8sSessionID.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (_bercontext1.MatchElemTag((short)0, (short)0, 12, ret_, false)) {
            u8sPassword = new Asn1UTF8String (); 
            u8sPassword.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        // There is no else branch here: when the next element is not a SEQUENCE, optionalParams
        // stays null from Init and decoding goes on.
        if (_bercontext1.MatchElemTag((short)0, (short)32, 16, ret_, false))
            {
                optionalParams = new AsnOptionalParameters (); 
                optionalParams.Decode(buffer, true, ret_.mValue);
            }

        // When explicit tagging was used and MatchTag returned a length of -9999, an EOC tag must
        // follow the fields and is consumed here.
        if (explicitTagging && _seqlen == -9999) {   
            MatchTag (buffer, Asn1Tag.EOC);
        }
    } // END METHOD Decode()

    /// <summary>
    /// Fields are written in the reverse of Decode's order. The SEQUENCE tag and length need the
    /// summed content length, so they can only be added last, and both orders must stay mirrored
    /// when a field is added.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _seqlen = 0;

        if (optionalParams != null) {
            int _enclen = optionalParams.Encode(buffer, true);
            _seqlen = _seqlen + _enclen;
        }



        // The four required fields are used without null checks, so each must be set before
        // Encode. Only optionalParams may be null, as the overloads without optionalParams_ leave
        // it.
        int _enclen1 = u8sPassword.Encode(buffer, true);
        _seqlen = _seqlen + _enclen1;
        int _enclen2 = u8sSessionID.Encode(buffer, true);
        _seqlen = _seqlen + _enclen2;
        int _enclen3 = u8sPartnerID.Encode(buffer, true);
        _seqlen = _seqlen + _enclen3;
        int _enclen4 = u8slistContactIDs.Encode(buffer, true);
        _seqlen = _seqlen + _enclen4;
        if (explicitTagging) {
            _seqlen = _seqlen + buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqlen);
        }

        return _seqlen;    
    } // END METHOD Encode()

 
    /// <summary>
    /// Null fields are skipped, so a partly filled or freshly constructed object still prints, with
    /// each field one indent level deeper than the braces.
    /// </summary>
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (u8slistContactIDs != null) u8slistContactIDs.Print (_out, "u8slistContactIDs", _level + 1) ;
            if (u8sPartnerID != null)  u8sPartnerID.Print (_out, "u8sPartnerID", _level + 1);
            if (u8sSessionID != null)  u8sSessionID.Print (_out, "u8sSessionID", _level + 1);
            if (u8sPassword != null)  u8sPassword.Print (_out, "u8sPassword", _level + 1);
            if (optionalParams != null) 
                optionalParams.Print (_out, "optionalParams", _level +1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    } // END METHOD Print()
    

} // END CLASS DEFINITION AsnInviteToDesktopSharingSessionArgument

} // namespace BradaZa
