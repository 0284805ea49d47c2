/*
 * Groups three required nested structures, userProfile, clientConnectionInfo and
 * manualAbsentState, in a BER SEQUENCE, followed by any unrecognised elements, and converts them
 * to and from BER. All three arrive with the same universal SEQUENCE tag, so Decode tells them
 * apart only by position: first, second and third. Encode writes them back in reverse, after any
 * extensions, and finishes with the SEQUENCE header. Print shows the fields that are set.
 */
using Com.Garlabex.Asn1.Runtime;
using System;
using System.IO;
namespace BradaZa
{

    using Asn1Type = Com.Garlabex.Asn1.Runtime.Asn1Type;


public class AsnMgmtGetUsersEventArgument : Asn1Type {
	/// <summary>
	/// All three structures are required: a missing one makes Decode throw, and Encode calls each
	/// of them without a null check.
	/// </summary>
	public AsnUserProfile userProfile;
	public AsnMgmtClientConnectionInformation clientConnectionInfo;
	public AsnAbsentState manualAbsentState;
	public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

	public AsnMgmtGetUsersEventArgument() {
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}

	/// <summary>
	/// Stores the three objects by reference; there is no overload that takes plain values.
	/// </summary>
	public AsnMgmtGetUsersEventArgument(AsnUserProfile userProfile_, 
	                              AsnMgmtClientConnectionInformation clientConnectionInfo_, 
	                              AsnAbsentState manualAbsentState_) {

		userProfile = userProfile_;
		clientConnectionInfo = clientConnectionInfo_;
		manualAbsentState = manualAbsentState_;

		
		SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
	public void Init() {
		userProfile = null; 
		clientConnectionInfo = null; 
		manualAbsentState = null; 
		extElem1 = null;
	}


	public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		int totalLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

		Init();

		Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext context =
			new Com.Garlabex.Asn1.Runtime.Asn1BerDecodeContext(buffer, totalLength);
		Com.Garlabex.Asn1.Runtime.IntHolder lenHolder = new Com.Garlabex.Asn1.Runtime.IntHolder();

		/* userProfile */
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			// (0, 32, 16) is the universal, constructed SEQUENCE tag; the nested type decodes with
			// explicit tagging and so reads that tag again itself.
			userProfile = new AsnUserProfile();
			userProfile.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		/* clientConnectionInfo */
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			// This is the same tag as the previous element, so only its position marks this
			// SEQUENCE as the connection information.
			clientConnectionInfo = new AsnMgmtClientConnectionInformation();
			clientConnectionInfo.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		/* manualAbsentState */
		if (context.MatchElemTag(0, 32, 16, lenHolder, false)) {
			// The third SEQUENCE in a row is the absent state; fewer than three SEQUENCEs end in
			// Asn1MissingRequiredException.
			manualAbsentState = new AsnAbsentState();
			manualAbsentState.Decode(buffer, true, lenHolder.mValue);
		}
		else {
			throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
		}

				
		// check for extension additions
		if (!context.Expired()) {
			Com.Garlabex.Asn1.Runtime.Asn1Tag tag = buffer.PeekTag();
			// Since all root elements are SEQUENCEs, a fourth SEQUENCE directly after them is
			// treated as an ordering error. An element with any other tag starts the extension
			// list, and the elements after that one are not checked.
			if (tag.Equals(0, 32, 16)) {
				throw new Com.Garlabex.Asn1.Runtime.Asn1SeqOrderException();
			}
			// decode the elements
			extElem1 = new Com.Garlabex.Asn1.Runtime.Asn1OpenExt();
			while (!context.Expired()) {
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
		// The order below is the reverse of wire order: extensions, manualAbsentState,
		// clientConnectionInfo, userProfile. Because the three share one tag, swapping two of them
		// would make a decoder read each into the other's field.
		int len;

		// encode extension additions (null if not present) 
		if (extElem1 != null) {
			len = ((Com.Garlabex.Asn1.Runtime.Asn1Type)extElem1).Encode(buffer, false);
			totalBytes += len;
		}

		/* manualAbsentState */
		len = manualAbsentState.Encode(buffer, true);
		totalBytes += len;

		/* clientConnectionInfo */
		len = clientConnectionInfo.Encode(buffer, true);
		totalBytes += len;

		/* userProfile */
		len = userProfile.Encode(buffer, true);
		totalBytes += len;

		if (explicitTagging) {
			// The header is added last so that it prefixes the content; its size is included in
			// the returned count.
			totalBytes += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totalBytes);
		}
		return totalBytes;
	}
	public override void Print(TextWriter _out, string _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");

		// Null fields are omitted, and each nested structure prints itself one level deeper.
		if ((userProfile != null)) userProfile.Print(_out, "userProfile", _level + 1);
		if ((clientConnectionInfo != null)) clientConnectionInfo.Print(_out, "clientConnectionInfo", _level + 1);
		if ((manualAbsentState != null)) manualAbsentState.Print(_out, "manualAbsentState", _level + 1);
		if ((extElem1 != null)) ((Asn1Type)extElem1).Print(_out, "extElem1", _level + 1);

		Indent(_out, _level);
		_out.WriteLine("}");
	}
}
} // namespace
