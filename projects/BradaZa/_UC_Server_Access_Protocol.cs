/*
 * Maps a BER SEQUENCE of two required UTF8String components and one optional UTF8String under
 * context tag [0] onto AsnProfileAttribute, and a SEQUENCE OF those onto AsnProfileAttributeList.
 * The two-argument constructors leave the optional value unset. In that case Encode omits it, and
 * Decode leaves it null when its tag is absent. Encode writes components last to first and adds
 * the SEQUENCE header last. Decode reads them in order, rejects misplaced root components and
 * keeps unknown trailing ones in extElem1 for re-encoding.
 */
using System;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <exclude/>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnProfileAttribute : Asn1Type {

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttribute () 
	{
		// All fields start null. u8sServiceType and u8seName must be set before Encode, which
		// dereferences them without a check.
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttribute (Asn1UTF8String u8sServiceType_, Asn1UTF8String u8seName_,
		Asn1UTF8String u8sValue_) 
	{
        this.u8sServiceType = u8sServiceType_;
        this.u8seName = u8seName_;
        this.u8sValue = u8sValue_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttribute (Asn1UTF8String u8sServiceType_, Asn1UTF8String u8seName_) 
	{
        // Leaves u8sValue null, so Encode emits no [0] component.
        this.u8sServiceType = u8sServiceType_;
        this.u8seName = u8seName_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttribute (String u8sServiceType_, String u8seName_, String u8sValue_) 
	{
        this.u8sServiceType = new Asn1UTF8String(u8sServiceType_);
        this.u8seName = new Asn1UTF8String(u8seName_);
        this.u8sValue = new Asn1UTF8String(u8sValue_);
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttribute (String u8sServiceType_, String u8seName_) 
	{
        // As with the Asn1UTF8String overload, u8sValue is left null and is omitted when encoded.
        this.u8sServiceType = new Asn1UTF8String(u8sServiceType_);
        this.u8seName = new Asn1UTF8String(u8seName_);
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Initialize this type
    /// </summary>
    public void Init() 
	{
        // Decode calls this first. Resetting u8sValue matters because it is optional and would
        // otherwise keep a value from an earlier decode when the new input has none.
        u8sServiceType = null;
        u8seName = null;
        u8sValue = null;

      extElem1 = null;      
    }

    /// <summary>
    /// BER decoder
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer _b, bool _explicitTagging, int _implicitLen) {

        // With explicit tagging, the SEQUENCE tag is read here. Otherwise the caller passes the
        // content length in _implicitLen.
        int last = _explicitTagging ?
            MatchTag (_b, Asn1Tag.SEQUENCE) : _implicitLen;

        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(_b, last);
        IntHolder _l = new IntHolder();
        Asn1Tag _tag;

        // The two required strings must come first and in order, each with UNIVERSAL tag 12. If
        // either is missing, Asn1MissingRequiredException is thrown.
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8sServiceType = new Asn1UTF8String();
                u8sServiceType.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8sServiceType"
        }      
        if (_context.MatchElemTag 
            ((short) 0, (short) 0, 12, _l, false)) 
			{
                u8seName = new Asn1UTF8String();
                u8seName.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "u8seName"
        }      
        // Class 128 is the context-specific class, so this matches [0]. The value is implicitly
        // tagged, so it is decoded with explicit tagging off and the length from _l. If the tag is
        // absent, u8sValue stays null and decoding goes on.
        if (_context.MatchElemTag 
            ((short) 128, (short) 0, 0, _l, true)) 
			{
                u8sValue = new Asn1UTF8String();
                u8sValue.Decode (_b, false, _l.mValue);
        }
        // decode open types (extensions)
        if (!_context.Expired()) {
          // A UTF8String or [0] tag here would be a repeated or misplaced root component, so it
          // throws. For example, a second [0] after u8sValue is rejected, while other tags become
          // extensions.
          _tag = _b.PeekTag();

          if (_tag.Equals((short)0, (short)0, 12) || _tag.Equals((short)128, (short)0, 0) ) {
            throw new Asn1SeqOrderException();
          }
          extElem1 = new Asn1OpenExt ();
          while (!_context.Expired())
              extElem1.DecodeComponent(_b);
        } else
          extElem1 = null;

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
	  int _enc;

	  // encode open types (extensions)
	  if (extElem1 != null) {
	    _enc = extElem1.Encode (_b, false);
	    _bytes += _enc;  
	  }

        // The optional value is encoded without its UTF8String tag, then prefixed with a [0]
        // header carrying its content size. For example, a 5-byte value gets [0] with length 5,
        // and _bytes grows by 5 plus the header size.
        if (u8sValue != null) 
		{
            int _elemLen = u8sValue.Encode (_b, false);
            _bytes += _elemLen;
            _bytes += _b.EncodeTagAndLength ((short) 128, (short) 0, 0, _elemLen);
        }
        // The required names follow in reverse order so they decode in declared order. A null here
        // throws.
        _enc = u8seName.Encode (_b, true);
        _bytes += _enc;

        _enc = u8sServiceType.Encode (_b, true);
        _bytes += _enc;

        if (_explicitTagging) {
            // The SEQUENCE header is added last, with the accumulated content length.
            _bytes += _b.EncodeTagAndLength (Asn1Tag.SEQUENCE, _bytes);
        }

        return _bytes;
  }
    
    /// <summary>
    /// Print this type to the specified output stream
    /// </summary>
    public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
	{
		// Null fields, including an absent optional value, are skipped rather than printed.
		Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        if (u8sServiceType != null) 
		{
            u8sServiceType.Print (_out, "u8sServiceType", _level + 1);
        }
        if (u8seName != null) {
            u8seName.Print (_out, "u8seName", _level + 1);
        }
        if (u8sValue != null) 
		{
            u8sValue.Print (_out, "u8sValue", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine ("}");
    }

    /// <exclude/>
    public Asn1UTF8String u8sServiceType;
    /// <exclude/>
    public Asn1UTF8String u8seName;
    /// <exclude/>
    public Asn1UTF8String u8sValue;

    /// <exclude/>
    public Asn1OpenExt extElem1;

  }

/// <exclude/>
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnProfileAttributeList : Asn1Type {

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttributeList () 
	{
        // With elements null, Encode throws, so assign an array first.
        this.elements = null;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttributeList (int numRecords) 
	{
        // The array starts with numRecords null slots. Each must be filled before Encode or Print,
        // which dereference every entry.
        this.elements = new AsnProfileAttribute[numRecords];
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnProfileAttributeList (AsnProfileAttribute[] elements_) 
	{
        // The caller's array is kept as is, not copied.
        this.elements = elements_;
		SetKey(_UC_Server_Access_Protocol_AuthValues._rtkey);
    }

    /// <summary>
    /// BER decoder
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer _b, bool _explicitTagging, int _implicitLen) {

        int last = _explicitTagging ?
            MatchTag (_b, Asn1Tag.SEQUENCE) : _implicitLen;
  
		// Elements are collected in a growable list until the SEQUENCE OF content is used up.
		ArrayList _list = new ArrayList();
        Asn1BerDecodeContext _context = new Asn1BerDecodeContext (_b,last);

        while (!_context.Expired()) 
		{
            AsnProfileAttribute elem = new AsnProfileAttribute();
            // Each element has its own SEQUENCE tag, so it is decoded with explicit tagging, and
            // the 0 length is not read.
            elem.Decode (_b, true, 0);
            _list.Add (elem);
        }
        // An empty SEQUENCE OF gives a zero-length array rather than null.
        elements = new AsnProfileAttribute[_list.Count];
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
        // Encoding from the last index down leaves element 0 first in the back-to-front buffer.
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
        // Elements print at the same level under names like attrs[0]. A null array prints nothing.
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
    public AsnProfileAttribute[] elements;
}
}
