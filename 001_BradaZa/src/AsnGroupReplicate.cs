/*
 * Holds one group record for replication and converts it to and from a BER-coded ASN.1 SEQUENCE of
 * seventeen context-tagged fields plus an open extension slot. None of the seventeen fields is
 * required by Decode or Encode. Decode first resets every field through Init, then reads tags 0 to
 * 16 in ascending order, creating a field only when its tag appears. It gathers any trailing
 * unknown elements into extElem1. Encode visits the same fields in the opposite order, because
 * each value is written in front of what was already written, so the finished bytes read from tag
 * 0 upward. Nested rights, member lists and optional parameters are handed to their own types'
 * Decode, Encode and Print.
 */
namespace BradaZa
{

using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

public class AsnGroupReplicate : Asn1Type {
      /// <summary>
      /// Each field's context tag number equals its position in this list, counting from 0 here
      /// through u8sMailAddress at 16. Fields 8, 9, 11 and 15 are tagged as constructed (CONS) and
      /// the rest as primitive, on both the decode and the encode side.
      /// </summary>
      public Asn1Integer iEnabled;
      public Asn1UTF8String u8sDNPath;
      public Asn1UTF8String u8sGroupName;
      public Asn1UTF8String u8sobjectGUID;
      public Asn1UTF8String u8sPhoneNumber;
      public Asn1UTF8String u8sPhoneSecondary;
      public Asn1UTF8String u8sGroupLeaderDN;
      public Asn1UTF8String u8sGroupDeputyDN;
      public AsnUserDynamicRights groupRightDetails;
      public AsnUserDynamicRights groupleaderRightDetails;
      public Asn1Integer iGroupStaticRights;
      public UTF8StringList u8slistGroupMemberDNs;
      public Asn1UTF8String u8sSourceDB;
      public Asn1UTF8String u8sSourceDBID;
      public Asn1UTF8String u8sSourceDBStore;
      public AsnOptionalParameters optionalParams;
      public Asn1UTF8String u8sMailAddress;
      /// <summary>
      /// Holds elements found after tag 16 that match none of the known tags. No constructor sets
      /// it, Decode fills it, and it stays null when nothing follows the known fields.
      /// </summary>
      public Asn1OpenExt extElem1;

      /// <summary>
      /// Leaves every field null. Encoding such an object with explicitTagging gives only the
      /// SEQUENCE header, the two bytes 0x30 0x00.
      /// </summary>
      public AsnGroupReplicate() {
        this.SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
      }

      /// <summary>
      /// Stores the given ASN.1 objects by reference, so later changes to them show in this record.
      /// A null argument leaves that field out of Encode and Print.
      /// </summary>
      public AsnGroupReplicate (Asn1Integer iEnabled_,
                                Asn1UTF8String u8sDNPath_,
                                Asn1UTF8String u8sGroupName_,
                                Asn1UTF8String u8sobjectGUID_,
                                Asn1UTF8String u8sPhoneNumber_,
                                Asn1UTF8String u8sPhoneSecondary_,
                                Asn1UTF8String u8sGroupLeaderDN_,
                                Asn1UTF8String u8sGroupDeputyDN_,
                                AsnUserDynamicRights groupRightDetails_,
                                AsnUserDynamicRights groupleaderRightDetails_,
                                Asn1Integer iGroupStaticRights_,
                                UTF8StringList u8slistGroupMemberDNs_,
                                Asn1UTF8String u8sSourceDB_,
                                Asn1UTF8String u8sSourceDBID_,
                                Asn1UTF8String u8sSourceDBStore_,
                                AsnOptionalParameters optionalParams_,
                                Asn1UTF8String u8sMailAddress_) {
        this.iEnabled = iEnabled_;
        this.u8sDNPath = u8sDNPath_;
        this.u8sGroupName = u8sGroupName_;
        this.u8sobjectGUID = u8sobjectGUID_;
        this.u8sPhoneNumber = u8sPhoneNumber_;
        this.u8sPhoneSecondary = u8sPhoneSecondary_;
        this.u8sGroupLeaderDN = u8sGroupLeaderDN_;
        this.u8sGroupDeputyDN = u8sGroupDeputyDN_;
        this.groupRightDetails = groupRightDetails_;
        this.groupleaderRightDetails = groupleaderRightDetails_;
        this.iGroupStaticRights = iGroupStaticRights_;
        this.u8slistGroupMemberDNs = u8slistGroupMemberDNs_;
        this.u8sSourceDB = u8sSourceDB_;
        this.u8sSourceDBID = u8sSourceDBID_;
        this.u8sSourceDBStore = u8sSourceDBStore_;
        this.optionalParams = optionalParams_;
        this.u8sMailAddress = u8sMailAddress_;
          this.SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
       }

