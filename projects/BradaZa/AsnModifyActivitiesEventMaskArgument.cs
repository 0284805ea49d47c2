/*
 * Carries a BER SEQUENCE of two required INTEGER fields, iAdd then iRemove, plus an optional
 * parameter block. Decode clears every field with Init, reads the integers in order and throws
 * Asn1MissingRequiredException if either is missing; an absent parameter block leaves
 * optionalParams null. Encode walks the fields in reverse and adds the SEQUENCE tag and length
 * once their total is known.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa{
public class AsnModifyActivitiesEventMaskArgument : Asn1Type {
    public Asn1Integer iAdd;
    public Asn1Integer iRemove;
    public AsnOptionalParameters optionalParams;

    public AsnModifyActivitiesEventMaskArgument () {
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnModifyActivitiesEventMaskArgument (
    Asn1Integer iAdd_, 
        Asn1Integer iRemove_, 
        AsnOptionalParameters optionalParams_
    ) {this.iAdd = iAdd_;
        this.iRemove = iRemove_;
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnModifyActivitiesEventMaskArgument (
    Asn1Integer iAdd_, 
        Asn1Integer iRemove_
    ) {this.iAdd = iAdd_;
        this.iRemove = iRemove_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    /// <summary>
    /// The long overloads wrap each number in a new Asn1Integer, while the other overloads store
    /// the caller's objects directly.
    /// </summary>
    public AsnModifyActivitiesEventMaskArgument (
    long iAdd_, 
        long iRemove_, 
        AsnOptionalParameters optionalParams_
    ) {this.iAdd = new Asn1Integer (iAdd_);
        this.iRemove = new Asn1Integer (iRemove_);
        this.optionalParams = optionalParams_;
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }
    public AsnModifyActivitiesEventMaskArgument (
    long iAdd_, 
    long iRemove_
    ) {this.iAdd = new Asn1Integer (iAdd_);
        this.iRemove = new Asn1Integer (iRemove_);
        SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
    }


    public void Init () {
        iAdd = null;
        iRemove = null;
        optionalParams = null;
    }
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
        int _seqlen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength ;
        Init();
        Asn1BerDecodeContext _bercontext1 = new Asn1BerDecodeContext (buffer, _seqlen);

        IntHolder ret_ = new IntHolder();
        // Both integers carry universal tag 2, so only their position tells iAdd from iRemove.
        // Reordering these blocks would swap the two values silently.
        if (_bercontext1.MatchElemTag((short)0, (short)0, 2, ret_, false)) {
            iAdd = new Asn1Integer (); 
            iAdd.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        if (_bercontext1.MatchElemTag((short)0, (short)0, 2, ret_, false)) {
            iRemove = new Asn1Integer (); 
            iRemove.Decode(buffer, true, ret_.mValue);
        }
        else throw new Asn1MissingRequiredException (buffer);
        // Universal constructed tag 16 is SEQUENCE; any other element here leaves optionalParams
        // null.
        if (_bercontext1.MatchElemTag((short)0, (short)32, 16, ret_, false))
            {
                optionalParams = new AsnOptionalParameters (); 
                optionalParams.Decode(buffer, true, ret_.mValue);
            }

        // With explicit tagging and a length of -9999 from MatchTag, an EOC tag must follow the
        // fields and is consumed here.
        if (explicitTagging && _seqlen == -9999) {   
            MatchTag (buffer, Asn1Tag.EOC);
        }
    } // END METHOD Decode()

    /// <summary>
    /// For iAdd 5 and iRemove 3 with no optional block, each INTEGER takes a tag, a length and one
    /// value byte, 3 bytes in all. The content is then 6 bytes, the explicit SEQUENCE tag and
    /// length add 2, and the method returns 8.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int _seqlen = 0;

        if (optionalParams != null) {
            int _enclen = optionalParams.Encode(buffer, true);
            _seqlen = _seqlen + _enclen;
        }


        // iRemove is written before iAdd, the reverse of Decode. Both must be non-null because
        // they are used without checks.
        int _enclen1 = iRemove.Encode(buffer, true);
        _seqlen = _seqlen + _enclen1;
        int _enclen2 = iAdd.Encode(buffer, true);
        _seqlen = _seqlen + _enclen2;
        if (explicitTagging) {
            _seqlen = _seqlen + buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, _seqlen);
        }

        return _seqlen;    
    } // END METHOD Encode()

 
    public override void Print (TextWriter _out, String _varName, int _level){
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
            if (iAdd != null) iAdd.Print (_out, "iAdd", _level + 1) ;
            if (iRemove != null)  iRemove.Print (_out, "iRemove", _level + 1);
            if (optionalParams != null) 
                optionalParams.Print (_out, "optionalParams", _level +1);
        
        Indent(_out, _level);
        _out.WriteLine("}");
    } // END METHOD Print()
    

} // END CLASS DEFINITION AsnModifyActivitiesEventMaskArgument

} // namespace BradaZa
