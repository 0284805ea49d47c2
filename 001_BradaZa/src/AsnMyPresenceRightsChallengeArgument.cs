/*
 * Holds one SEQUENCE argument made of a required contact list and an optional run of unrecognised
 * extension components, and converts it to and from BER. Decode can read the outer SEQUENCE header
 * and then clears the fields. It reads the contact list and gathers whatever is left inside the
 * SEQUENCE into extElem1. Encode writes the same parts in reverse order and adds the header last,
 * sized from their total. Print dumps the fields as an indented tree.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa
{
public class AsnMyPresenceRightsChallengeArgument : Asn1Type
{
	public AsnNetDatabaseContactList contactsChallenging;
	/// <summary>
	/// Collects every component that follows the contact list inside the SEQUENCE; null when
	/// nothing follows it.
	/// </summary>
	public Asn1OpenExt extElem1;


	public AsnMyPresenceRightsChallengeArgument()
	{
        SetKey(_UC_Server_Access_Protocol_MainValues._rtkey);
	}

	public AsnMyPresenceRightsChallengeArgument
		(AsnNetDatabaseContactList contactsChallenging_) : this()
	{
		contactsChallenging = contactsChallenging_;
	}

	public void Init()
	{
		contactsChallenging = null;
		extElem1 = null;

	}

	public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
	{
		int implicitLength1;
		
		implicitLength1 = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

		// Clears values from any earlier decode, so an object decoded twice cannot keep an
		// extension from the first input.
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength1);
		IntHolder holder = new IntHolder();

		if (context.MatchElemTag(
			(short)0 /*universal*/,
			(short)32 /*constructed*/,
			16 /*SEQUENCE*/,
			holder, false))
		{
			contactsChallenging = new AsnNetDatabaseContactList();
			contactsChallenging.Decode(buffer, true, holder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (!context.Expired())
		{
			Asn1Tag tag3 = buffer.PeekTag();

			// A second SEQUENCE here would be another contact list, which this layout does not
			// allow. It is rejected instead of being stored as an extension.
			if (tag3.Equals(
				(short)0 /*universal*/,
				(short)32 /*constructed*/,
				16 /*SEQUENCE*/))
			{
				throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while(!context.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}
		}
		else
			extElem1 = null;


		// With indefinite length the contents end with an end-of-contents marker rather than a
		// byte count, so that marker is consumed after the last component.
		if (explicitTagging && implicitLength1 == -9999 /*indefinite length*/)
			MatchTag(buffer, Asn1Tag.EOC);

	}

	public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int encodedLen;

		if (extElem1 != null)
		{
			encodedLen = extElem1.Encode(buffer, false);
			totalEncodedLen += encodedLen;
		}

		// contactsChallenging must be set before Encode; if it is null, this call throws
		// NullReferenceException.
		encodedLen = contactsChallenging.Encode(buffer, true);
		totalEncodedLen += encodedLen;

		if (explicitTagging)
		{
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	public override void Print (System.IO.TextWriter _out, string _varName, int _level)
	{
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (contactsChallenging != null)
			contactsChallenging.Print(_out, "contactsChallenging", _level + 1);
		if (extElem1 != null)
			extElem1.Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}

}
}
