namespace BradaZa
{
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

/**
	Class {@code AsnClientPersistenceReadArgument} is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Type}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceReadArgument : Asn1Type
{
	// *************************************************************************
	// Public Instance Fields
	// *************************************************************************

	/**
	    Specifies a value for the {@code u8sCrossRefId} field.
	 */
	public Asn1UTF8String u8sCrossRefID;
	/**
	    Specifies a value for the {@code u8sItemStore} field.
	 */
	public Asn1UTF8String u8sItemStore;
	/**
	    Specifies a value for the {@code u8sItemStoreID} field.
	 */
	public Asn1UTF8String u8sItemStoreID = null;
	/**
	    Specifies a value for the {@code iLastKnownGlobalRevision} field.
	 */
	public Asn1Integer iLastKnownGlobalRevision = null;
	/**
	    Specifies a value for the {@code iItemKeyWildcardType} field.
	 */
	public Asn1Integer iItemKeyWildcardType = null;
	/**
	    Specifies a value for the {@code bCountAvailableItemsOnly} field.
	 */
	public Asn1Boolean bCountAvailableItemsOnly = null;
	/**
	    Specifies a value for the {@code iItemLimit} field.
	 */
	public Asn1Integer iItemLimit = null;
	public Asn1OpenExt extElem1 = null;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	public AsnClientPersistenceReadArgument()
		: base()
	{
// Every constructor sets the runtime key shared by the types in this module before the object is
// used for encoding or decoding.
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Default constructor

	public AsnClientPersistenceReadArgument(
	                                 Asn1UTF8String u8sCrossRefID_,
	                                 Asn1UTF8String u8sItemStore_,
	                                 Asn1UTF8String u8sItemStoreID_,
	                                 Asn1Integer iLastKnownGlobalRevision_,
	                                 Asn1Integer iItemKeyWildcardType_,
	                                 Asn1Boolean bCountAvailableItemsOnly_,
	                                 Asn1Integer iItemLimit_)
		: base()
	{
u8sCrossRefID = u8sCrossRefID_;
u8sItemStore = u8sItemStore_;
u8sItemStoreID = u8sItemStoreID_;
iLastKnownGlobalRevision = iLastKnownGlobalRevision_;
iItemKeyWildcardType = iItemKeyWildcardType_;
bCountAvailableItemsOnly = bCountAvailableItemsOnly_;
iItemLimit = iItemLimit_;
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	public AsnClientPersistenceReadArgument(
	                                 Asn1UTF8String u8sCrossRefID_,
	                                 Asn1UTF8String u8sItemStore_)
		: base()
	{
u8sCrossRefID = u8sCrossRefID_;
u8sItemStore = u8sItemStore_;
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Constructor with required components

	/// <summary>
	/// All seven values are wrapped, so every optional field is non-null and will be encoded. If a
	/// field should stay absent, use the two-argument constructor and set only the fields wanted.
	/// </summary>
	public AsnClientPersistenceReadArgument(
	                                 String u8sCrossRefID_,
	                                 String u8sItemStore_,
	                                 String u8sItemStoreID_,
	                                 long iLastKnownGlobalRevision_,
	                                 long iItemKeyWildcardType_,
	                                 bool bCountAvailableItemsOnly_,
	                                 long iItemLimit_)
		: base()
	{
u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
u8sItemStore = new Asn1UTF8String(u8sItemStore_);
u8sItemStoreID = new Asn1UTF8String(u8sItemStoreID_);
iLastKnownGlobalRevision = new Asn1Integer(iLastKnownGlobalRevision_);
iItemKeyWildcardType = new Asn1Integer(iItemKeyWildcardType_);
bCountAvailableItemsOnly = new Asn1Boolean(bCountAvailableItemsOnly_);
iItemLimit = new Asn1Integer(iItemLimit_);
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	public AsnClientPersistenceReadArgument(
	                                 String u8sCrossRefID_,
	                                 String u8sItemStore_)
		: base()
	{
u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
u8sItemStore = new Asn1UTF8String(u8sItemStore_);
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Constructor with required components

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public void Init()
	{
u8sCrossRefID = null;
u8sItemStore = null;
u8sItemStoreID = null;
iLastKnownGlobalRevision = null;
iItemKeyWildcardType = null;
bCountAvailableItemsOnly = null;
iItemLimit = null;
	extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes a client persistence read request. u8sCrossRefID and u8sItemStore are required and
	/// throw Asn1MissingRequiredException if absent. The five tagged fields are optional and are
	/// left null when absent.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer,
	                             bool explicitTagging, int implicitLength)
	{
		int vlen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		// Fields are reset before decoding, so optional fields absent from the input stay null
		// instead of keeping values from an earlier decode of the same object.
		Init();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, vlen);
		IntHolder lenHolder = new IntHolder();

// The components must arrive in declared order. The two required strings both carry universal tag
// 12 (UTF8String), so only their position tells u8sCrossRefID apart from u8sItemStore.
bool seq0_opt0_present = context.MatchElemTag(
  (short) 0, (short) 0, 12, lenHolder, false);
if (seq0_opt0_present)
{
		u8sCrossRefID = new Asn1UTF8String ();
		u8sCrossRefID.Decode (buffer, true, lenHolder.mValue);
} // if
else
{
	throw new Asn1MissingRequiredException(buffer);
}

bool seq0_opt2_present = context.MatchElemTag(
  (short) 0, (short) 0, 12, lenHolder, false);
if (seq0_opt2_present)
{
		u8sItemStore = new Asn1UTF8String ();
		u8sItemStore.Decode (buffer, true, lenHolder.mValue);
} // if
else
{
	throw new Asn1MissingRequiredException(buffer);
}

// The optional fields use context-specific tags [0] to [4] (class 128) with implicit tagging.
// Their content is therefore decoded with explicitTagging false and the length already read by
// MatchElemTag.
bool seq0_opt3_present = context.MatchElemTag(
  (short) 128, (short) 0, 0, lenHolder, true);
if (seq0_opt3_present)
{
		u8sItemStoreID = new Asn1UTF8String ();
		u8sItemStoreID.Decode (buffer, false, lenHolder.mValue);
} // if

bool seq0_opt4_present = context.MatchElemTag(
  (short) 128, (short) 0, 1, lenHolder, true);
if (seq0_opt4_present)
{
		iLastKnownGlobalRevision = new Asn1Integer ();
		iLastKnownGlobalRevision.Decode (buffer, false, lenHolder.mValue);
} // if

bool seq0_opt5_present = context.MatchElemTag(
  (short) 128, (short) 0, 2, lenHolder, true);
if (seq0_opt5_present)
{
		iItemKeyWildcardType = new Asn1Integer ();
		iItemKeyWildcardType.Decode (buffer, false, lenHolder.mValue);
} // if

bool seq0_opt6_present = context.MatchElemTag(
  (short) 128, (short) 0, 3, lenHolder, true);
if (seq0_opt6_present)
{
		bCountAvailableItemsOnly = new Asn1Boolean ();
		bCountAvailableItemsOnly.Decode (buffer, false, lenHolder.mValue);
} // if

bool seq0_opt7_present = context.MatchElemTag(
  (short) 128, (short) 0, 4, lenHolder, true);
if (seq0_opt7_present)
{
		iItemLimit = new Asn1Integer ();
		iItemLimit.Decode (buffer, false, lenHolder.mValue);
} // if

		// Any bytes left in this sequence's length after the known fields are collected as
		// extension components. The loop runs until the sequence's length is used up.
		if(!context.Expired())
		{
Asn1Tag tag = buffer.PeekTag();
// An unknown tag that matches one of this sequence's own component tags means a known field
// arrived after its slot, so the input is rejected with Asn1SeqOrderException rather than being
// taken as an extension.
bool cond0 = tag.Equals((short)0, (short)0, 12) ||
  tag.Equals((short)128, (short)0, 0) ||
  tag.Equals((short)128, (short)0, 1) ||
  tag.Equals((short)128, (short)0, 2) ||
  tag.Equals((short)128, (short)0, 3) ||
  tag.Equals((short)128, (short)0, 4);
if(cond0)
{
	throw new Asn1SeqOrderException();
} // if
						extElem1 = new Asn1OpenExt();
						while(!context.Expired())
						{
							extElem1.DecodeComponent(buffer);
						} // while
		} // if
		else
			extElem1 = null;
		// A length of -9999 marks indefinite-length encoding, which ends with an end-of-contents
		// marker that must be consumed here. Otherwise the next read would start on it.
		if (explicitTagging && vlen == -9999)
		{ // Discard EOC
			MatchTag (buffer, Asn1Tag.EOC);
		}

	} // Decode()

	/// <summary>
	/// Encodes the request and returns the number of bytes written, including the SEQUENCE header
	/// only when explicitTagging is true.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer,
	                                  bool explicitTagging)
	{
		int totalEncodedLen = 0;
int bytesEncoded;

// The BER encode buffer fills from the end backwards, so components are written last-to-first. The
// extension elements go first and u8sCrossRefID goes last, which makes them come out in declared
// order on the wire.
if(extElem1 != null)
{
	bytesEncoded = extElem1.Encode (buffer, false);
	totalEncodedLen += bytesEncoded;
}
if (iItemLimit != null)
{
	bytesEncoded = iItemLimit.Encode(buffer, false);
	totalEncodedLen += bytesEncoded;
	// The tag and length are written after the content because the buffer grows backwards, so the
	// header ends up in front of the bytes it describes. The header size is added to the total
	// separately from the content size.
	totalEncodedLen += buffer.EncodeTagAndLength(
	  (short) 128, (short) 0, 4, bytesEncoded);
} // if
if (bCountAvailableItemsOnly != null)
{
	bytesEncoded = bCountAvailableItemsOnly.Encode(buffer, false);
	totalEncodedLen += bytesEncoded;
	totalEncodedLen += buffer.EncodeTagAndLength(
	  (short) 128, (short) 0, 3, bytesEncoded);
} // if
if (iItemKeyWildcardType != null)
{
	bytesEncoded = iItemKeyWildcardType.Encode(buffer, false);
	totalEncodedLen += bytesEncoded;
	totalEncodedLen += buffer.EncodeTagAndLength(
	  (short) 128, (short) 0, 2, bytesEncoded);
} // if
if (iLastKnownGlobalRevision != null)
{
	bytesEncoded = iLastKnownGlobalRevision.Encode(buffer, false);
	totalEncodedLen += bytesEncoded;
	totalEncodedLen += buffer.EncodeTagAndLength(
	  (short) 128, (short) 0, 1, bytesEncoded);
} // if
if (u8sItemStoreID != null)
{
	bytesEncoded = u8sItemStoreID.Encode(buffer, false);
	totalEncodedLen += bytesEncoded;
	totalEncodedLen += buffer.EncodeTagAndLength(
	  (short) 128, (short) 0, 0, bytesEncoded);
} // if
// The required fields are not null-checked here, so a value built with the default constructor and
// never filled in fails at this point. They are encoded with their own universal UTF8String tag,
// unlike the context-tagged optional fields above.
bytesEncoded = u8sItemStore.Encode(buffer, true);
	totalEncodedLen += bytesEncoded;
bytesEncoded = u8sCrossRefID.Encode(buffer, true);
	totalEncodedLen += bytesEncoded;

		// When the caller asks for explicit tagging, the SEQUENCE header wraps the sum of all
		// component lengths. For example, 20 bytes of content with a one-byte tag and a one-byte
		// length gives a returned total of 22.
		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	/// <summary>
	/// Prints the value in a readable nested form, one level deeper per component. Null fields are
	/// skipped rather than printed as empty.
	/// </summary>
	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
if(u8sCrossRefID != null)
{
	u8sCrossRefID.Print(_out, "u8sCrossRefID", _level+1);
}
if(u8sItemStore != null)
{
	u8sItemStore.Print(_out, "u8sItemStore", _level+1);
}
if(u8sItemStoreID != null)
{
	u8sItemStoreID.Print(_out, "u8sItemStoreID", _level+1);
}
if(iLastKnownGlobalRevision != null)
{
	iLastKnownGlobalRevision.Print(
	  _out, "iLastKnownGlobalRevision", _level+1);
}
if(iItemKeyWildcardType != null)
{
	iItemKeyWildcardType.Print(
	  _out, "iItemKeyWildcardType", _level+1);
}
if(bCountAvailableItemsOnly != null)
{
	bCountAvailableItemsOnly.Print(
	  _out, "bCountAvailableItemsOnly", _level+1);
}
if(iItemLimit != null)
{
	iItemLimit.Print(_out, "iItemLimit", _level+1);
}
if(extElem1 != null)
{
	extElem1.Print(_out, "extElem1", _level+1);
}
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // Print()

} // AsnClientPersistenceReadArgument

/**
	Class {@code AsnClientPersistenceReadResult} is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Type}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceReadResult : Asn1Type
{
	// *************************************************************************
	// Public Instance Fields
	// *************************************************************************

	public Asn1OpenExt extElem1 = null;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	public AsnClientPersistenceReadResult()
		: base()
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Default constructor

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public void Init()
	{
	extElem1 = null;
	} // Init()

	public override void Decode(Asn1BerDecodeBuffer buffer,
	                             bool explicitTagging, int implicitLength)
	{
		int vlen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, vlen);
		IntHolder lenHolder = new IntHolder();

		// The read result declares no components of its own, so everything inside the sequence is
		// kept as extension elements. An empty sequence leaves extElem1 null.
		if(!context.Expired())
		{
						extElem1 = new Asn1OpenExt();
						while(!context.Expired())
						{
							extElem1.DecodeComponent(buffer);
						} // while
		} // if
		else
			extElem1 = null;
		if (explicitTagging && vlen == -9999)
		{ // Discard EOC
			MatchTag (buffer, Asn1Tag.EOC);
		}

	} // Decode()

	/// <summary>
	/// With no extensions and explicit tagging, this writes only an empty SEQUENCE header of two
	/// bytes.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer,
	                                  bool explicitTagging)
	{
		int totalEncodedLen = 0;
int bytesEncoded;

if(extElem1 != null)
{
	bytesEncoded = extElem1.Encode (buffer, false);
	totalEncodedLen += bytesEncoded;
}

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
if(extElem1 != null)
{
	extElem1.Print(_out, "extElem1", _level+1);
}
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // Print()

} // AsnClientPersistenceReadResult

/**
	Class {@code AsnClientPersistenceReadWildcardTypeEnum}
	is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Enumerated}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceReadWildcardTypeEnum :
  Asn1Enumerated
{
	// *************************************************************************
	// Public Constant Fields
	// *************************************************************************

	/**
	    The integer ({@code int}) value of the named number {@code noWildcard}.
	 */
	public const int noWildcard = 0;
	/**
	    The integer ({@code int}) value of the named number {@code prefixKey}.
	 */
	public const int prefixKey = 1;
	/**
	    The integer ({@code int}) value of the named number {@code postfixKey}.
	 */
	public const int postfixKey = 2;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	/**
	   Creates an instance of class {@code AsnClientPersistenceReadWildcardTypeEnum}.
	 */
	public AsnClientPersistenceReadWildcardTypeEnum():
		base()
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // AsnClientPersistenceReadWildcardTypeEnum default constructor

	public AsnClientPersistenceReadWildcardTypeEnum(int value_) : base(value_)
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		base.Decode(buffer, explicitTagging, implicitLength);
	}

	public override int Encode
	   (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// The enumerated content is encoded untagged first, and the ENUMERATED tag is prepended
		// afterwards only when explicit tagging is requested.
		int	totalEncodedLen = base.Encode(buffer, false);

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(_TAG, totalEncodedLen);
		}
		return totalEncodedLen;
	}

	/**
	    Converts an integer ({@code int}) value of this {@code
	    AsnClientPersistenceReadWildcardTypeEnum} object to the corresponding
	    named number string.

	    @return     A named number {@code String} value corresponding to the
	    integer value of this object.
	  */
	public override String ToString()
	{
		// Values outside the named numbers print as "UNDEFINED" instead of failing, so decoded
		// numbers unknown to this list still show up in Print output.
		int value_ = this.mValue;
		switch(value_)
		{
			case noWildcard:
				return "noWildcard";
			case prefixKey:
				return "prefixKey";
			case postfixKey:
				return "postfixKey";
			default:
				return "UNDEFINED";
		} // switch
	} // ToString()

	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	} // Print()
} // AsnClientPersistenceReadWildcardTypeEnum

