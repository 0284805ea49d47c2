/*
 * Maps a BER SEQUENCE of five UTF-8 strings and one integer, in a fixed order, onto public fields,
 * and maps a SEQUENCE OF such records onto an array. Decode clears the object, reads each field in
 * order and throws as soon as one is absent. It then stores any trailing elements in an open
 * extension. Encode writes the extension and then the fields last to first into a buffer that
 * fills back to front, finishing with the SEQUENCE header. The list type repeats that scheme for
 * each element, and both types print an indented dump that skips null values.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
/// <summary>
/// All six named fields are required when decoding and must be non-null before Encode.
/// </summary>
public class AsnConfigurationManagerConfigurationOpStatus : Asn1Type {
	public Asn1UTF8String u8sKey;
	public Asn1UTF8String u8sOpName;
	public Asn1UTF8String u8sAdditionalInfo;
	public Asn1UTF8String u8sHomeServer;
	public Asn1Integer iStatus;
	public Asn1UTF8String u8sStatus;
	/// <summary>
	/// Receives any components after u8sStatus, so later additions pass through a decode and
	/// re-encode; it is null when none are present.
	/// </summary>
	public Asn1OpenExt extElem1;

	public AsnConfigurationManagerConfigurationOpStatus()
	{
		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public AsnConfigurationManagerConfigurationOpStatus
	(Asn1UTF8String u8sKey_,
	Asn1UTF8String u8sOpName_,
	Asn1UTF8String u8sAdditionalInfo_,
	Asn1UTF8String u8sHomeServer_,
	Asn1Integer iStatus_,
	Asn1UTF8String u8sStatus_)
	{
		u8sKey = u8sKey_;
		u8sOpName = u8sOpName_;
		u8sAdditionalInfo = u8sAdditionalInfo_;
		u8sHomeServer = u8sHomeServer_;
		iStatus = iStatus_;
		u8sStatus = u8sStatus_;
		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	/// <summary>
	/// Converts plain values into their ASN.1 wrappers; extElem1 is left null.
	/// </summary>
	public AsnConfigurationManagerConfigurationOpStatus
	(string u8sKey_,
	string u8sOpName_,
	string u8sAdditionalInfo_,
	string u8sHomeServer_,
	long iStatus_,
	string u8sStatus_)
	{
		u8sKey = new Asn1UTF8String(u8sKey_);
		u8sOpName = new Asn1UTF8String(u8sOpName_);
		u8sAdditionalInfo = new Asn1UTF8String(u8sAdditionalInfo_);
		u8sHomeServer = new Asn1UTF8String(u8sHomeServer_);
		iStatus = new Asn1Integer(iStatus_);
		u8sStatus = new Asn1UTF8String(u8sStatus_);
		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	/// <summary>
	/// Decode calls this first, so no field or extension from an earlier decode survives.
	/// </summary>
	public void Init ()
	{
		u8sKey = null;
		u8sOpName = null;
		u8sAdditionalInfo = null;
		u8sHomeServer = null;
		iStatus = null;
		u8sStatus = null;
		extElem1 = null;
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int bufInitPos;
		bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init ();
		Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
		IntHolder tagLenValues = new IntHolder ();
		// The first four fields are all UTF8String (tag 12) in a row, so only their position tells
		// them apart; a missing field throws Asn1MissingRequiredException. For example, three
		// strings followed by an INTEGER fail at u8sHomeServer, because tag 2 does not match.
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sKey = new Asn1UTF8String ();
			u8sKey.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sOpName = new Asn1UTF8String ();
			u8sOpName.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sAdditionalInfo = new Asn1UTF8String ();
			u8sAdditionalInfo.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sHomeServer = new Asn1UTF8String ();
			u8sHomeServer.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		// iStatus is the only INTEGER (tag 2), and it sits between the fourth and fifth strings.
		if (seqContext.MatchElemTag (0, 0, 2, tagLenValues)) {
			iStatus = new Asn1Integer ();
			iStatus.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		if (seqContext.MatchElemTag (0, 0, 12, tagLenValues)) {
			u8sStatus = new Asn1UTF8String ();
			u8sStatus.Decode (buffer, true, tagLenValues.mValue);
		} else
			throw new Asn1MissingRequiredException (buffer);
		// Leftover content is treated as extension data unless it starts with a UTF8String or
		// INTEGER tag, which would be a misplaced root field and throws Asn1SeqOrderException.
		if (!seqContext.Expired ()) {
			Asn1Tag tmpTag = buffer.PeekTag ();
			if ( (tmpTag.Equals ((short)0,(short)0,12) || tmpTag.Equals ((short)0,(short)0,2)) ) {
				throw new Asn1SeqOrderException ();
			}
			// All remaining components go into the one open-extension holder until the sequence
			// content ends.
			extElem1 = new Asn1OpenExt ();
			while (!seqContext.Expired ())
				extElem1.DecodeComponent (buffer);
			}
		else
			extElem1 = null;
		if (explicitTagging && bufInitPos == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // Decode

	/// <summary>
	/// Returns the bytes written. Because the buffer fills back to front, the extension is written
	/// first and u8sKey last, giving declared order on the wire.
	/// </summary>
	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int bytesEncoded = 0;
		if (extElem1 != null) {
			bytesEncoded += extElem1.Encode (buffer, false);
		}

		int len;
		len = u8sStatus.Encode (buffer, true);
		bytesEncoded += len;

		len = iStatus.Encode (buffer, true);
		bytesEncoded += len;

		len = u8sHomeServer.Encode (buffer, true);
		bytesEncoded += len;

		len = u8sAdditionalInfo.Encode (buffer, true);
		bytesEncoded += len;

		len = u8sOpName.Encode (buffer, true);
		bytesEncoded += len;

		len = u8sKey.Encode (buffer, true);
		bytesEncoded += len;

		// The header comes after the contents in code because its length needs their size; it is
		// added only with explicit tagging, and otherwise the bare contents are returned.
		if (explicitTagging) {
			bytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, bytesEncoded);
		}

		return bytesEncoded;
	} // Encode

	/// <summary>
	/// Each non-null child prints one level deeper, between the braces.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level)
	{
		Indent (_out, _level);
		_out.WriteLine (_varName + " {");
		if (u8sKey != null) u8sKey.Print (_out, "u8sKey", _level + 1);
		if (u8sOpName != null) u8sOpName.Print (_out, "u8sOpName", _level + 1);
		if (u8sAdditionalInfo != null) u8sAdditionalInfo.Print (_out, "u8sAdditionalInfo", _level + 1);
		if (u8sHomeServer != null) u8sHomeServer.Print (_out, "u8sHomeServer", _level + 1);
		if (iStatus != null) iStatus.Print (_out, "iStatus", _level + 1);
		if (u8sStatus != null) u8sStatus.Print (_out, "u8sStatus", _level + 1);
		if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
		Indent (_out, _level);
		_out.WriteLine ("}");
	} // Print
	} // AsnConfigurationManagerConfigurationOpStatus

/// <summary>
/// SEQUENCE OF the status record; elements is null until it is assigned or decoded.
/// </summary>
public class AsnConfigurationManagerConfigurationOpStatusList : Asn1Type {
	public AsnConfigurationManagerConfigurationOpStatus[] elements;

	public AsnConfigurationManagerConfigurationOpStatusList()
	{
		elements = null;
		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	/// <summary>
	/// Slots start null, and all of them must be filled before Encode.
	/// </summary>
	public AsnConfigurationManagerConfigurationOpStatusList (int numRecords)
	{
		elements = new AsnConfigurationManagerConfigurationOpStatus[numRecords]; 		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public AsnConfigurationManagerConfigurationOpStatusList(AsnConfigurationManagerConfigurationOpStatus[] elements_)
	{
		elements = elements_; 		SetKey(_UC_Server_Access_Protocol_ConfigurationManagerValues._rtkey);
	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int bufInitPos;
		bufInitPos = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;
		System.Collections.ArrayList listElements;
		listElements = new System.Collections.ArrayList ();
		Asn1BerDecodeContext seqContext = new Asn1BerDecodeContext (buffer, bufInitPos);
		AsnConfigurationManagerConfigurationOpStatus tmpElem;
		int index = 0;
		// Records are read until the enclosing content is used up; each one reads its own SEQUENCE
		// tag, so index is not treated as a length, and an empty list yields a zero-length array.
		while (!seqContext.Expired ()) {
			tmpElem = new AsnConfigurationManagerConfigurationOpStatus ();
			tmpElem.Decode (buffer, true, index);
			listElements.Add (tmpElem);
		}
		elements = new AsnConfigurationManagerConfigurationOpStatus[listElements.Count];
		Asn1Util.ToArray (listElements, elements);
		if (explicitTagging && bufInitPos == -9999) {
			MatchTag (buffer, Asn1Tag.EOC);
		}
	} // Decode

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int bytesEncoded = 0;
		int len;
		// Encoding from the last record back keeps array order in the output. For example, records
		// of 30, 25 and 40 bytes sum to 95, and with explicitTagging a one-byte tag and a one-byte
		// length bring the total to 97.
		for (int i = (int)elements.Length - 1; i >= 0; i--) {
			len = elements[i].Encode (buffer, true);
			bytesEncoded += len;
		}
		if (explicitTagging) {
			bytesEncoded += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, bytesEncoded);
		}
		return bytesEncoded;
	} // Encode

	/// <summary>
	/// Records print at the caller's level with names like name[0]; a null array prints nothing.
	/// </summary>
	public override void Print (TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int i = 0; i < elements.Length; i++) {
				string indexStr = _varName + "[" + i + "]";
				elements [i].Print (_out, indexStr, _level);
			}
		}
	} // Print
	} // AsnConfigurationManagerConfigurationOpStatusList
}
