/*
 * Maps two nested BER SEQUENCE types, each holding one required constructed component plus any
 * unknown extensions. AsnPublicUserSetContactDataArgument wraps an AsnPublicUserContactData, which
 * in turn wraps an AsnNetDatabaseContact. Decode on an outer type calls Decode on its inner value
 * with explicit tagging, so each layer handles its own SEQUENCE tag. Encode runs the other way:
 * extensions first, then the inner value, then the outer header. Print nests the same way, one
 * indent level per layer.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <exclude/>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPublicUserContactData : Asn1Type 
	{

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnPublicUserContactData () 
	{
		// contactData stays null until assigned, and Encode needs it non-null.
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnPublicUserContactData (AsnNetDatabaseContact contactData_) 
	{
        // The reference is stored directly, so the same contact object may also be held elsewhere.
        this.contactData = contactData_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Initialize this type
    /// </summary>
    public void Init() 
	{
        // Decode calls this first, so a reused object starts from nulls and no stale extensions
        // remain.
        contactData = null;

      extElem1 = null;      
    }

    /// <summary>
    /// BER decoder
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer _b, bool _explicitTagging, int _implicitLen) {

        // With explicit tagging, the SEQUENCE tag is read here. Otherwise _implicitLen supplies
        // the content length.
        int last = _explicitTagging ?
            MatchTag (_b, Asn1Tag.SEQUENCE) : _implicitLen;

        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(_b, last);
        IntHolder _l = new IntHolder();
        Asn1Tag _tag;

        // Form 32 with tag 16 in the UNIVERSAL class is the constructed SEQUENCE tag, which is how
        // the nested AsnNetDatabaseContact must arrive. Any other first element throws
        // Asn1MissingRequiredException.
        if (_context.MatchElemTag 
            ((short) 0, (short) 32, 16, _l, false)) {
                contactData = new AsnNetDatabaseContact();
                contactData.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "contactData"
        }      
        // decode open types (extensions)
        if (!_context.Expired()) {
          // A second SEQUENCE after contactData counts as an out-of-order root component and
          // throws. Any other tag starts the extension list.
          _tag = _b.PeekTag();

          if (_tag.Equals((short)0, (short)32, 16) ) {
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

        // Written after the extensions because the buffer fills from the end. A null contactData
        // throws here.
        _enc = contactData.Encode (_b, true);
        _bytes += _enc;

        if (_explicitTagging) {
            // The header length covers the extensions plus contactData.
            _bytes += _b.EncodeTagAndLength (Asn1Tag.SEQUENCE, _bytes);
        }

        return _bytes;
  }
    
    /// <summary>
    /// Print this type to the specified output stream
    /// </summary>
    public override void Print (System.IO.TextWriter _out, String _varName, int _level) 
	{
		// Prints contactData, then any extensions, one level deeper inside braces at _level.
		Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        if (contactData != null) 
		{
            contactData.Print (_out, "contactData", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine ("}");
    }

    /// <exclude/>
    public AsnNetDatabaseContact contactData;

    /// <exclude/>
    public Asn1OpenExt extElem1;
  }

  /// <exclude/>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPublicUserSetContactDataArgument : Asn1Type 
	{

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnPublicUserSetContactDataArgument () 
	{
		// contactData stays null until assigned, and Encode needs it non-null.
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public AsnPublicUserSetContactDataArgument (AsnPublicUserContactData contactData_) 
	{
        // The reference is stored directly, so the wrapped AsnPublicUserContactData may be shared
        // with other objects.
        this.contactData = contactData_;
		SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
    }

    /// <summary>
    /// Initialize this type
    /// </summary>
    public void Init() 
	{
        // Decode calls this first, so values from an earlier decode are dropped.
        contactData = null;

      extElem1 = null;      
    }

    /// <summary>
    /// BER decoder
    /// </summary>
    public override void Decode(Asn1BerDecodeBuffer _b, bool _explicitTagging, int _implicitLen) {

        // With explicit tagging, the SEQUENCE tag is read here. Otherwise _implicitLen supplies
        // the content length.
        int last = _explicitTagging ?
            MatchTag (_b, Asn1Tag.SEQUENCE) : _implicitLen;

        Init();

        Asn1BerDecodeContext _context = new Asn1BerDecodeContext(_b, last);
        IntHolder _l = new IntHolder();
        Asn1Tag _tag;

        // AsnPublicUserContactData is itself a SEQUENCE, so it is matched by the constructed
        // SEQUENCE tag and then decoded with explicit tagging.
        if (_context.MatchElemTag 
            ((short) 0, (short) 32, 16, _l, false)) {
                contactData = new AsnPublicUserContactData();
                contactData.Decode (_b, true, _l.mValue);
        } else {
            throw new Asn1MissingRequiredException (_b);	// "contactData"
        }      
        // decode open types (extensions)
        if (!_context.Expired()) {
          // A repeated SEQUENCE tag after contactData is rejected as out of order. Anything else
          // is kept as an extension.
          _tag = _b.PeekTag();

          if (_tag.Equals((short)0, (short)32, 16) ) {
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

        // A null contactData throws here. The inner value writes its own SEQUENCE header before
        // the outer one is added below.
        _enc = contactData.Encode (_b, true);
        _bytes += _enc;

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
		// Prints one indent level per nesting layer, so the inner contact data appears two levels
		// below this argument's name.
		Indent (_out, _level);
        _out.WriteLine (_varName + " {");
        
        if (contactData != null) 
		{
            contactData.Print (_out, "contactData", _level + 1);
        }
        if (extElem1 != null) {
            extElem1.Print (_out, "extElem1", _level + 1);
        }
        Indent (_out, _level);
        _out.WriteLine ("}");
    }

    /// <exclude/>
    public AsnPublicUserContactData contactData;

    /// <exclude/>
    public Asn1OpenExt extElem1;
  }
}