/**
	Class {@code AsnClientPersistenceResultDetailsEnum}
	is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Enumerated}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceResultDetailsEnum :
  Asn1Enumerated
{
	// *************************************************************************
	// Public Constant Fields
	// *************************************************************************

	/**
	    The integer ({@code int}) value of
	    the named number {@code noerror}.
	 */
	public const int noerror = 0;
	/**
	    The integer ({@code int}) value of
	    the named number {@code itemstoreaccessdenied}.
	 */
	public const int itemstoreaccessdenied = 1;
	/**
	    The integer ({@code int}) value of
	    the named number {@code dataaccessdenied}.
	 */
	public const int dataaccessdenied = 2;
	/**
	    The integer ({@code int}) value of
	    the named number {@code invalidsubscription}.
	 */
	public const int invalidsubscription = 3;
	/**
	    The integer ({@code int}) value of
	    the named number {@code invalidcrossrefid}.
	 */
	public const int invalidcrossrefid = 4;
	/**
	    The integer ({@code int}) value of
	    the named number {@code invalidkey}.
	 */
	public const int invalidkey = 5;
	/**
	    The integer ({@code int}) value of
	    the named number {@code invaliddata}.
	 */
	public const int invaliddata = 6;
	/**
	    The integer ({@code int}) value of
	    the named number {@code clientpersistenceoverload}.
	 */
	public const int clientpersistenceoverload = 7;
	/**
	    The integer ({@code int}) value of
	    the named number {@code databasefail}.
	 */
	public const int databasefail = 8;
	/**
	    The integer ({@code int}) value of
	    the named number {@code revisionoutdated}.
	 */
	public const int revisionoutdated = 9;
	/**
	    The integer ({@code int}) value of
	    the named number {@code clientpersistencedisabled}.
	 */
	public const int clientpersistencedisabled = 99;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	/**
	   Creates an instance of class
	   {@code AsnClientPersistenceResultDetailsEnum}.
	 */
	public AsnClientPersistenceResultDetailsEnum():
		base()
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // AsnClientPersistenceResultDetailsEnum default constructor

	public AsnClientPersistenceResultDetailsEnum(int value_) : base(value_)
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		base.Decode(buffer, explicitTagging, implicitLength);
	}

	public override int Encode
	   (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int	totalEncodedLen = base.Encode(buffer, false);

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(_TAG, totalEncodedLen);
		}
		return totalEncodedLen;
	}

	/**
	    Converts an integer ({@code int}) value of this {@code
	    AsnClientPersistenceResultDetailsEnum} object to the corresponding
	    named number string.

	    @return     A named number {@code String} value corresponding to the
	    integer value of this object.
	  */
	public override String ToString()
	{
		// The codes are not contiguous. clientpersistencedisabled is 99, and values 10 to 98 map
		// to "UNDEFINED".
		int value_ = this.mValue;
		switch(value_)
		{
			case noerror:
				return "noerror";
			case itemstoreaccessdenied:
				return "itemstoreaccessdenied";
			case dataaccessdenied:
				return "dataaccessdenied";
			case invalidsubscription:
				return "invalidsubscription";
			case invalidcrossrefid:
				return "invalidcrossrefid";
			case invalidkey:
				return "invalidkey";
			case invaliddata:
				return "invaliddata";
			case clientpersistenceoverload:
				return "clientpersistenceoverload";
			case databasefail:
				return "databasefail";
			case revisionoutdated:
				return "revisionoutdated";
			case clientpersistencedisabled:
				return "clientpersistencedisabled";
			default:
				return "UNDEFINED";
		} // switch
	} // ToString()

	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	} // Print()
} // AsnClientPersistenceResultDetailsEnum

