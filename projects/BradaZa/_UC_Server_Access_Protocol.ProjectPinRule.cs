/*
 * Maps a BER SEQUENCE of seven required components (five UTF8String values, one INTEGER and one
 * BOOLEAN) onto AsnProjectPinRule, and a SEQUENCE OF those onto AsnProjectPinRuleList. Decode
 * reads the components in declared order and throws as soon as one is missing or out of place. Any
 * unknown trailing components are kept in extElem1, and Encode writes them back out. Encode fills
 * the buffer from the end: extensions first, then the fields from last to first, and the SEQUENCE
 * header last, once the content length is known. The list type hands each element to
 * AsnProjectPinRule with explicit tagging, and Print renders either type as an indented tree.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <exclude/>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnProjectPinRule : Asn1Type 
	{

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProjectPinRule () 
	{
		// Leaves every component null. All seven must be set before Encode, which reads each of
		// them without a null check.
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProjectPinRule (Asn1UTF8String u8sProjectName_, Asn1UTF8String u8sProjectPin_,
		Asn1Integer iProjectType_, Asn1Boolean bAssociatedCallIsPrivateCall_,
		Asn1UTF8String u8sLocationID_, Asn1UTF8String u8sUserEnteredPin_, 
		Asn1UTF8String u8sUserEnteredUserID_) 
	{
        // Stores the caller's objects by reference, so later changes to them show up in this
        // rule's encoding. Null arguments are accepted here and fail only when Encode runs.
        this.u8sProjectName = u8sProjectName_;
        this.u8sProjectPin = u8sProjectPin_;
        this.iProjectType = iProjectType_;
        this.bAssociatedCallIsPrivateCall = bAssociatedCallIsPrivateCall_;
        this.u8sLocationID = u8sLocationID_;
        this.u8sUserEnteredPin = u8sUserEnteredPin_;
        this.u8sUserEnteredUserID = u8sUserEnteredUserID_;
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProjectPinRule (String u8sProjectName_, String u8sProjectPin_,
		long iProjectType_, bool bAssociatedCallIsPrivateCall_,
		String u8sLocationID_, String u8sUserEnteredPin_, 
		String u8sUserEnteredUserID_) 
	{
        // Wraps each plain value in a new runtime object. For example, iProjectType_ = 3 becomes
        // an Asn1Integer holding 3, and the bool becomes an Asn1Boolean.
        this.u8sProjectName = new Asn1UTF8String(u8sProjectName_);
        this.u8sProjectPin = new Asn1UTF8String(u8sProjectPin_);
        this.iProjectType = new Asn1Integer(iProjectType_);
        this.bAssociatedCallIsPrivateCall = new Asn1Boolean(bAssociatedCallIsPrivateCall_);
        this.u8sLocationID = new Asn1UTF8String(u8sLocationID_);
        this.u8sUserEnteredPin = new Asn1UTF8String(u8sUserEnteredPin_);
        this.u8sUserEnteredUserID = new Asn1UTF8String(u8sUserEnteredUserID_);
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Initialize this type
    /// </summary>
    public void Init() 
	{
        // Decode calls this before reading anything, so a reused object cannot mix fields or
        // extensions from an earlier decode into the new one.
        u8sProjectName = null;
        u8sProjectPin = null;
        iProjectType = null;
        bAssociatedCallIsPrivateCall = null;
        u8sLocationID = null;
        u8sUserEnteredPin = null;
        u8sUserEnteredUserID = null;

      extElem1 = null;      
    }

    /// <summary>
    /// BER decoder
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer _b, bool _explicitTagging, int _implicitLen) {

        // With explicit tagging, the SEQUENCE tag is read here and its length is returned.
        // Otherwise the caller has already handled the tag and passes the content length in
        // _implicitLen. Either value bounds _context below.
        int last = _explicitTagging ?
            MatchTag (_b, Asn1Tag.SEQUENCE) : _implicitLen;

        Init();

        // _context tracks how much of the SEQUENCE content remains, and _l receives the length
        // recorded for each matched component.
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(_b, last);
        IntHolder _l = new IntHolder();
        Asn1Tag _tag;

        // Tag number 12 in the UNIVERSAL class is UTF8String. The components must appear exactly
        // in this order, and a mismatch at any step throws instead of skipping ahead.
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8sProjectName = new Asn1UTF8String();
                u8sProjectName.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8sProjectName"
        }      
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8sProjectPin = new Asn1UTF8String();
                u8sProjectPin.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8sProjectPin"
        }      
        // UNIVERSAL tag 2 is INTEGER.
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 2, _l, false)) 
			{
                iProjectType = new Asn1Integer();
                iProjectType.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "iProjectType"
        }      
        // UNIVERSAL tag 1 is BOOLEAN.
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 1, _l, false)) 
			{
                bAssociatedCallIsPrivateCall = new Asn1Boolean();
                bAssociatedCallIsPrivateCall.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "bAssociatedCallIsPrivateCall"
        }      
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8sLocationID = new Asn1UTF8String();
                u8sLocationID.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8sLocationID"
        }      
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8sUserEnteredPin = new Asn1UTF8String();
                u8sUserEnteredPin.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8sUserEnteredPin"
        }      
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8sUserEnteredUserID = new Asn1UTF8String();
                u8sUserEnteredUserID.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8sUserEnteredUserID"
        }      
        // decode open types (extensions)
        if (!_context.Expired()) {
          // Anything left after the seven components is treated as an extension. A tag matching a
          // root component type means a repeated or misplaced component and is rejected. For
          // example, an eighth UTF8String throws Asn1SeqOrderException, while a context tag such
          // as [3] goes into extElem1.
          _tag = _b.PeekTag();

          if (_tag.Equals((short)0, (short)0, 12) || _tag.Equals((short)0, (short)0, 2) || _tag.Equals((short)0, (short)0, 1) ) {
            throw new Asn1SeqOrderException();
          }
          extElem1 = new Asn1OpenExt ();
          // Extensions are read one component at a time until the SEQUENCE content is used up.
          while (!_context.Expired())
              extElem1.DecodeComponent(_b);
        } else
          extElem1 = null;

        // Match end-of-contents if indefinite length was encoded
        if (_explicitTagging && last == -9999) 
			{
                // Only the explicit path closes the marker here, because only that path read the
                // opening SEQUENCE tag in this method.
                MatchTag (_b, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// BER encoder
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer _b, bool _explicitTagging) 
	{
	  // _bytes accumulates the total written (content plus any header), which is what Encode
	  // returns.
	  int _bytes = 0;
	  int _enc;

	  // encode open types (extensions)
	  if (extElem1 != null) {
	    // Extensions are written first, with explicit tagging off, because the buffer is filled
	    // from the end. That way they land after the required fields in the output.
	    _enc = extElem1.Encode (_b, false);
	    _bytes += _enc;  
	  }

        // Required fields go from last to first so they come out in declared order. Each is
        // dereferenced without a check, so a null component throws here.
        _enc = u8sUserEnteredUserID.Encode (_b, true);
        _bytes += _enc;

        _enc = u8sUserEnteredPin.Encode (_b, true);
        _bytes += _enc;

        _enc = u8sLocationID.Encode (_b, true);
        _bytes += _enc;

        _enc = bAssociatedCallIsPrivateCall.Encode (_b, true);
        _bytes += _enc;

        _enc = iProjectType.Encode (_b, true);
        _bytes += _enc;

        _enc = u8sProjectPin.Encode (_b, true);
        _bytes += _enc;

        _enc = u8sProjectName.Encode (_b, true);
        _bytes += _enc;

        if (_explicitTagging) {
            // The header is written last, with _bytes as the content length. For example, 40 bytes
            // of components get a SEQUENCE tag with length 40, and the returned total then also
            // counts the header bytes.
            _bytes += _b.EncodeTagAndLength (Asn1Tag.SEQUENCE, _bytes);
        }

        return _bytes;
  }
    
    /// <summary>
    /// Print this type to the specified output stream
    /// </summary>
    public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
	{
		// Prints the name and an opening brace at _level, each non-null component one level
		// deeper, then a closing brace. Null components are skipped rather than printed.
		Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        if (u8sProjectName != null) 
		{
            u8sProjectName.Print (_out, "u8sProjectName", _level + 1);
        }
        if (u8sProjectPin != null) {
            u8sProjectPin.Print (_out, "u8sProjectPin", _level + 1);
        }
        if (iProjectType != null) {
            iProjectType.Print (_out, "iProjectType", _level + 1);
        }
        if (bAssociatedCallIsPrivateCall != null) {
            bAssociatedCallIsPrivateCall.Print (_out, "bAssociatedCallIsPrivateCall", _level + 1);
        }
        if (u8sLocationID != null) {
            u8sLocationID.Print (_out, "u8sLocationID", _level + 1);
        }
        if (u8sUserEnteredPin != null) {
            u8sUserEnteredPin.Print (_out, "u8sUserEnteredPin", _level + 1);
        }
        if (u8sUserEnteredUserID != null) 
		{
            u8sUserEnteredUserID.Print (_out, "u8sUserEnteredUserID", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine ("}");
    }

    /// <exclude/>
    public Asn1UTF8String u8sProjectName;
    /// <exclude/>
    public Asn1UTF8String u8sProjectPin;
    /// <exclude/>
    public Asn1Integer iProjectType;
    /// <exclude/>
    public Asn1Boolean bAssociatedCallIsPrivateCall;
    /// <exclude/>
    public Asn1UTF8String u8sLocationID;
    /// <exclude/>
    public Asn1UTF8String u8sUserEnteredPin;
    /// <exclude/>
    public Asn1UTF8String u8sUserEnteredUserID;

    /// <exclude/>
    public Asn1OpenExt extElem1;
  }

  /// <exclude/>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnProjectPinRuleList : Asn1Type {

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProjectPinRuleList () 
	{
        // With elements null, Encode throws, so an array must be assigned before encoding.
        this.elements = null;
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProjectPinRuleList (int numRecords) 
	{
        // The array starts with numRecords null slots. Each slot must hold an AsnProjectPinRule
        // before Encode or Print, since both dereference every entry.
        this.elements = new AsnProjectPinRule[numRecords];
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProjectPinRuleList (AsnProjectPinRule[] elements_) 
	{
        // The caller's array is kept as is, not copied.
        this.elements = elements_;
		SetKey(_UC_Server_Access_Protocol_SIPCTICommonValues._rtkey);
    }

    /// <summary>
    /// BER decoder
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer _b, bool _explicitTagging, int _implicitLen) {

        int last = _explicitTagging ?
            MatchTag (_b, Asn1Tag.SEQUENCE) : _implicitLen;
  
		// A growable list collects the elements because their count is known only once the
		// SEQUENCE OF content runs out.
		ArrayList _list = new ArrayList();
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (_b,last);

        while (!_context.Expired()) 
		{
            AsnProjectPinRule elem = new AsnProjectPinRule();
            // Each element carries its own SEQUENCE tag, so it is decoded with explicit tagging.
            // The 0 passed as implicit length is not read on that path.
            elem.Decode (_b, true, 0);
            _list.Add (elem);
        }
        // An empty SEQUENCE OF yields a zero-length array, not null.
        elements = new AsnProjectPinRule[_list.Count];
        Asn1Util.ToArray (_list, elements);

        // Match end-of-contents if indefinite length was encoded
        if (_explicitTagging && last == -9999) 
		{
                MatchTag (_b, Asn1Tag.EOC);
        }
    }

    /// <summary>
    /// BER encoder
    /// </summary>
    public override int Encode (Asn1BerEncodeBuffer _b, bool _explicitTagging) 
	{
        int _bytes = 0;
        // Elements are encoded from the last index down, so element 0 ends up first in the
        // back-to-front buffer.
        for (int j = elements.Length - 1; j >= 0; j--) 
		{
            int _enc = elements [j].Encode (_b, true);
            _bytes += _enc;
        }

        if (_explicitTagging) {
            _bytes += _b.EncodeTagAndLength (Asn1Tag.SEQUENCE, _bytes);
        }

        return _bytes;
  }
    
    /// <summary>
    /// Print this type to the specified output stream
    /// </summary>
    public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
	{
        // Each element prints at the same level under an indexed name such as rules[0], rules[1].
        // The list adds no braces of its own, and a null array prints nothing.
        if (elements != null) 
		{
			for (int j=0; j < elements.Length; j++) 
			{
              String _indexedName = _varName + "[" + j + "]";

              elements [j].Print (_out, _indexedName, _level);
            }
        }
    }

    /// <exclude/>
    public AsnProjectPinRule[] elements;
}
}
