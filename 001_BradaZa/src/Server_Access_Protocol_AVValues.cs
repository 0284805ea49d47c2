/*
 * Defines BER decoding, encoding and printing for a set of ASN.1 types: two extensible SEQUENCE
 * types, each of two strings and an integer, a CHOICE between a UTF8 string and a nested
 * AsnAVCallAndConnectionID, a two-field SEQUENCE, and a SEQUENCE OF that SEQUENCE. Decode reads
 * components in declared order, using an Asn1BerDecodeContext to know where the enclosing length
 * ends. Encode writes components last to first and adds the tag and length after the content, so
 * the byte count is known when the header is written. Every constructor passes the same shared key
 * to SetKey.
 */
using System;
using System.IO;
using System.Collections;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// SEQUENCE of two OCTET STRINGs and an INTEGER, all required, followed by an extension area;
/// decoded values land in the public fields at the bottom of the class.
/// </summary>
public class AsnAVCallMessageICE : Asn1Type
{
	public AsnAVCallMessageICE()
	{
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	/// <summary>
	/// Stores the given field objects as they are; the byte[]/long overload below wraps raw values
	/// instead.
	/// </summary>
	public AsnAVCallMessageICE(Asn1OctetString candidate_, 
		Asn1OctetString sdpMid_,
		Asn1Integer sdpMLineIndex_
		)
	{
		candidate = candidate_;
		sdpMid = sdpMid_;
		sdpMLineIndex = sdpMLineIndex_;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallMessageICE(byte[] candidate_, 
		byte[] sdpMid_,
		long sdpMLineIndex_
		)
	{
		candidate = new Asn1OctetString(candidate_);
		sdpMid = new Asn1OctetString(sdpMid_);
		sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}


	/// <summary>
	/// Initialize
	/// </summary>
	public void Init()
	{
		// Clears every field, including the extension, so a reused instance keeps nothing from an
		// earlier decode; Decode calls this before reading.
		candidate = null;
		sdpMid = null;
		sdpMLineIndex = null;
		extElem1 = null;
	}

    /// <summary>
    /// Decode
    /// </summary>
    public override  void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
		// With explicit tagging the SEQUENCE tag is read here and its length returned; otherwise
		// the caller has already consumed the tag and passes the length in. Either value may be
		// Asn1Const.Indefinite.
		int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);

		IntHolder l = new IntHolder();
		// Fields must appear in declared order: universal tag 4 (OCTET STRING) for candidate, tag
		// 4 again for sdpMid, then tag 2 (INTEGER). The first mismatch throws, so one missing
		// required field fails the whole decode.
		if (context.MatchElemTag(0x00, 0x00, 4, l, false))
		{
			candidate = new Asn1OctetString();
			candidate.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag(0x00, 0x00, 4, l, false))
		{
			sdpMid = new Asn1OctetString();
			sdpMid.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag(0x00, 0x00, 2, l, false))
		{
			sdpMLineIndex = new Asn1Integer();
			sdpMLineIndex.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		// Anything left inside the enclosing length after the three required fields is either a
		// misplaced known field or an extension addition.
		if (!context.Expired())
		{
			// Check if any elements out-of-order as required
		if (buffer.PeekTag().Equals(0x00, 0x00, 4) ||
		 buffer.PeekTag().Equals(0x00, 0x00, 2))
		{
			// An OCTET STRING or INTEGER tag here means a known field appeared again or out of
			// order, and it is rejected instead of being taken as an extension.
			throw new Asn1SeqOrderException();
		}
		// Remaining components are kept opaquely, one per DecodeComponent call, until the context
		// length is used up, so added components survive a decode and are written back by Encode.
		extElem1 = new Asn1OpenExt();
		while (!context.Expired())
		{
			extElem1.DecodeComponent(buffer);
		}
		 }
		else
		{
			extElem1 = null;
		}

		// An indefinite-length SEQUENCE ends with an end-of-contents marker, which must be
		// consumed so the buffer is left just after this value.
		if (explicitTagging && total==Asn1Const.Indefinite)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

    /// <summary>
    /// Encode
    /// </summary>
    public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
		// The buffer is filled from the back, so components are written in reverse: the extension
		// first, then sdpMLineIndex, sdpMid and candidate. Swapping these steps would swap the
		// bytes on the wire. Required fields are used without null checks and must be set.
		int totalBytes = 0;
		int encodedBytes;

		if (extElem1 != null)
		{
			// false: the extension bytes are written as they are, with no extra tag around them.
			encodedBytes = extElem1.Encode(buffer, false);
			totalBytes += encodedBytes;
		}


		encodedBytes = sdpMLineIndex.Encode(buffer, true);
		totalBytes += encodedBytes;

		encodedBytes = sdpMid.Encode(buffer, true);
		totalBytes += encodedBytes;

		encodedBytes = candidate.Encode(buffer, true);
		totalBytes += encodedBytes;

		if (explicitTagging)
		{
			// The header comes last because its length is the content size. Example: 20 content
			// bytes get a one-byte SEQUENCE tag and a one-byte short-form length, so 22 is
			// returned.
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}


		return totalBytes;
	}

	/// <summary>
	/// Print contents in a human-readable form
	/// </summary>
	public override  void Print(TextWriter _out, String _varName, int _level)
	{
		// The null checks let a partly filled or freshly Init-ed instance be printed; nested
		// values are indented one level deeper.
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(candidate != null) candidate.Print(_out, "candidate", _level+1);
		if(sdpMid != null) sdpMid.Print(_out, "sdpMid", _level+1);
		if(sdpMLineIndex != null) sdpMLineIndex.Print(_out, "sdpMLineIndex", _level+1);
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		Indent(_out, _level); _out.WriteLine("}");
	}

public Asn1OctetString candidate;
public Asn1OctetString sdpMid;
public Asn1Integer sdpMLineIndex;
/// <summary>
/// Stays null unless Decode found extension components or a caller sets it; Encode skips it while
/// null.
/// </summary>
public Asn1OpenExt extElem1 = null;

}


/// <summary>
/// Same layout and rules as AsnAVCallMessageICE, except that both strings are UTF8String (universal
/// tag 12) instead of OCTET STRING.
/// </summary>
public class AsnAVCallMessageICEEx : Asn1Type
{
	public AsnAVCallMessageICEEx()
	{
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallMessageICEEx(Asn1UTF8String candidate_, 
		Asn1UTF8String sdpMid_,
		Asn1Integer sdpMLineIndex_
		)
	{
		candidate = candidate_;
		sdpMid = sdpMid_;
		sdpMLineIndex = sdpMLineIndex_;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallMessageICEEx(string candidate_, 
		string sdpMid_,
		long sdpMLineIndex_
		)
	{
		candidate = new Asn1UTF8String(candidate_);
		sdpMid = new Asn1UTF8String(sdpMid_);
		sdpMLineIndex = new Asn1Integer(sdpMLineIndex_);
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}


	/// <summary>
	/// Initialize
	/// </summary>
	public void Init()
	{
		candidate = null;
		sdpMid = null;
		sdpMLineIndex = null;
		extElem1 = null;
	}

    /// <summary>
    /// Decode
    /// </summary>
    public override  void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
		int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);

		IntHolder l = new IntHolder();
		// The required order is tag 12, tag 12, then tag 2; a mismatch at any step throws
		// Asn1MissingRequiredException.
		if (context.MatchElemTag(0x00, 0x00, 12, l, false))
		{
			candidate = new Asn1UTF8String();
			candidate.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag(0x00, 0x00, 12, l, false))
		{
			sdpMid = new Asn1UTF8String();
			sdpMid.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag(0x00, 0x00, 2, l, false))
		{
			sdpMLineIndex = new Asn1Integer();
			sdpMLineIndex.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (!context.Expired())
		{
			// Check if any elements out-of-order as required
		if (buffer.PeekTag().Equals(0x00, 0x00, 12) ||
		 buffer.PeekTag().Equals(0x00, 0x00, 2))
		{
			// Same out-of-order rule as the OCTET STRING variant, with tag 12 in place of tag 4.
			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!context.Expired())
		{
			extElem1.DecodeComponent(buffer);
		}
		 }
		else
		{
			extElem1 = null;
		}

		if (explicitTagging && total==Asn1Const.Indefinite)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

    /// <summary>
    /// Encode
    /// </summary>
    public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
		int totalBytes = 0;
		int encodedBytes;

		if (extElem1 != null)
		{
			encodedBytes = extElem1.Encode(buffer, false);
			totalBytes += encodedBytes;
		}


		// Reverse of Decode's candidate, sdpMid, sdpMLineIndex order, because the buffer is filled
		// from the back.
		encodedBytes = sdpMLineIndex.Encode(buffer, true);
		totalBytes += encodedBytes;

		encodedBytes = sdpMid.Encode(buffer, true);
		totalBytes += encodedBytes;

		encodedBytes = candidate.Encode(buffer, true);
		totalBytes += encodedBytes;

		if (explicitTagging)
		{
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}


		return totalBytes;
	}

	/// <summary>
	/// Print contents in a human-readable form
	/// </summary>
	public override  void Print(TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(candidate != null) candidate.Print(_out, "candidate", _level+1);
		if(sdpMid != null) sdpMid.Print(_out, "sdpMid", _level+1);
		if(sdpMLineIndex != null) sdpMLineIndex.Print(_out, "sdpMLineIndex", _level+1);
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		Indent(_out, _level); _out.WriteLine("}");
	}

public Asn1UTF8String candidate;
public Asn1UTF8String sdpMid;
public Asn1Integer sdpMLineIndex;
public Asn1OpenExt extElem1 = null;

}


/// <summary>
/// CHOICE whose two alternatives are told apart only by context tag: [0] primitive for a UTF8
/// string, [1] constructed for an AsnAVCallAndConnectionID. The selected ID and element are kept by
/// the Asn1Choice base.
/// </summary>
public class AsnAVCallOrConnection : Asn1Choice
{

