/******************************************************************
 *
 *  AsnCERCrashEvents.cs - ASN1 type support for C# class AsnCERCrashEvents
 *
 ******************************************************************/

using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;


namespace BradaZa
{
/// <summary>
/// Holds a list of crash events carried as a BER SEQUENCE OF, with the array as its only data.
/// </summary>
[ComVisible(false)]
public class AsnCERCrashEvents : Asn1Type
{
	public AsnCERCrashEvent[] elements;

	public AsnCERCrashEvents() {
		elements = null;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	/// <summary>
	/// Allocates numRecords null slots; each must be filled before Encode, which calls Encode on
	/// every element.
	/// </summary>
	public AsnCERCrashEvents(int numRecords) {
		elements = new AsnCERCrashEvent[numRecords];
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	public AsnCERCrashEvents(AsnCERCrashEvent[] elements_) {
		elements = elements_;
		SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
		int implicitLength)
	{
		int implTag = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		ArrayList vl = new ArrayList();
		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implTag);

		// Reads elements until the enclosing length is used up. Each element is decoded with
		// explicit tagging, so it consumes its own SEQUENCE tag. Empty contents give a zero-length
		// array rather than null.
		while (!context.Expired()) {
			AsnCERCrashEvent element = new AsnCERCrashEvent();
			element.Decode(buffer, true, 0);
			vl.Add(element);
		}
		elements = new AsnCERCrashEvent[vl.Count];
		Asn1Util.ToArray(vl, elements);
		if (explicitTagging && implTag == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
	{
		int totalEncodedLen = 0;
		int _enclen;

		// Walks the array from its last index down so the elements appear in array order in the
		// output. An empty array still yields a tag and zero length when explicitly tagged.
		for (int _i0 = elements.Length - 1; _i0 >= 0; --_i0) {
			_enclen = elements[_i0].Encode(buffer, true);
			totalEncodedLen += _enclen;
		}
		if (explicitTagging) {
			totalEncodedLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalEncodedLen);
		}

		return totalEncodedLen;
	}

	/// <summary>
	/// Prints no braces of its own: each element appears under a name like events[0], events[1] at
	/// the caller's level, and nothing is printed when elements is null.
	/// </summary>
	public override void Print(TextWriter _out, string _varName, int _level)
	{
		if (elements != null) {
			for (int _i0 = 0; _i0 < elements.Length; ++_i0) {
				string _nextVar0 = _varName + "[" + _i0.ToString() + "]";
				elements[_i0].Print(_out, _nextVar0, _level);
			}
		}
	}
} // end of class AsnCERCrashEvents
} // end of namespace BradaZa
