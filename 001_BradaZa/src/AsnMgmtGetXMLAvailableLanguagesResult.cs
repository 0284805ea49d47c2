/*
 * Wraps one required language list in a BER SEQUENCE, optionally followed by unrecognised
 * elements, and converts it to and from BER. Decode clears the fields, requires the list as the
 * first element, and puts any leftovers into extElem1. Encode writes extensions, then the list,
 * then the SEQUENCE header. Print shows the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetXMLAvailableLanguagesResult : Asn1Type {
	/// <summary>
	/// Required nested structure: a missing one makes Decode throw, and Encode uses it without a
	/// null check.
	/// </summary>
	public AsnMgmtAvailableLanguageList availLanguages;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetXMLAvailableLanguagesResult() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Stores the given list by reference.
	/// </summary>
	public AsnMgmtGetXMLAvailableLanguagesResult(AsnMgmtAvailableLanguageList availLanguages_) {
		availLanguages = availLanguages_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public void Init() {
		availLanguages = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* availLanguages */
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			// The list is recognised by the universal constructed SEQUENCE tag (0, 32, 16), and
			// because it is called with explicit tagging it reads that tag again itself.
			availLanguages = new AsnMgmtAvailableLanguageList();
			availLanguages.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// Another SEQUENCE immediately after the list is rejected as out of order instead of
			// being kept as an extension.
			if (tag.Equals(0, 32, 16)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
			while (!context.Expired()) {
				// Takes every remaining element until the SEQUENCE's length runs out.
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// match EOC if length was indefinite
		if (explicitTagging && totalLength == Com.Garlabex.Asn1.Runtime.Asn1Type.INDEFINITE_LENGTH) {
			MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
		}
	}

	public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging) {
		int totalBytes = 0;
		int len;

		// encode extension additions (null if not present) 
		if (extElem1 != null) {
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* availLanguages */
		len = availLanguages.Encode(buffer, true);
		// The list's byte count already includes its own tag and length, so only the outer
		// SEQUENCE header is added below.
		totalBytes += len;

		if (explicitTagging) {
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Skips null fields, and the list prints itself one level deeper.
		if ((availLanguages != null)) availLanguages.Print(_out, "availLanguages", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
