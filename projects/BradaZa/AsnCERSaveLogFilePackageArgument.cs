/*
 * Converts a two-field SEQUENCE, a cross-reference ID and a target folder path (both UTF8String),
 * plus an optional open extension, to and from BER. Decode requires both strings in order and
 * gathers any extra elements into extElem1. Encode writes back to front with the SEQUENCE header
 * last. Print shows the fields that are set. Unlike the admin argument types, it takes its key
 * from _UC_Server_Access_Protocol_CERValues.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERSaveLogFilePackageArgument:Asn1Type {
		public Asn1UTF8String u8sCrossRefID;
		public Asn1UTF8String u8sTargetFolderPath;
		public Asn1OpenExt extElem1;
		
		public AsnCERSaveLogFilePackageArgument() {
			// Every constructor passes the same key to SetKey; the two-field variants differ only
			// in how the strings arrive.
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERSaveLogFilePackageArgument(Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sTargetFolderPath_) {
			u8sCrossRefID = u8sCrossRefID_;
			u8sTargetFolderPath = u8sTargetFolderPath_;
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}
		
		public AsnCERSaveLogFilePackageArgument(string u8sCrossRefID_, string u8sTargetFolderPath_) {
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			u8sTargetFolderPath = new Asn1UTF8String(u8sTargetFolderPath_);
			SetKey(_UC_Server_Access_Protocol_CERValues._rtkey);
		}


	/**
	 * Initialize the elements to their <tt>null</tt> state.
	 */
		public void Init() {
			u8sCrossRefID = null;
			u8sTargetFolderPath = null;
			extElem1 = null;
		}

	/**
	 * <i>C</i> type specific decode method.
	 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears earlier results before reading, so a reused object cannot carry an old
			// extension forward.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder bytesDecoded = new IntHolder();
			// Both fields must carry the universal UTF8String tag in order; if either is absent,
			// the decode stops with Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, bytesDecoded, false)) {
				u8sCrossRefID = new Asn1UTF8String();
				u8sCrossRefID.Decode(buffer, true, bytesDecoded.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, bytesDecoded, false)) {
				u8sTargetFolderPath = new Asn1UTF8String();
				u8sTargetFolderPath.Decode(buffer, true, bytesDecoded.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A third UTF8String cannot be an extension here, so it is treated as an
				// out-of-order root element and rejected.
				bool _matchExt = (nextTag.Equals(0, 0, 12));
				if (_matchExt) {
					throw new Asn1SeqOrderException();
				} else {
					extElem1 = new Asn1OpenExt();
					while (true) {
						// Appends components until the context length is exhausted; the loop runs
						// at least once.
						extElem1.DecodeComponent(buffer);
						if (context.Expired()) {
							break;
						}
					}
				}
			} else {
				extElem1 = null;
			}
			// The -9999 length from MatchTag means the content ends with an end-of-contents
			// marker, which is read here.
			if(explicitTagging && (len == -9999)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

	/**
	 * <i>C</i> type specific encode method.
	 */
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int totalBytesEncoded = 0;
			int _bytesEncoded;/* UNIVERSAL SEQUENCE */
			// The extension is written first and the cross-reference ID last; because the buffer
			// grows backwards, the output reads ID, path, extension.
			if (extElem1 != null) {
				_bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
			}
 			_bytesEncoded = u8sTargetFolderPath.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sCrossRefID.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			if (explicitTagging) {
				// For example, two strings totalling 30 bytes plus a two-byte SEQUENCE header
				// return 32.
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sCrossRefID != null)
				u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
			if (u8sTargetFolderPath != null)
				u8sTargetFolderPath.Print(_out, "u8sTargetFolderPath", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	
	}
	
}
