/*
 * Converts a SEQUENCE of four required UTF8String fields, plus an optional open extension, to and
 * from BER. It follows the same pattern as the crash-dump argument type without the dump path.
 * Decode requires each string in order, then collects any remaining elements into extElem1. Encode
 * writes back to front and adds the SEQUENCE header last. Print lists the non-null fields. Encode
 * needs all four strings set, since it calls them without a null check.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERSaveLogFilePackage4AdminArgument:Asn1Type {
		public Asn1UTF8String u8sUserName;
		public Asn1UTF8String u8sComputerName;
		public Asn1UTF8String u8sCrossRefID;
		public Asn1UTF8String u8sTargetFolderPath;
		/// <summary>
		/// Filled by Decode only when bytes remain after the fourth string; when set, Encode writes
		/// it first so that it lands at the end of the output.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Creates an empty instance for Decode to fill; Encode on it would fail until all four
		/// strings are assigned.
		/// </summary>
		public AsnCERSaveLogFilePackage4AdminArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERSaveLogFilePackage4AdminArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_, Asn1UTF8String u8sCrossRefID_, Asn1UTF8String u8sTargetFolderPath_) {
			u8sUserName = u8sUserName_;
			u8sComputerName = u8sComputerName_;
			u8sCrossRefID = u8sCrossRefID_;
			u8sTargetFolderPath = u8sTargetFolderPath_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Each argument becomes a new Asn1UTF8String; the extension stays null, so encoding emits
		/// only the four strings.
		/// </summary>
		public AsnCERSaveLogFilePackage4AdminArgument(string u8sUserName_, string u8sComputerName_, string u8sCrossRefID_, string u8sTargetFolderPath_) {
			u8sUserName = new Asn1UTF8String(u8sUserName_);
			u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			u8sCrossRefID = new Asn1UTF8String(u8sCrossRefID_);
			u8sTargetFolderPath = new Asn1UTF8String(u8sTargetFolderPath_);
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
			extElem1 = null;
		}

	/**
	 * <i>C</i> type specific decode method.
	 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// The length comes from the SEQUENCE tag read here, or from the caller when the tag
			// was implicit and already consumed.
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			// Resets all fields before reading, so nothing from a previous decode survives into
			// this one.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder bytesDecoded = new IntHolder();
			// Each of the four fields needs a universal UTF8String tag in turn; a mismatch at any
			// position throws Asn1MissingRequiredException.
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
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// Another UTF8String at this point means a fifth root element, which the type does
				// not allow, so it raises Asn1SeqOrderException.
				bool _matchExt = (nextTag.Equals(0, 0, 12));
				if (_matchExt) {
					throw new Asn1SeqOrderException();
				} else {
					extElem1 = new Asn1OpenExt();
					// Keeps consuming components until the length bound set up for the context
					// runs out.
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
			// Consumes the end-of-contents marker that closes content reported with the -9999
			// length.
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
			// The buffer is filled backwards, so the extension is written first and the user name
			// last, giving field order in the final bytes.
			if (extElem1 != null) {
				_bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
			}
 			_bytesEncoded = u8sTargetFolderPath.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sCrossRefID.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sComputerName.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sUserName.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			if (explicitTagging) {
				// The tag and length are prefixed last, once the total content size is known.
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Fields print only when present, each one level deeper than the enclosing braces.
			if (u8sUserName != null)
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			if (u8sComputerName != null)
				u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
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