      /// <summary>
      /// Wraps each string and long in a new ASN.1 object, while the rights, member list and
      /// optional parameters are kept as passed. Every wrapped field therefore ends non-null and is
      /// always emitted by Encode.
      /// </summary>
      public AsnGroupReplicate (long iEnabled_,
                                String u8sDNPath_,
                                String u8sGroupName_,
                                String u8sobjectGUID_,
                                String u8sPhoneNumber_,
                                String u8sPhoneSecondary_,
                                String u8sGroupLeaderDN_,
                                String u8sGroupDeputyDN_,
                                AsnUserDynamicRights groupRightDetails_,
                                AsnUserDynamicRights groupleaderRightDetails_,
                                long iGroupStaticRights_,
                                UTF8StringList u8slistGroupMemberDNs_,
                                String u8sSourceDB_,
                                String u8sSourceDBID_,
                                String u8sSourceDBStore_,
                                AsnOptionalParameters optionalParams_,
                                String u8sMailAddress_) {
        this.iEnabled = new Asn1Integer (iEnabled_);
        this.u8sDNPath = new Asn1UTF8String (u8sDNPath_);
        this.u8sGroupName = new Asn1UTF8String (u8sGroupName_);
        this.u8sobjectGUID = new Asn1UTF8String (u8sobjectGUID_);
        this.u8sPhoneNumber = new Asn1UTF8String (u8sPhoneNumber_);
        this.u8sPhoneSecondary = new Asn1UTF8String (u8sPhoneSecondary_);
        this.u8sGroupLeaderDN = new Asn1UTF8String (u8sGroupLeaderDN_);
        this.u8sGroupDeputyDN = new Asn1UTF8String (u8sGroupDeputyDN_);
        this.groupRightDetails = groupRightDetails_;
        this.groupleaderRightDetails = groupleaderRightDetails_;
        this.iGroupStaticRights = new Asn1Integer (iGroupStaticRights_);
        this.u8slistGroupMemberDNs = u8slistGroupMemberDNs_;
        this.u8sSourceDB = new Asn1UTF8String (u8sSourceDB_);
        this.u8sSourceDBID = new Asn1UTF8String (u8sSourceDBID_);
        this.u8sSourceDBStore = new Asn1UTF8String (u8sSourceDBStore_);
        this.optionalParams = optionalParams_;
        this.u8sMailAddress = new Asn1UTF8String (u8sMailAddress_);
          this.SetKey (_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
       }

      /// <summary>
      /// Decode calls this so that a reused object does not keep values from an earlier message in
      /// fields absent from the new input.
      /// </summary>
      public void Init () {
        iEnabled = null;
        u8sDNPath = null;
        u8sGroupName = null;
        u8sobjectGUID = null;
        u8sPhoneNumber = null;
        u8sPhoneSecondary = null;
        u8sGroupLeaderDN = null;
        u8sGroupDeputyDN = null;
        groupRightDetails = null;
        groupleaderRightDetails = null;
        iGroupStaticRights = null;
        u8slistGroupMemberDNs = null;
        u8sSourceDB = null;
        u8sSourceDBID = null;
        u8sSourceDBStore = null;
        optionalParams = null;
        u8sMailAddress = null;
        extElem1 = null;
      }

      /// <summary>
      /// With explicitTagging the SEQUENCE tag is matched here and its length is used; otherwise
      /// implicitLength is taken as the content length already read by the caller. Each field's tag
      /// is tried exactly once, in ascending order.
      /// </summary>
      public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging,
         int implicitLength) {
        int seqTaglen =
          explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init ();
        Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, seqTaglen);
        IntHolder lenHolder = new IntHolder();

