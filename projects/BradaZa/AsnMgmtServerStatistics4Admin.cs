/*
 * Reads, writes and prints one BER SEQUENCE of six required root fields (five UTF8Strings and one
 * INTEGER) followed by optional extension elements. The class is also the element type decoded and
 * encoded by AsnMgmtServerStatistics4AdminList. Decode resets the fields with Init and then
 * matches each root element strictly in schema order. Encode writes the same fields in reverse
 * onto the backward-filling buffer. Every root field must be non-null before Encode, which
 * dereferences each one without checking.
 */
namespace BradaZa
{
using System;

using Com.Garlabex.Asn1.Runtime;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class AsnMgmtServerStatistics4Admin : Asn1Type
{
	public Asn1UTF8String u8sService;

	public Asn1UTF8String u8sServiceUIName;

	public Asn1Integer iServiceState;

	public Asn1UTF8String u8sActive;

	public Asn1UTF8String u8sCount;

	public Asn1UTF8String u8sLicenses;

	public Asn1OpenExt extElem1;

	public AsnMgmtServerStatistics4Admin() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// Stores the given wrapper objects as they are. Any left null here must be assigned before
	/// Encode.
	/// </summary>
	public AsnMgmtServerStatistics4Admin(Asn1UTF8String u8sService_, Asn1UTF8String u8sServiceUIName_, Asn1Integer iServiceState_, Asn1UTF8String u8sActive_, Asn1UTF8String u8sCount_, Asn1UTF8String u8sLicenses_) {
		u8sService = u8sService_;
		u8sServiceUIName = u8sServiceUIName_;
		iServiceState = iServiceState_;
		u8sActive = u8sActive_;
		u8sCount = u8sCount_;
		u8sLicenses = u8sLicenses_;

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	/// <summary>
	/// The state arrives as a long and is wrapped in Asn1Integer; the five text values are wrapped
	/// in Asn1UTF8String.
	/// </summary>
	public AsnMgmtServerStatistics4Admin(String u8sService_, String u8sServiceUIName_, long iServiceState_, String u8sActive_, String u8sCount_, String u8sLicenses_) {
		u8sService = new Asn1UTF8String(u8sService_);
		u8sServiceUIName = new Asn1UTF8String(u8sServiceUIName_);
		iServiceState = new Asn1Integer(iServiceState_);
		u8sActive = new Asn1UTF8String(u8sActive_);
		u8sCount = new Asn1UTF8String(u8sCount_);
		u8sLicenses = new Asn1UTF8String(u8sLicenses_);

		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Nulls every field so that Decode starts from an empty object. Fields that decoding does not
	/// reach stay null if it throws part way.
	/// </summary>
	public void Init() 
	{
		u8sService = null;
		u8sServiceUIName = null;
		iServiceState = null;
		u8sActive = null;
		u8sCount = null;
		u8sLicenses = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
	{
		int bufLen;
		if (explicitTagging) 
		{
			bufLen = MatchTag(buffer, Asn1Tag.SEQUENCE);
		}
		else 
		{
			bufLen = implicitLength;
		}
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, bufLen);
		IntHolder lenHolder = new IntHolder();

		// Five of the six root fields share UTF8String tag 12, so they are assigned only by
		// position. These blocks must stay in the same order as the fields in Encode, read
		// backwards, or values land in the wrong fields.
		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sService = new Asn1UTF8String();
			u8sService.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sServiceUIName = new Asn1UTF8String();
			u8sServiceUIName.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		// Universal tag 2 is INTEGER. It must come third, between the two leading strings and the
		// three trailing ones.
		if (context.MatchElemTag(0, 0, 2, lenHolder, false)) 
		{
			iServiceState = new Asn1Integer();
			iServiceState.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sActive = new Asn1UTF8String();
			u8sActive.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sCount = new Asn1UTF8String();
			u8sCount.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (context.MatchElemTag(0, 0, 12, lenHolder, false)) 
		{
			u8sLicenses = new Asn1UTF8String();
			u8sLicenses.Decode(buffer, true, lenHolder.mValue);
		}
		else 
		{
			throw new Asn1MissingRequiredException(buffer); 
		}

		if (!context.Expired()) 
		{
			Asn1Tag tag;
			tag = buffer.PeekTag();
			// After the root fields, a further UTF8String or INTEGER would repeat a root element
			// and throws Asn1SeqOrderException. Any other tag starts the extension, which takes
			// everything up to the end of the sequence.
			if (tag.Equals((short)0, (short)0, 12)||tag.Equals((short)0, (short)0, 2)) 
			{
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();
			while (! context.Expired()) 
	             {
				extElem1.DecodeComponent(buffer);
			}
		}
		else 
		{
			extElem1 = null;
		}

		// Reads the closing end-of-contents marker when the outer tag used indefinite length, so
		// the next element in the enclosing list starts at the right byte.
		if (explicitTagging && bufLen == Asn1Type.INDEFINITE_LENGTH) 
		{
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Written back to front because the encode buffer grows towards the start: extension,
	/// licenses, count, active, state, UI name, service. The bytes then read in the same order
	/// Decode matches them. The returned total counts every component plus the optional SEQUENCE
	/// header.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) 
	{
		int totalBytes = 0;
		int len;

		if (null != extElem1) 
		{
			len = extElem1.Encode(buffer, false);
			totalBytes += len;
		}

		len = u8sLicenses.Encode(buffer, true);
		totalBytes += len;

		len = u8sCount.Encode(buffer, true);
		totalBytes += len;

		len = u8sActive.Encode(buffer, true);
		totalBytes += len;

		len = iServiceState.Encode(buffer, true);
		totalBytes += len;

		len = u8sServiceUIName.Encode(buffer, true);
		totalBytes += len;

		len = u8sService.Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) 
		{
			totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
		}

		return totalBytes;
	}

	/// <summary>
	/// Each non-null field is printed one level deeper than the braces, and null fields are left
	/// out.
	/// </summary>
	public override void Print(System.IO.TextWriter _out, String _varName, int _level) 
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		if (u8sService != null) 
		{
			u8sService.Print(_out, "u8sService", _level + 1);
		}

		if (u8sServiceUIName != null) 
		{
			u8sServiceUIName.Print(_out, "u8sServiceUIName", _level + 1);
		}

		if (iServiceState != null) 
		{
			iServiceState.Print(_out, "iServiceState", _level + 1);
		}

		if (u8sActive != null) 
		{
			u8sActive.Print(_out, "u8sActive", _level + 1);
		}

		if (u8sCount != null) 
		{
			u8sCount.Print(_out, "u8sCount", _level + 1);
		}

		if (u8sLicenses != null) 
		{
			u8sLicenses.Print(_out, "u8sLicenses", _level + 1);
		}

		if (extElem1 != null) 
		{
			extElem1.Print(_out, "extElem1", _level + 1);
		}

		Indent(_out, _level); _out.WriteLine("}");
	}
}



} // End of namespace BradaZa
