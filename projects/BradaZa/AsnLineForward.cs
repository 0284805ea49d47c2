/*
 * Holds one line-forwarding record and converts it to and from ASN.1 BER as a SEQUENCE of five
 * INTEGERs, one UTF8String and a UTF8StringList, followed by optional unrecognized extension
 * components. Decode clears the fields with Init, reads each component in declared order, throws
 * if any required one is absent, and gathers trailing components into extElem1. Encode writes the
 * same components back to front and adds the SEQUENCE header last, while Print dumps the non-null
 * fields as an indented tree.
 */
namespace BradaZa;


using System;
using Com.Garlabex.Asn1.Runtime;

[System.Runtime.InteropServices.ComVisible(false)]
public class AsnLineForward : Asn1Type
{
    /// <summary>
    /// Leaves every field null, so callers must assign all seven root fields before Encode, which
    /// reads them without presence checks.
    /// </summary>
    public AsnLineForward()
    {
        SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Stores the given runtime objects as passed, without validating them; extElem1 stays null, so
    /// Encode emits no extensions.
    /// </summary>
    public AsnLineForward(Asn1Integer iInternalID_, Asn1Integer iForwardController_, Asn1Integer iForwardMode_, Asn1Integer iBackEndSpecific_, Asn1Integer iNoAnswerTime_, Asn1UTF8String u8sDestination_, UTF8StringList u8sCallerIDList_)
    {
        iInternalID = iInternalID_;
        iForwardController = iForwardController_;
        iForwardMode = iForwardMode_;
        iBackEndSpecific = iBackEndSpecific_;
        iNoAnswerTime = iNoAnswerTime_;
        u8sDestination = u8sDestination_;
        u8sCallerIDList = u8sCallerIDList_;
        SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Wraps plain values: each long becomes an Asn1Integer and the string an Asn1UTF8String, while
    /// the caller's list object is stored directly.
    /// </summary>
    public AsnLineForward(long iInternalID_, long iForwardController_, long iForwardMode_, long iBackEndSpecific_, long iNoAnswerTime_, string u8sDestination_, UTF8StringList u8sCallerIDList_)
    {
        iInternalID = new Asn1Integer(iInternalID_);
        iForwardController = new Asn1Integer(iForwardController_);
        iForwardMode = new Asn1Integer(iForwardMode_);
        iBackEndSpecific = new Asn1Integer(iBackEndSpecific_);
        iNoAnswerTime = new Asn1Integer(iNoAnswerTime_);
        u8sDestination = new Asn1UTF8String(u8sDestination_);
        u8sCallerIDList = u8sCallerIDList_;
        SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Resets all fields, extElem1 included, so a reused instance keeps no values from an earlier
    /// decode.
    /// </summary>
    public void Init()
    {
        iInternalID = null;
        iForwardController = null;
        iForwardMode = null;
        iBackEndSpecific = null;
        iNoAnswerTime = null;
        u8sDestination = null;
        u8sCallerIDList = null;
        extElem1 = null;
    }

    /// <summary>
    /// When explicitTagging is true the outer SEQUENCE tag is matched here and its length is used;
    /// otherwise the caller has already read the tag and passes the content length in
    /// implicitLength.
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
        int len = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
        Init();
        // Bounds the component reads below to the len bytes of this SEQUENCE; Expired reports when
        // they are used up.
        Asn1BerDecodeContext _bctx = new Asn1BerDecodeContext(buffer, len);
        IntHolder elemLen = new IntHolder();
        // Universal tag 2 is INTEGER. The five integers must appear in exactly this order, and a
        // mismatch at any position raises Asn1MissingRequiredException rather than skipping ahead.
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 2, elemLen, false))
        {
            this.iInternalID = new Asn1Integer();
            this.iInternalID.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 2, elemLen, false))
        {
            this.iForwardController = new Asn1Integer();
            this.iForwardController.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 2, elemLen, false))
        {
            this.iForwardMode = new Asn1Integer();
            this.iForwardMode.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 2, elemLen, false))
        {
            this.iBackEndSpecific = new Asn1Integer();
            this.iBackEndSpecific.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 2, elemLen, false))
        {
            this.iNoAnswerTime = new Asn1Integer();
            this.iNoAnswerTime.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        // Universal tag 12 is UTF8String.
        if (_bctx.MatchElemTag((Int16)0, (Int16)0, 12, elemLen, false))
        {
            this.u8sDestination = new Asn1UTF8String();
            this.u8sDestination.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        // Form 32 marks a constructed encoding and tag 16 is SEQUENCE, which here holds the caller
        // ID list.
        if (_bctx.MatchElemTag((Int16)0, (Int16)32, 16, elemLen, false))
        {
            this.u8sCallerIDList = new UTF8StringList();
            this.u8sCallerIDList.Decode(buffer, true, elemLen.mValue);
        }
        else
        {
            throw new Asn1MissingRequiredException(buffer);
        }
        // Content left after the seven root components is treated as extensions, unless its tag
        // belongs to a root component type, which means the components arrived out of order. For
        // example, a second UTF8String at this point raises Asn1SeqOrderException instead of being
        // kept.
        if (!_bctx.Expired())
        {
            Asn1Tag _nextTag = null;
            _nextTag = buffer.PeekTag();
            if (_nextTag.Equals((Int16)0, (Int16)0, 2) || _nextTag.Equals((Int16)0, (Int16)0, 12) || _nextTag.Equals((Int16)0, (Int16)32, 16))
            {
                throw new Asn1SeqOrderException();
            }
            // Each remaining component up to the end of the SEQUENCE is appended to extElem1
            // without being interpreted.
            this.extElem1 = new Asn1OpenExt();
            while (!_bctx.Expired())
            {
                this.extElem1.DecodeComponent(buffer);
            }
        }
        else
        {
            this.extElem1 = null;
        }
        // With len -9999 the content is closed by an end-of-contents tag rather than a known
        // length, so that tag is consumed here and the buffer is left just past this value.
        if (explicitTagging && len == -9999)
        {
            this.MatchTag(buffer, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// The SEQUENCE header needs the content size, so the content is written first, last component
    /// first, and the header is then placed in front of it.
    /// </summary>
    public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
        int totalBytes = 0;
        int _bytes = 0;
        // Extensions are written first in this reversed order so that they land after the root
        // components in the output.
        if (this.extElem1 != null)
        {
            _bytes = this.extElem1.Encode(buffer, false);
            totalBytes += _bytes;
        }
        // Every root component must be non-null at this point, and each is written with its own
        // universal tag.
        _bytes = this.u8sCallerIDList.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.u8sDestination.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.iNoAnswerTime.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.iBackEndSpecific.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.iForwardMode.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.iForwardController.Encode(buffer, true);
        totalBytes += _bytes;
        _bytes = this.iInternalID.Encode(buffer, true);
        totalBytes += _bytes;
        // Example: if the components total 40 bytes, a SEQUENCE tag with length 40 is placed in
        // front, and the header size is added to the 40 that is returned.
        if (explicitTagging)
        {
            totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
        }
        return totalBytes;
    }

    /// <summary>
    /// Prints the name and an opening brace at _level, each non-null field one level deeper, then
    /// the closing brace; null fields are simply omitted.
    /// </summary>
    public override void Print(System.IO.TextWriter _out, string _varName, int _level)
    {
        Indent(_out, _level);
        _out.WriteLine(_varName + " {");
        if (this.iInternalID != null)
        {
            this.iInternalID.Print(_out, "iInternalID", _level + 1);
        }
        if (this.iForwardController != null)
        {
            this.iForwardController.Print(_out, "iForwardController", _level + 1);
        }
        if (this.iForwardMode != null)
        {
            this.iForwardMode.Print(_out, "iForwardMode", _level + 1);
        }
        if (this.iBackEndSpecific != null)
        {
            this.iBackEndSpecific.Print(_out, "iBackEndSpecific", _level + 1);
        }
        if (this.iNoAnswerTime != null)
        {
            this.iNoAnswerTime.Print(_out, "iNoAnswerTime", _level + 1);
        }
        if (this.u8sDestination != null)
        {
            this.u8sDestination.Print(_out, "u8sDestination", _level + 1);
        }
        if (this.u8sCallerIDList != null)
        {
            this.u8sCallerIDList.Print(_out, "u8sCallerIDList", _level + 1);
        }
        if (this.extElem1 != null)
        {
            this.extElem1.Print(_out, "extElem1", _level + 1);
        }
        Indent(_out, _level);
        _out.WriteLine("}");
    }

    /// <summary>
    /// The seven root components in BER order; all of them are required when decoding and encoding.
    /// </summary>
    public Asn1Integer iInternalID;
    public Asn1Integer iForwardController;
    public Asn1Integer iForwardMode;
    public Asn1Integer iBackEndSpecific;
    public Asn1Integer iNoAnswerTime;
    public Asn1UTF8String u8sDestination;
    public UTF8StringList u8sCallerIDList;
    /// <summary>
    /// Holds the unrecognized trailing components from Decode, which Encode writes back out; null
    /// means there were none.
    /// </summary>
    public Asn1OpenExt extElem1;
};