	/// <summary>
	/// Choice IDs stored by SetElement and tested by ElemName and Encode; any other value counts as
	/// no alternative chosen.
	/// </summary>
	public const byte _U8SCALLID = 1;
	public const byte _CONNECTIONID = 2;
	public AsnAVCallOrConnection()
	{
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallOrConnection(byte choiceId_, Asn1Type element_)
	{
		SetElement(choiceId_, element_);
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

    /// <summary>
    /// Name Print uses for the selected alternative; it is "UNDEFINED" when none is set.
    /// </summary>
    public override String ElemName
    {
        get
        {
            switch(choiceID)
	        {
		        case _U8SCALLID:
            		return "u8sCallID";
		        case _CONNECTIONID:
            		return "connectionID";
                default:
                    return "UNDEFINED";
		    }
        }
    }

	public void Set_u8sCallID(Asn1UTF8String value)
	{
		SetElement(_U8SCALLID, value);
	}

	public void Set_connectionID(AsnAVCallAndConnectionID value)
	{
		SetElement(_CONNECTIONID, value);
	}

	/// <summary>
	/// Decode
	/// </summary>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		// The choice has no tag of its own; the tag read next belongs to the alternative, so
		// explicitTagging does not change what is read.
		int total = implicitLength;

		Asn1Tag tag = new Asn1Tag();
		buffer.Mark();
		int l = buffer.DecodeTagAndLength(tag);
		// 0x80 is the context class and 0x20 the constructed flag. [0] must be primitive and [1]
		// constructed, so a constructed [0], or any other tag, ends in the exception below.
		if (tag.Equals(0x80, 0x00, 0))
		{
			Asn1UTF8String lv = new Asn1UTF8String();
			SetElement(_U8SCALLID, lv);
			// Implicit tagging: the alternative is decoded with explicitTagging false, using the
			// length already taken from the context tag.
			element.Decode(buffer, false, l);
		}
		else if (tag.Equals(0x80, 0x20, 1))
		{
			AsnAVCallAndConnectionID lv = new AsnAVCallAndConnectionID();
			SetElement(_CONNECTIONID, lv);
			element.Decode(buffer, false, l);
			// Only the constructed alternative can use indefinite length, so only it needs its
			// end-of-contents marker consumed.
			if ( l == Asn1Const.Indefinite )
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		else
		{
			throw new Asn1InvalidChoiceOptionException(buffer, tag);
		}
	}

	/// <summary>
	/// Encode
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		// Content is written first and the context tag with its length after it, to suit the
		// back-filled buffer. Example: a 5-byte string gives 5 plus 2 header bytes, so 7 is
		// returned. explicitTagging is not consulted.
		int totalBytes = 0, l;

		switch (choiceID)
		{
		 case _U8SCALLID: {
			Asn1UTF8String lv = (Asn1UTF8String)GetElement();
			l = lv.Encode(buffer, false);
			totalBytes += l;
			totalBytes += buffer.EncodeTagAndLength(0x80, 0x00, 0, l);
			break;
			 }
		 case _CONNECTIONID: {
			AsnAVCallAndConnectionID lv = (AsnAVCallAndConnectionID)GetElement();
			l = lv.Encode(buffer, false);
			totalBytes += l;
			totalBytes += buffer.EncodeTagAndLength(0x80, 0x20, 1, l);
			break;
			 }
		 default:
			// Reached when no alternative has been selected; it throws before anything is written.
			throw new Asn1InvalidChoiceOptionException();
		}

		return totalBytes;
	}

	/// <summary>
	/// Print contents in a human-readable form.
	/// </summary>
	public override void Print(TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Prints only the chosen alternative under its ElemName; an unset choice prints empty
		// braces.
		if (element != null)
		{
			element.Print(_out, ElemName, _level+1);
		}

		Indent(_out, _level); _out.WriteLine("}");
	}
}


/// <summary>
/// SEQUENCE of a UTF8String endpointID and an INTEGER endPointState, both required, plus an
/// extension area, with the same decode and encode rules as the message types above.
/// </summary>
public class AsnAVCallParty : Asn1Type
{
	public AsnAVCallParty()
	{
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallParty(Asn1UTF8String endpointID_, 
		Asn1Integer endPointState_
		)
	{
		endpointID = endpointID_;
		endPointState = endPointState_;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallParty(string endpointID_, 
		long endPointState_
		)
	{
		endpointID = new Asn1UTF8String(endpointID_);
		endPointState = new Asn1Integer(endPointState_);
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}


	/// <summary>
	/// Initialize
	/// </summary>
	public void Init()
	{
		endpointID = null;
		endPointState = null;
		extElem1 = null;
	}

    /// <summary>
    /// Decode
    /// </summary>
    public override  void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
		int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);

		IntHolder l = new IntHolder();
		// endpointID (tag 12) must come before endPointState (tag 2); either one missing throws.
		if (context.MatchElemTag(0x00, 0x00, 12, l, false))
		{
			endpointID = new Asn1UTF8String();
			endpointID.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (context.MatchElemTag(0x00, 0x00, 2, l, false))
		{
			endPointState = new Asn1Integer();
			endPointState.Decode(buffer, true, l.mValue);
		}
		else
		{
			throw new Asn1MissingRequiredException(buffer);
		}

		if (!context.Expired())
		{
			// Check if any elements out-of-order as required
		if (buffer.PeekTag().Equals(0x00, 0x00, 12) ||
		 buffer.PeekTag().Equals(0x00, 0x00, 2))
		{
			throw new Asn1SeqOrderException();
		}
		extElem1 = new Asn1OpenExt();
		while (!context.Expired())
		{
			extElem1.DecodeComponent(buffer);
		}
		 }
		else
		{
			extElem1 = null;
		}

		if (explicitTagging && total==Asn1Const.Indefinite)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

    /// <summary>
    /// Encode
    /// </summary>
    public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
		int totalBytes = 0;
		int encodedBytes;

		if (extElem1 != null)
		{
			encodedBytes = extElem1.Encode(buffer, false);
			totalBytes += encodedBytes;
		}


		// endPointState is written before endpointID so that endpointID comes first in the
		// finished output.
		encodedBytes = endPointState.Encode(buffer, true);
		totalBytes += encodedBytes;

		encodedBytes = endpointID.Encode(buffer, true);
		totalBytes += encodedBytes;

		if (explicitTagging)
		{
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}


		return totalBytes;
	}

	/// <summary>
	/// Print contents in a human-readable form
	/// </summary>
	public override  void Print(TextWriter _out, String _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if(endpointID != null) endpointID.Print(_out, "endpointID", _level+1);
		if(endPointState != null) endPointState.Print(_out, "endPointState", _level+1);
		if(extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);

		Indent(_out, _level); _out.WriteLine("}");
	}

public Asn1UTF8String endpointID;
public Asn1Integer endPointState;
public Asn1OpenExt extElem1 = null;

}


/// <summary>
/// SEQUENCE OF AsnAVCallParty held as a plain array; Decode replaces the array and Encode writes
/// every entry.
/// </summary>
public class AsnAVCallPartyList : Asn1Type
{
	public AsnAVCallParty[] elements;