        // On a match, lenHolder.mValue carries the content length, and the field is decoded with
        // explicit tagging off because the context tag stands in for its own tag. On no match the
        // field keeps the null set by Init and the next tag is tried.
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 0,
              lenHolder, true)) {
          iEnabled = new Asn1Integer();
          iEnabled.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 1,
              lenHolder, true)) {
          u8sDNPath = new Asn1UTF8String();
          u8sDNPath.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 2,
              lenHolder, true)) {
          u8sGroupName = new Asn1UTF8String();
          u8sGroupName.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 3,
              lenHolder, true)) {
          u8sobjectGUID = new Asn1UTF8String();
          u8sobjectGUID.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 4,
              lenHolder, true)) {
          u8sPhoneNumber = new Asn1UTF8String();
          u8sPhoneNumber.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 5,
              lenHolder, true)) {
          u8sPhoneSecondary = new Asn1UTF8String();
          u8sPhoneSecondary.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 6,
              lenHolder, true)) {
          u8sGroupLeaderDN = new Asn1UTF8String();
          u8sGroupLeaderDN.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 7,
              lenHolder, true)) {
          u8sGroupDeputyDN = new Asn1UTF8String();
          u8sGroupDeputyDN.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.CONS, 8,
              lenHolder, true)) {
          groupRightDetails = new AsnUserDynamicRights();
          groupRightDetails.Decode (buffer, false, lenHolder.mValue);
          // For the constructed fields only, a length of -9999 makes the decoder consume a
          // trailing EOC tag after the nested value. The primitive fields have no such step.
          if (lenHolder.mValue == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
          }
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.CONS, 9,
              lenHolder, true)) {
          groupleaderRightDetails = new AsnUserDynamicRights();
          groupleaderRightDetails.Decode (buffer, false, lenHolder.mValue);
          if (lenHolder.mValue == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
          }
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 10,
              lenHolder, true)) {
          iGroupStaticRights = new Asn1Integer();
          iGroupStaticRights.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.CONS, 11,
              lenHolder, true)) {
          u8slistGroupMemberDNs = new UTF8StringList();
          u8slistGroupMemberDNs.Decode (buffer, false, lenHolder.mValue);
          if (lenHolder.mValue == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
          }
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 12,
              lenHolder, true)) {
          u8sSourceDB = new Asn1UTF8String();
          u8sSourceDB.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 13,
              lenHolder, true)) {
          u8sSourceDBID = new Asn1UTF8String();
          u8sSourceDBID.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 14,
              lenHolder, true)) {
          u8sSourceDBStore = new Asn1UTF8String();
          u8sSourceDBStore.Decode (buffer, false, lenHolder.mValue);
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.CONS, 15,
              lenHolder, true)) {
          optionalParams = new AsnOptionalParameters();
          optionalParams.Decode (buffer, false, lenHolder.mValue);
          if (lenHolder.mValue == -9999) {
            MatchTag (buffer, Asn1Tag.EOC);
          }
        }
        if (context.MatchElemTag
             (Asn1Tag.CTXT, Asn1Tag.PRIM, 16,
              lenHolder, true)) {
          u8sMailAddress = new Asn1UTF8String();
          u8sMailAddress.Decode (buffer, false, lenHolder.mValue);
        }

        // Anything left inside the SEQUENCE after tag 16 is taken as extension data, unless its
        // tag is a known field tag. For example, input with tag 5 followed by tag 3 matches 5,
        // tries 6 to 16 without success, then peeks tag 3 here and throws Asn1SeqOrderException.
        if (!context.Expired()) {
          Asn1Tag peekTag = buffer.PeekTag();
          if (peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 0) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 1) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 2) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 3) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 4) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 5) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 6) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 7) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 8) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 9) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 10) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 11) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 12) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 13) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 14) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.CONS, 15) ||
              peekTag.Equals (Asn1Tag.CTXT, Asn1Tag.PRIM, 16)) {
            throw new Asn1SeqOrderException();
          }
          // Every remaining component up to the end of the SEQUENCE is appended to extElem1 one by
          // one.
          extElem1 = new Asn1OpenExt();
          while (!context.Expired())
            extElem1.DecodeComponent (buffer);
        }
        else extElem1 = null;

        // When the SEQUENCE tag was matched in this method and its length came back as -9999, the
        // closing EOC tag is consumed so the buffer ends up after this record.
        if (explicitTagging && seqTaglen == -9999) {
          MatchTag (buffer, Asn1Tag.EOC);
        }
      }

      /// <summary>
      /// Returns the number of bytes written, tags and lengths included. Each value is encoded
      /// before its tag and length, which land in front of it. For example, a 5-byte u8sMailAddress
      /// gives len 5, then its one-byte tag 0x90 and one-byte length add 2, so totalLen grows by 7.
      /// </summary>
      public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging) {
        int totalLen = 0;
        int len;

        // Extension elements are written first, so they end up after every known field. This
        // method adds no tag or length of its own around them.
        if (extElem1 != null) {
          len = extElem1.Encode (buffer, false);
          totalLen += len;
        }
        if (u8sMailAddress != null) {
          len = u8sMailAddress.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 16, len);
        }
        if (optionalParams != null) {
          len = optionalParams.Encode (buffer, false);
          totalLen += len;
          // The PRIM or CONS flag here must match the one Decode expects for the same tag number,
          // or the field will not be recognised on reading.
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 15, len);
        }
        if (u8sSourceDBStore != null) {
          len = u8sSourceDBStore.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 14, len);
        }
        if (u8sSourceDBID != null) {
          len = u8sSourceDBID.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 13, len);
        }
        if (u8sSourceDB != null) {
          len = u8sSourceDB.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 12, len);
        }
        if (u8slistGroupMemberDNs != null) {
          len = u8slistGroupMemberDNs.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 11, len);
        }
        if (iGroupStaticRights != null) {
          len = iGroupStaticRights.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 10, len);
        }
        if (groupleaderRightDetails != null) {
          len = groupleaderRightDetails.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 9, len);
        }
        if (groupRightDetails != null) {
          len = groupRightDetails.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.CONS, 8, len);
        }
        if (u8sGroupDeputyDN != null) {
          len = u8sGroupDeputyDN.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 7, len);
        }
        if (u8sGroupLeaderDN != null) {
          len = u8sGroupLeaderDN.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 6, len);
        }
        if (u8sPhoneSecondary != null) {
          len = u8sPhoneSecondary.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 5, len);
        }
        if (u8sPhoneNumber != null) {
          len = u8sPhoneNumber.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 4, len);
        }
        if (u8sobjectGUID != null) {
          len = u8sobjectGUID.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 3, len);
        }
        if (u8sGroupName != null) {
          len = u8sGroupName.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 2, len);
        }
        if (u8sDNPath != null) {
          len = u8sDNPath.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 1, len);
        }
        if (iEnabled != null) {
          len = iEnabled.Encode (buffer, false);
          totalLen += len;
          totalLen +=
            buffer.EncodeTagAndLength (Asn1Tag.CTXT, Asn1Tag.PRIM, 0, len);
        }

        // The SEQUENCE tag and total length wrap all fields only with explicitTagging. Without it
        // the caller supplies the outer tag and receives only the content length.
        if (explicitTagging) {
          totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
        }
        return totalLen;
      }

      /// <summary>
      /// Writes _varName and an opening brace at _level, then each non-null field one level deeper
      /// under its own name, then a closing brace at _level. Null fields are left out rather than
      /// printed as empty.
      /// </summary>
      public override void Print (TextWriter _out, String _varName, int _level) {
        Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        if (iEnabled != null)
          iEnabled.Print (_out, "iEnabled", _level + 1);
        if (u8sDNPath != null)
          u8sDNPath.Print (_out, "u8sDNPath", _level + 1);
        if (u8sGroupName != null)
          u8sGroupName.Print (_out, "u8sGroupName", _level + 1);
        if (u8sobjectGUID != null)
          u8sobjectGUID.Print (_out, "u8sobjectGUID", _level + 1);
        if (u8sPhoneNumber != null)
          u8sPhoneNumber.Print (_out, "u8sPhoneNumber", _level + 1);
        if (u8sPhoneSecondary != null)
          u8sPhoneSecondary.Print (_out, "u8sPhoneSecondary", _level + 1);
        if (u8sGroupLeaderDN != null)
          u8sGroupLeaderDN.Print (_out, "u8sGroupLeaderDN", _level + 1);
        if (u8sGroupDeputyDN != null)
          u8sGroupDeputyDN.Print (_out, "u8sGroupDeputyDN", _level + 1);
        if (groupRightDetails != null)
          groupRightDetails.Print (_out, "groupRightDetails", _level + 1);
        if (groupleaderRightDetails != null)
          groupleaderRightDetails.Print (_out, "groupleaderRightDetails", _level + 1);
        if (iGroupStaticRights != null)
          iGroupStaticRights.Print (_out, "iGroupStaticRights", _level + 1);
        if (u8slistGroupMemberDNs != null)
          u8slistGroupMemberDNs.Print (_out, "u8slistGroupMemberDNs", _level + 1);
        if (u8sSourceDB != null)
          u8sSourceDB.Print (_out, "u8sSourceDB", _level + 1);
        if (u8sSourceDBID != null)
          u8sSourceDBID.Print (_out, "u8sSourceDBID", _level + 1);
        if (u8sSourceDBStore != null)
          u8sSourceDBStore.Print (_out, "u8sSourceDBStore", _level + 1);
        if (optionalParams != null)
          optionalParams.Print (_out, "optionalParams", _level + 1);
        if (u8sMailAddress != null)
          u8sMailAddress.Print (_out, "u8sMailAddress", _level + 1);
        if (extElem1 != null)
          extElem1.Print (_out, "extElem1", _level + 1);
        Indent (_out, _level);
        _out.WriteLine ("}");
      }

}
}
