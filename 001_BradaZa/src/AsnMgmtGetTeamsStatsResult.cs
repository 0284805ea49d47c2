/*
 * Converts a sequence of two required integers, read in the order iSupportedUsers then
 * iPollingUsers, plus any extension components, to and from BER. Decode matches each integer tag
 * in turn and collects leftovers into extElem1. Encode walks the same members backwards, and Print
 * writes each set field indented.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

public class AsnMgmtGetTeamsStatsResult : Asn1Type
{
	public Asn1Integer iSupportedUsers;

	public Asn1Integer iPollingUsers;

	public Asn1OpenExt extElem1;

	public AsnMgmtGetTeamsStatsResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public AsnMgmtGetTeamsStatsResult(Asn1Integer iSupportedUsers_, Asn1Integer iPollingUsers_) {
		iSupportedUsers = iSupportedUsers_;
		iPollingUsers = iPollingUsers_;
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Wraps plain long values in Asn1Integer objects for the caller.
	/// </summary>
	public AsnMgmtGetTeamsStatsResult(long iSupportedUsers_, long iPollingUsers_) {
		iSupportedUsers = new Asn1Integer(iSupportedUsers_);
		iPollingUsers = new Asn1Integer(iPollingUsers_);
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	public void Init() {
		iSupportedUsers = null;
		iPollingUsers = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int explicitLength =
			explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		Init();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, explicitLength);
		IntHolder totalLen = new IntHolder();

		// Tag class 0, form 0, number 2 is the BER primitive INTEGER tag; the same triple is
		// matched twice, so the two counts are told apart only by position.
		if (context.MatchElemTag((short)0,
			(short)0, 2, totalLen, false))
		{
			iSupportedUsers = new Asn1Integer();
			iSupportedUsers.Decode(buffer, true, totalLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag((short)0,
			(short)0, 2, totalLen, false))
		{
			iPollingUsers = new Asn1Integer();
			iPollingUsers.Decode(buffer, true, totalLen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag = buffer.PeekTag();
			// A third INTEGER after both counts is treated as a misplaced member, so it throws
			// Asn1SeqOrderException rather than being taken as extension data.
			if (tag.Equals((short)0,
				(short)0, 2)) {
				/* missing OPTIONAL component from sequence */
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!context.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		if (explicitTagging && explicitLength == Asn1Type.Indefinite)
			MatchTag(buffer, Asn1Tag.EOC);
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int encodedLen;

		if (extElem1 != null) {
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		// Order is reversed because the buffer is filled toward the front: writing iPollingUsers,
		// then iSupportedUsers, then the header yields header, iSupportedUsers, iPollingUsers on
		// the wire, matching Decode.
		encodedLen = iPollingUsers.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		encodedLen = iSupportedUsers.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		if (explicitTagging) {
			totalEncodedLen +=
				buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen); /* encode tag and length */
		}
		// The total covers the extension, both integers and, when explicit, the header.
		return totalEncodedLen;
	}

	public override void Print (TextWriter _out, String _varName, int _level)
	{
		Indent(_out,_level);
		_out.WriteLine(_varName + " {");

		if (iSupportedUsers != null)
			iSupportedUsers.Print(_out, "iSupportedUsers",_level + 1);
		if (iPollingUsers != null)
			iPollingUsers.Print(_out, "iPollingUsers",_level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);
		Indent(_out,_level); _out.WriteLine("}");
	}
}
}