	public AsnAVCallPartyList()
	{
		elements=null;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	/// <summary>
	/// Allocates numRecords empty slots, all of which must be filled before Encode, which calls
	/// each entry.
	/// </summary>
	public AsnAVCallPartyList(int numRecords)
	{
		elements=new AsnAVCallParty[numRecords];
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

	public AsnAVCallPartyList(AsnAVCallParty[] elements_)
	{
		elements=elements_;
		SetKey(_UC_Server_Access_Protocol_AVValues._rtkey);
	}

    /// <summary>
    /// Decode
    /// </summary>
    public override  void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
    {
		int total = explicitTagging?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
		ArrayList vec = new ArrayList();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, total);
		AsnAVCallParty element;
		int decodedLength = 0;
		// Reads parties until the context's length is used up; empty content gives a zero-length
		// array, not null.
		while (!context.Expired())
		{
			element = new AsnAVCallParty();
			// Each party reads its own SEQUENCE tag and length, so decodedLength, which stays 0,
			// only fills the parameter and is not read.
			element.Decode(buffer, true, decodedLength);
			vec.Add(element);
			
		}

		// The ArrayList is copied into a typed array of exactly the decoded count.
		elements = new AsnAVCallParty[vec.Count];
		object[] o = elements;
		Asn1Util.ToArray(vec, o);

		if (explicitTagging && total==Asn1Const.Indefinite)
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

    /// <summary>
    /// Encode
    /// </summary>
    public override  int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
    {
		int totalBytes = 0;
		int encodedBytes;
		// Entries are encoded last to first so that they come out in array order in the
		// back-filled buffer; elements and every entry must be non-null.
		for (int i = elements.Length-1; i>=0; i--)
		{
			encodedBytes = elements[i].Encode(buffer, true);
			totalBytes += encodedBytes;
		}

		if (explicitTagging)
		{
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}


		return totalBytes;
	}

    /// <summary>
    /// Print contents in a human-readable form
    /// </summary>
    public override  void Print(TextWriter _out, String _varName, int _level)
    {
	// Each entry prints at the same level under name[i], such as parties[0] and parties[1], with
	// no enclosing braces; a null array prints nothing.
	if (elements != null)
	{
		for (int i = 0; i < elements.Length; i++)
		{
			String elemName = _varName+"["+i+"]";
			elements[i].Print(_out, elemName, _level);
		}
	}
    }
}
}
