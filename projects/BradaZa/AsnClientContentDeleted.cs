/*
 * Maps one BER-encoded SEQUENCE to and from objects: two required UTF8String fields, four optional
 * context-tagged fields, and any unknown trailing extension components. Decode first clears all
 * fields with Init, then reads them in a fixed order through a decode context bounded by the
 * sequence length. Encode writes the same fields in reverse order and adds a SEQUENCE header only
 * when explicit tagging is requested. Print walks the fields in declaration order and skips nulls,
 * and every constructor calls SetKey with the same shared key.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentDeleted : Asn1Type
	{
		/// <summary>
		/// Required field with universal UTF8String tag 12 that comes first in the sequence; Encode
		/// uses it without a null check, so it must be set before encoding.
		/// </summary>
		public Asn1UTF8String u8sType;
		/// <summary>
		/// Required field, second in the sequence; it has the same tag as u8sType, so only position
		/// tells the two apart.
		/// </summary>
		public Asn1UTF8String u8sRevision;
		/// <summary>
		/// Optional field carried under constructed context tag [0], with the inner value tagged
		/// implicitly.
		/// </summary>
		public AsnNetDatabaseContactID contactID;
		/// <summary>
		/// This and the next two optional strings use primitive context tags [1], [2] and [3]
		/// respectively.
		/// </summary>
		public Asn1UTF8String u8sItemID;
		public Asn1UTF8String u8sGroupID;
		public Asn1UTF8String u8sGroupclusterID;
		/// <summary>
		/// Collects any components found after the known fields; it stays null when there are none.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnClientContentDeleted()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentDeleted
			(Asn1UTF8String u8sType_,
			 Asn1UTF8String u8sRevision_,
			 AsnNetDatabaseContactID contactID_,
			 Asn1UTF8String u8sItemID_,
			 Asn1UTF8String u8sGroupID_,
			 Asn1UTF8String u8sGroupclusterID_)
		{
			u8sType = u8sType_;
			u8sRevision = u8sRevision_;
			contactID = contactID_;
			u8sItemID = u8sItemID_;
			u8sGroupID = u8sGroupID_;
			u8sGroupclusterID = u8sGroupclusterID_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Leaves the four optional fields null, so Encode omits them.
		/// </summary>
		public AsnClientContentDeleted
			(Asn1UTF8String u8sType_,
			 Asn1UTF8String u8sRevision_)
		{
			u8sType = u8sType_;
			u8sRevision = u8sRevision_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentDeleted
			(String u8sType_,
			 String u8sRevision_,
			 AsnNetDatabaseContactID contactID_,
			 String u8sItemID_,
			 String u8sGroupID_,
			 String u8sGroupclusterID_)
		{
			u8sType = new Asn1UTF8String(u8sType_);
			u8sRevision = new Asn1UTF8String(u8sRevision_);
			contactID = contactID_;
			u8sItemID = new Asn1UTF8String(u8sItemID_);
			u8sGroupID = new Asn1UTF8String(u8sGroupID_);
			u8sGroupclusterID = new Asn1UTF8String(u8sGroupclusterID_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentDeleted
			(String u8sType_,
			 String u8sRevision_)
		{
			u8sType = new Asn1UTF8String(u8sType_);
			u8sRevision = new Asn1UTF8String(u8sRevision_);
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Clears every field so that a reused instance keeps nothing from an earlier decode;
		/// Decode calls it before reading.
		/// </summary>
		public void Init()
		{
			u8sType = null;
			u8sRevision = null;
			contactID = null;
			u8sItemID = null;
			u8sGroupID = null;
			u8sGroupclusterID = null;
			extElem1 = null;
		}

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // With explicit tagging, the outer SEQUENCE tag is consumed here and its length bounds the
      // context; otherwise the caller's length is used.
      int sublen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sublen);
      IntHolder lenHolder = new IntHolder();

      // A missing u8sType or u8sRevision throws, since both are required.
      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        u8sType = new Asn1UTF8String();
        u8sType.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        u8sRevision = new Asn1UTF8String();
        u8sRevision.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // Under the constructed [0] tag the value is decoded implicitly; an indefinite length leaves
      // an end-of-contents marker that must be consumed here.
      if (context.MatchElemTag(128, 32, 0, lenHolder, true))
      {
        contactID = new AsnNetDatabaseContactID();
        contactID.Decode(buffer, false, lenHolder.mValue);
        if (lenHolder.mValue == Asn1Const.Asn1IndefLen)
          MatchTag(buffer, Asn1Tag.EOC);
      }

      // Optional fields that are absent from the input stay null from Init.
      if (context.MatchElemTag(128, 0, 1, lenHolder, true))
      {
        u8sItemID = new Asn1UTF8String();
        u8sItemID.Decode(buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag(128, 0, 2, lenHolder, true))
      {
        u8sGroupID = new Asn1UTF8String();
        u8sGroupID.Decode(buffer, false, lenHolder.mValue);
      }

      if (context.MatchElemTag(128, 0, 3, lenHolder, true))
      {
        u8sGroupclusterID = new Asn1UTF8String();
        u8sGroupclusterID.Decode(buffer, false, lenHolder.mValue);
      }

      // Leftover content that starts with a known tag is either out of place or repeated, and it
      // throws; anything else is gathered component by component as extension data until the
      // context runs out.
      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        if (
            nextTag.Equals(0, 0, 12) ||
            nextTag.Equals(128, 32, 0) ||
            nextTag.Equals(128, 0, 1) ||
            nextTag.Equals(128, 0, 2) ||
            nextTag.Equals(128, 0, 3)
            )
        {
          throw new Asn1SeqOrderException();
        }

        extElem1 = new Asn1OpenExt();
        for (; ; )
        {
          extElem1.DecodeComponent(buffer);
          if (context.Expired())
            break;
        }
      }
      else extElem1 = null;

      // Closes an indefinite-length outer SEQUENCE by consuming its end-of-contents marker.
      if (explicitTagging && sublen == Asn1Const.Asn1IndefLen)
      MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Fields are written last to first, the reverse of Decode order, and the SEQUENCE header comes
    /// after the contents, once their length is known.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, codeLength;

      if (extElem1 != null)
      {
        codeLength = extElem1.Encode(buffer, false);
        totalLength += codeLength;
      }

      // Each optional field adds its content length plus its tag-and-length header; for example, a
      // 2-byte u8sGroupclusterID adds 2 + 2 = 4.
      if (u8sGroupclusterID != null)
      {
        codeLength = u8sGroupclusterID.Encode(buffer, false);
        totalLength += codeLength;
        totalLength += buffer.EncodeTagAndLength(128, 0, 3, codeLength);;
      }

      if (u8sGroupID != null)
      {
        codeLength = u8sGroupID.Encode(buffer, false);
        totalLength += codeLength;
        totalLength += buffer.EncodeTagAndLength(128, 0, 2, codeLength);;
      }

      if (u8sItemID != null)
      {
        codeLength = u8sItemID.Encode(buffer, false);
        totalLength += codeLength;
        totalLength += buffer.EncodeTagAndLength(128, 0, 1, codeLength);;
      }

      if (contactID != null)
      {
        codeLength = contactID.Encode(buffer, false);
        totalLength += codeLength;
        totalLength += buffer.EncodeTagAndLength(128, 32, 0, codeLength);;
      }

      // The required fields are written with their universal tags and no null check.
      codeLength = u8sRevision.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = u8sType.Encode(buffer, true);
      totalLength += codeLength;

      if (explicitTagging)
        totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);

      return totalLength;
    }

		public override void Print
			(TextWriter _out,
			 String _varName,
			 int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (u8sType != null)
			{
				u8sType.Print(_out, "u8sType", _level + 1);
			}
			if (u8sRevision != null)
			{
				u8sRevision.Print(_out, "u8sRevision", _level + 1);
			}
			if (contactID != null)
			{
				contactID.Print(_out, "contactID", _level + 1);
			}
			if (u8sItemID != null)
			{
				u8sItemID.Print(_out, "u8sItemID", _level + 1);
			}
			if (u8sGroupID != null)
			{
				u8sGroupID.Print(_out, "u8sGroupID", _level + 1);
			}
			if (u8sGroupclusterID != null)
			{
				u8sGroupclusterID.Print(_out, "u8sGroupclusterID", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // End of class AsnClientContentDeleted
}