/**
	Class {@code AsnClientPersistenceSubscribeArgument} is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Type}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceSubscribeArgument : Asn1Type
{
	// *************************************************************************
	// Public Instance Fields
	// *************************************************************************

	/**
	    Specifies a value for the {@code u8sCrossRefId} field.
	 */
	public Asn1UTF8String u8sCrossRefID;
	/**
	    Specifies a value for the {@code iSubscribeType} field.
	 */
	public Asn1Integer iSubscribeType;
	/**
	    Specifies a value for the {@code u8sItemStore} field.
	 */
	public Asn1UTF8String u8sItemStore;
	public Asn1OpenExt extElem1 = null;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	public AsnClientPersistenceSubscribeArgument()
		: base()
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Default constructor

	public AsnClientPersistenceSubscribeArgument(
	                                 Asn1UTF8String u8sCrossRefID_,
	                                 Asn1Integer iSubscribeType_,
	                                 Asn1UTF8String u8sItemStore_)
		: base()
	{
u8sCrossRefID = u8sCrossRefID_;
iSubscribeType = iSubscribeType_;
u8sItemStore = u8sItemStore_;
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	public AsnClientPersistenceSubscribeArgument(
	                                 String u8sCrossRefID_,
	                                 long iSubscribeType_,
	                                 String u8sItemStore_)
		: base()
	{
u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
iSubscribeType = new Asn1Integer(iSubscribeType_);
u8sItemStore = new Asn1UTF8String(u8sItemStore_);
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public void Init()
	{
u8sCrossRefID = null;
iSubscribeType = null;
u8sItemStore = null;
	extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes a subscribe request. Its three components are required, and a missing one throws
	/// Asn1MissingRequiredException before any extension data is read.
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer,
	                             bool explicitTagging, int implicitLength)
	{
		int vlen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, vlen);
		IntHolder lenHolder = new IntHolder();

bool seq0_opt0_present = context.MatchElemTag(
  (short) 0, (short) 0, 12, lenHolder, false);
if (seq0_opt0_present)
{
		u8sCrossRefID = new Asn1UTF8String ();
		u8sCrossRefID.Decode (buffer, true, lenHolder.mValue);
} // if
else
{
	throw new Asn1MissingRequiredException(buffer);
}

// iSubscribeType is carried as a plain INTEGER (universal tag 2), not as the enumerated type
// below. Any integer decodes here, and the subscribe and unsubscribe constants are not checked
// against it.
bool seq0_opt1_present = context.MatchElemTag(
  (short) 0, (short) 0, 2, lenHolder, false);
if (seq0_opt1_present)
{
		iSubscribeType = new Asn1Integer ();
		iSubscribeType.Decode (buffer, true, lenHolder.mValue);
} // if
else
{
	throw new Asn1MissingRequiredException(buffer);
}

bool seq0_opt2_present = context.MatchElemTag(
  (short) 0, (short) 0, 12, lenHolder, false);
if (seq0_opt2_present)
{
		u8sItemStore = new Asn1UTF8String ();
		u8sItemStore.Decode (buffer, true, lenHolder.mValue);
} // if
else
{
	throw new Asn1MissingRequiredException(buffer);
}

		if(!context.Expired())
		{
Asn1Tag tag = buffer.PeekTag();
// Only the two universal tags used by this sequence's own fields count as out-of-order components.
// Any other trailing tag is taken as an extension.
bool cond0 = tag.Equals((short)0, (short)0, 12) ||
  tag.Equals((short)0, (short)0, 2);
if(cond0)
{
	throw new Asn1SeqOrderException();
} // if
						extElem1 = new Asn1OpenExt();
						while(!context.Expired())
						{
							extElem1.DecodeComponent(buffer);
						} // while
		} // if
		else
			extElem1 = null;
		if (explicitTagging && vlen == -9999)
		{ // Discard EOC
			MatchTag (buffer, Asn1Tag.EOC);
		}

	} // Decode()

	public override int Encode(Asn1BerEncodeBuffer buffer,
	                                  bool explicitTagging)
	{
		int totalEncodedLen = 0;
int bytesEncoded;

if(extElem1 != null)
{
	bytesEncoded = extElem1.Encode (buffer, false);
	totalEncodedLen += bytesEncoded;
}
// Written last-to-first for the backward-filling buffer. All three fields are required and are
// encoded without null checks, so each must be set before encoding.
bytesEncoded = u8sItemStore.Encode(buffer, true);
	totalEncodedLen += bytesEncoded;
bytesEncoded = iSubscribeType.Encode(buffer, true);
	totalEncodedLen += bytesEncoded;
bytesEncoded = u8sCrossRefID.Encode(buffer, true);
	totalEncodedLen += bytesEncoded;

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
if(u8sCrossRefID != null)
{
	u8sCrossRefID.Print(_out, "u8sCrossRefID", _level+1);
}
if(iSubscribeType != null)
{
	iSubscribeType.Print(_out, "iSubscribeType", _level+1);
}
if(u8sItemStore != null)
{
	u8sItemStore.Print(_out, "u8sItemStore", _level+1);
}
if(extElem1 != null)
{
	extElem1.Print(_out, "extElem1", _level+1);
}
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // Print()

} // AsnClientPersistenceSubscribeArgument

/**
	Class {@code AsnClientPersistenceSubscribeResult} is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Type}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceSubscribeResult : Asn1Type
{
	// *************************************************************************
	// Public Instance Fields
	// *************************************************************************

	public Asn1OpenExt extElem1 = null;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	public AsnClientPersistenceSubscribeResult()
		: base()
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Default constructor

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public void Init()
	{
	extElem1 = null;
	} // Init()

	public override void Decode(Asn1BerDecodeBuffer buffer,
	                             bool explicitTagging, int implicitLength)
	{
		int vlen = explicitTagging ?
			MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext context =
			new Asn1BerDecodeContext (buffer, vlen);
		IntHolder lenHolder = new IntHolder();

		// As with the read result, the whole body is treated as extension elements. A zero-length
		// body leaves extElem1 null.
		if(!context.Expired())
		{
						extElem1 = new Asn1OpenExt();
						while(!context.Expired())
						{
							extElem1.DecodeComponent(buffer);
						} // while
		} // if
		else
			extElem1 = null;
		if (explicitTagging && vlen == -9999)
		{ // Discard EOC
			MatchTag (buffer, Asn1Tag.EOC);
		}

	} // Decode()

	public override int Encode(Asn1BerEncodeBuffer buffer,
	                                  bool explicitTagging)
	{
		int totalEncodedLen = 0;
int bytesEncoded;

if(extElem1 != null)
{
	bytesEncoded = extElem1.Encode (buffer, false);
	totalEncodedLen += bytesEncoded;
}

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
if(extElem1 != null)
{
	extElem1.Print(_out, "extElem1", _level+1);
}
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // Print()

} // AsnClientPersistenceSubscribeResult

/**
	Class {@code AsnClientPersistenceSubscribeTypeEnum}
	is derived from
	{@link Com.Garlabex.Asn1.Runtime.Asn1Enumerated}.
 */
//--------------------------------------
[System.Runtime.InteropServices.ComVisible(false)]
public class AsnClientPersistenceSubscribeTypeEnum :
  Asn1Enumerated
{
	// *************************************************************************
	// Public Constant Fields
	// *************************************************************************

	/**
	    The integer ({@code int}) value of
	    the named number {@code subscribe}.
	 */
	public const int subscribe = 1;
	/**
	    The integer ({@code int}) value of
	    the named number {@code unsubscribe}.
	 */
	public const int unsubscribe = 2;

	// *************************************************************************
	// Constructor methods
	// *************************************************************************

	/**
	   Creates an instance of class
	   {@code AsnClientPersistenceSubscribeTypeEnum}.
	 */
	public AsnClientPersistenceSubscribeTypeEnum():
		base()
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // AsnClientPersistenceSubscribeTypeEnum default constructor

	public AsnClientPersistenceSubscribeTypeEnum(int value_) : base(value_)
	{
SetKey(_UC_Server_Access_Protocol_ClientPersistenceValues._rtkey);
	} // Primitive value constructor

	// *************************************************************************
	// Instance Methods
	// *************************************************************************

	public override void Decode
	  (Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		base.Decode(buffer, explicitTagging, implicitLength);
	}

	public override int Encode
	   (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int	totalEncodedLen = base.Encode(buffer, false);

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength
				(_TAG, totalEncodedLen);
		}
		return totalEncodedLen;
	}

	/**
	    Converts an integer ({@code int}) value of this {@code
	    AsnClientPersistenceSubscribeTypeEnum} object to the corresponding
	    named number string.

	    @return     A named number {@code String} value corresponding to the
	    integer value of this object.
	  */
	public override String ToString()
	{
		int value_ = this.mValue;
		switch(value_)
		{
			// The named values start at 1, so 0 has no name and prints as "UNDEFINED".
			case subscribe:
				return "subscribe";
			case unsubscribe:
				return "unsubscribe";
			default:
				return "UNDEFINED";
		} // switch
	} // ToString()

	public override void Print(TextWriter _out, System.String _varName,
	                         int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " = " + ToString());
	} // Print()
} // AsnClientPersistenceSubscribeTypeEnum

} // BradaZa
