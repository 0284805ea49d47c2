/*
 * Converts a SEQUENCE of five required UTF8String fields, plus an optional open extension, to and
 * from BER. Decode reads the fields in declaration order and rejects the input if any one is
 * absent. It then gathers any trailing elements into extElem1. Encode writes the same elements
 * last to first and adds the SEQUENCE header after them. Print dumps whichever fields are set as
 * an indented tree. All five string fields must be non-null before Encode, because it calls each
 * of them without a check.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERSaveCrashDump4AdminArgument:Asn1Type {
		public Asn1UTF8String u8sUserName;
		public Asn1UTF8String u8sComputerName;
		public Asn1UTF8String u8sCrossRefID;
		public Asn1UTF8String u8sTargetFolderPath;
		public Asn1UTF8String u8sCrashDumpPath;
		/// <summary>
		/// Holds whatever elements follow the five known fields in decoded input, and Encode writes
		/// them out again; it is null when none were present.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Leaves every field null, ready for Decode to fill them in.
		/// </summary>
		public AsnCERSaveCrashDump4AdminArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERSaveCrashDump4AdminArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_, Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sTargetFolderPath_, Asn1UTF8String u8sCrashDumpPath_) {
			u8sUserName = u8sUserName_;
			u8sComputerName = u8sComputerName_;
			u8sCrossRefID = u8sCrossRefID_;
			u8sTargetFolderPath = u8sTargetFolderPath_;
			u8sCrashDumpPath = u8sCrashDumpPath_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Wraps each plain .NET string in a new Asn1UTF8String, so callers need not build the
		/// ASN.1 values themselves.
		/// </summary>
		public AsnCERSaveCrashDump4AdminArgument(string u8sUserName_, string u8sComputerName_, string u8sCrossRefID_, string u8sTargetFolderPath_, string u8sCrashDumpPath_) {
			u8sUserName = new Asn1UTF8String(u8sUserName_);
			u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			u8sTargetFolderPath = new Asn1UTF8String(u8sTargetFolderPath_);
			u8sCrashDumpPath = new Asn1UTF8String(u8sCrashDumpPath_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


	/**
	 * Initialize the elements to their <tt>null</tt> state.
	 */
		public void Init() {
			u8sUserName = null;
			u8sComputerName = null;
			u8sCrossRefID = null;
			u8sTargetFolderPath = null;
			u8sCrashDumpPath = null;
			extElem1 = null;
		}

	/**
	 * <i>C</i> type specific decode method.
	 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, this method reads the SEQUENCE tag and uses its length;
			// otherwise the caller has already consumed the tag and passes the length in.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Clears all fields first, so a reused instance keeps nothing from an earlier decode,
			// such as a stale extElem1.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder bytesDecoded = new IntHolder();
			// Tag class 0, form 0, number 12 is the universal UTF8String tag. The same check
			// repeats for each field in order, and the first field that does not match raises
			// Asn1MissingRequiredException.
			if (context.MatchElemTag(0, 0, 12, bytesDecoded, false)) {
				u8sUserName = new Asn1UTF8String();
				u8sUserName.Decode(buffer, true, bytesDecoded.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			if (context.MatchElemTag(0, 0, 12, bytesDecoded, false)) {
				u8sComputerName = new Asn1UTF8String();
				u8sComputerName.Decode(buffer, true, bytesDecoded.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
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
			if (context.MatchElemTag(0, 0, 12, bytesDecoded, false)) {
				u8sCrashDumpPath = new Asn1UTF8String();
				u8sCrashDumpPath.Decode(buffer, true, bytesDecoded.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			// Any content left after the fifth string is treated as extension data.
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// A leftover UTF8String tag here would be an extra root field, so it is rejected
				// as out of order rather than absorbed into the extension.
				bool _matchExt = (nextTag.Equals(0, 0, 12));
				if (_matchExt) {
					throw new Asn1SeqOrderException();
				} else {
					extElem1 = new Asn1OpenExt();
					// Reads one component at a time until the context length is used up. At least
					// one component is read, because the context was not expired on entry.
					while (true) {
						extElem1.DecodeComponent(buffer);
						if (context.Expired()) {
							break;
						}
					}
				}
			} else {
				extElem1 = null;
			}
			// When MatchTag returned -9999, the content is closed by an end-of-contents marker. It
			// must be consumed here so that the buffer ends up just past this SEQUENCE.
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
			// Elements are written last to first, so that the buffer, filled from its end, reads
			// in declaration order. The extension therefore goes in first.
			if (extElem1 != null) {
				_bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
			}
 			_bytesEncoded = u8sCrashDumpPath.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sTargetFolderPath.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sCrossRefID.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sComputerName.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sUserName.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			if (explicitTagging) {
				// The header covers the sum of all field bytes. For example, 40 bytes of content
				// gain a one-byte tag and a one-byte short-form length, and the method returns 42.
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Null fields are skipped, so a partly filled instance prints without error; each
			// child is indented one level deeper.
			if (u8sUserName != null)
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			if (u8sComputerName != null)
				u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
			if (u8sCrossRefID != null)
				u8sCrossRefID.Print(_out, "u8sCrossRefID", _level + 1);
			if (u8sTargetFolderPath != null)
				u8sTargetFolderPath.Print(_out, "u8sTargetFolderPath", _level + 1);
			if (u8sCrashDumpPath != null)
				u8sCrashDumpPath.Print(_out, "u8sCrashDumpPath", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	
	}
	
}
