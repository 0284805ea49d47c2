/*
 * Maps a BER SEQUENCE of eight required fields to and from objects, along with any trailing
 * extension components; the eight are three UTF8Strings, four INTEGERs and a nested item list.
 * Decode clears the fields with Init, then reads each one strictly by position under a context
 * bounded by the sequence length, and throws if any is missing. Encode writes the fields in
 * reverse order and adds a SEQUENCE header only under explicit tagging. Print follows declaration
 * order and skips null fields.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BradaZa
{
	[ComVisible(false)]
	public class AsnClientContentGroup : Asn1Type
	{
		/// <summary>
		/// The three strings share universal tag 12, so only their position tells u8sID, u8sName
		/// and u8sOrderBy apart.
		/// </summary>
		public Asn1UTF8String u8sID;
		public Asn1UTF8String u8sName;
		public Asn1UTF8String u8sOrderBy;
		/// <summary>
		/// The four integers share universal tag 2 and are likewise identified by order alone.
		/// </summary>
		public Asn1Integer iAutorefresh;
		public Asn1Integer iExpanded;
		public Asn1Integer iIsEditable;
		public Asn1Integer iIsPersistent;
		/// <summary>
		/// Required nested list, read and written with its own SEQUENCE tag.
		/// </summary>
		public AsnClientContentItemList listItems;
		/// <summary>
		/// Holds trailing extension components; it is null when the sequence ends after listItems.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnClientContentGroup()
		{
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		public AsnClientContentGroup
			(Asn1UTF8String u8sID_,
			 Asn1UTF8String u8sName_,
			 Asn1UTF8String u8sOrderBy_,
			 Asn1Integer iAutorefresh_,
			 Asn1Integer iExpanded_,
			 Asn1Integer iIsEditable_,
			 Asn1Integer iIsPersistent_,
			 AsnClientContentItemList listItems_)
		{
			u8sID = u8sID_;
			u8sName = u8sName_;
			u8sOrderBy = u8sOrderBy_;
			iAutorefresh = iAutorefresh_;
			iExpanded = iExpanded_;
			iIsEditable = iIsEditable_;
			iIsPersistent = iIsPersistent_;
			listItems = listItems_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Wraps each string and long in its ASN.1 type; listItems is stored as given.
		/// </summary>
		public AsnClientContentGroup
			(String u8sID_,
			 String u8sName_,
			 String u8sOrderBy_,
			 long iAutorefresh_,
			 long iExpanded_,
			 long iIsEditable_,
			 long iIsPersistent_,
			 AsnClientContentItemList listItems_)
		{
			u8sID = new Asn1UTF8String(u8sID_);
			u8sName = new Asn1UTF8String(u8sName_);
			u8sOrderBy = new Asn1UTF8String(u8sOrderBy_);
			iAutorefresh = new Asn1Integer(iAutorefresh_);
			iExpanded = new Asn1Integer(iExpanded_);
			iIsEditable = new Asn1Integer(iIsEditable_);
			iIsPersistent = new Asn1Integer(iIsPersistent_);
			listItems = listItems_;
			SetKey(_UC_Server_Access_Protocol_ClientContentValues._rtkey);
		}

		/// <summary>
		/// Resets every field so that no value from a previous decode remains; Decode calls it
		/// first.
		/// </summary>
		public void Init()
		{
			u8sID = null;
			u8sName = null;
			u8sOrderBy = null;
			iAutorefresh = null;
			iExpanded = null;
			iIsEditable = null;
			iIsPersistent = null;
			listItems = null;
			extElem1 = null;
		}

    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
      // Explicit tagging consumes the SEQUENCE tag and takes its length; implicit tagging uses the
      // caller's length.
      int sublen = explicitTagging ?
      MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

      Init();

      Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, sublen);
      IntHolder lenHolder = new IntHolder();

      // Each required field throws Asn1MissingRequiredException when its tag is absent, so a
      // sequence holding only two strings fails at u8sOrderBy.
      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        u8sID = new Asn1UTF8String();
        u8sID.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        u8sName = new Asn1UTF8String();
        u8sName.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 12, lenHolder, false))
      {
        u8sOrderBy = new Asn1UTF8String();
        u8sOrderBy.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iAutorefresh = new Asn1Integer();
        iAutorefresh.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iExpanded = new Asn1Integer();
        iExpanded.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iIsEditable = new Asn1Integer();
        iIsEditable.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      if (context.MatchElemTag(0, 0, 2, lenHolder, false))
      {
        iIsPersistent = new Asn1Integer();
        iIsPersistent.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // Constructed tag 16 is the universal SEQUENCE tag, which matches how the list is encoded
      // explicitly.
      if (context.MatchElemTag(0, 32, 16, lenHolder, false))
      {
        listItems = new AsnClientContentItemList();
        listItems.Decode(buffer, true, lenHolder.mValue);
      }
      else throw new Asn1MissingRequiredException(buffer);

      // Any root tag seen after listItems means a field is out of place or repeated, and it
      // throws; anything else is kept as extension data until the context is used up.
      if (!context.Expired())
      {
        Asn1Tag nextTag = buffer.PeekTag();
        if (
            nextTag.Equals(0, 0, 12) ||
            nextTag.Equals(0, 0, 2) ||
            nextTag.Equals(0, 32, 16)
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

      // Consumes the end-of-contents marker that closes an indefinite-length outer SEQUENCE.
      if (explicitTagging && sublen == Asn1Const.Asn1IndefLen)
      MatchTag(buffer, Asn1Tag.EOC);
    }

    /// <summary>
    /// Every root field is used without a null check, so all eight must be set. Fields are written
    /// last to first, and the header is added once totalLength is known; for example, contents
    /// totalling 30 bytes get a one-byte tag and a one-byte length, so the method returns 32.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
      int totalLength = 0, codeLength;

      if (extElem1 != null)
      {
        codeLength = extElem1.Encode(buffer, false);
        totalLength += codeLength;
      }

      codeLength = listItems.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = iIsPersistent.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = iIsEditable.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = iExpanded.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = iAutorefresh.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = u8sOrderBy.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = u8sName.Encode(buffer, true);
      totalLength += codeLength;

      codeLength = u8sID.Encode(buffer, true);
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

			if (u8sID != null)
			{
				u8sID.Print(_out, "u8sID", _level + 1);
			}
			if (u8sName != null)
			{
				u8sName.Print(_out, "u8sName", _level + 1);
			}
			if (u8sOrderBy != null)
			{
				u8sOrderBy.Print(_out, "u8sOrderBy", _level + 1);
			}
			if (iAutorefresh != null)
			{
				iAutorefresh.Print(_out, "iAutorefresh", _level + 1);
			}
			if (iExpanded != null)
			{
				iExpanded.Print(_out, "iExpanded", _level + 1);
			}
			if (iIsEditable != null)
			{
				iIsEditable.Print(_out, "iIsEditable", _level + 1);
			}
			if (iIsPersistent != null)
			{
				iIsPersistent.Print(_out, "iIsPersistent", _level + 1);
			}
			if (listItems != null)
			{
				listItems.Print(_out, "listItems", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}

			Indent(_out, _level);
			_out.WriteLine("}");
		}

	} // End of class AsnClientContentGroup
}
