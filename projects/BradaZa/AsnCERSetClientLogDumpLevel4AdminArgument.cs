/*
 * Converts a SEQUENCE to and from BER. It holds two required UTF8String fields, two optional
 * integers under context tags [0] and [1], and an optional open extension. Decode requires the
 * strings in order, then takes each integer only if its tag is next. Any other remaining elements
 * go to extElem1. Encode writes back to front and skips null integers, so omitted levels leave no
 * bytes. Print shows the fields that are set. The two-string constructors leave both levels null.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa {
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCERSetClientLogDumpLevel4AdminArgument:Asn1Type {
		public Asn1UTF8String u8sUserName;
		public Asn1UTF8String u8sComputerName;
		/// <summary>
		/// Optional; when null it is neither encoded nor printed.
		/// </summary>
		public Asn1Integer iLogLevel;
		public Asn1Integer iDumpLevel;
		public Asn1OpenExt extElem1;
		
		public AsnCERSetClientLogDumpLevel4AdminArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERSetClientLogDumpLevel4AdminArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_, Asn1Integer iLogLevel_, Asn1Integer iDumpLevel_) {
			u8sUserName = u8sUserName_;
			u8sComputerName = u8sComputerName_;
			iLogLevel = iLogLevel_;
			iDumpLevel = iDumpLevel_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		/// <summary>
		/// Sets only the two required names, so the encoded form carries no log or dump level.
		/// </summary>
		public AsnCERSetClientLogDumpLevel4AdminArgument(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sComputerName_) {
			u8sUserName = u8sUserName_;
			u8sComputerName = u8sComputerName_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERSetClientLogDumpLevel4AdminArgument(string u8sUserName_, string u8sComputerName_, Int64 iLogLevel_, Int64 iDumpLevel_) {
			u8sUserName = new Asn1UTF8String(u8sUserName_);
			u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			iLogLevel = new Asn1Integer(iLogLevel_);
			iDumpLevel = new Asn1Integer(iDumpLevel_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
		
		public AsnCERSetClientLogDumpLevel4AdminArgument(string u8sUserName_, string u8sComputerName_) {
			u8sUserName = new Asn1UTF8String(u8sUserName_);
			u8sComputerName = new Asn1UTF8String(u8sComputerName_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


	/**
	 * Initialize the elements to their <tt>null</tt> state.
	 */
		public void Init() {
			u8sUserName = null;
			u8sComputerName = null;
			iLogLevel = null;
			iDumpLevel = null;
			extElem1 = null;
		}

	/**
	 * <i>C</i> type specific decode method.
	 */
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, len);
			IntHolder bytesDecoded = new IntHolder();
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
			// Class 128 is context-specific. The trailing true lets the element be absent, so a
			// missing [0] leaves iLogLevel null instead of throwing.
			if (context.MatchElemTag(128, 0, 0, bytesDecoded, true)) {
				iLogLevel = new Asn1Integer();
				// Decodes with explicitTagging false, because the context tag has already been
				// matched and it replaces the integer's own tag.
				iLogLevel.Decode(buffer, false, bytesDecoded.mValue);
			} 
			if (context.MatchElemTag(128, 0, 1, bytesDecoded, true)) {
				iDumpLevel = new Asn1Integer();
				iDumpLevel.Decode(buffer, false, bytesDecoded.mValue);
			} 
			if (!context.Expired()) {
				Asn1Tag nextTag = buffer.PeekTag();
				// An extension may not start with any root tag: a UTF8String, [0] or [1] appearing
				// after the optional fields means the order is wrong.
				bool _matchExt = (nextTag.Equals(0, 0, 12) || nextTag.Equals(128, 0, 0) || nextTag.Equals(128, 0, 1));
				if (_matchExt) {
					throw new Asn1SeqOrderException();
				} else {
					extElem1 = new Asn1OpenExt();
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
			if (extElem1 != null) {
				_bytesEncoded = extElem1.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
			}
			// Optional integers are written contents first, then their context tag, since the
			// buffer grows backwards. That header replaces the universal INTEGER tag.
			if (iDumpLevel != null) {
 				_bytesEncoded = iDumpLevel.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
				// The [1] tag and length are added after the value; for example, a one-byte value
				// gives 1 + 2 = 3 bytes here.
				totalBytesEncoded += buffer.EncodeTagAndLength(128, 0, 1, _bytesEncoded);
			}
			if (iLogLevel != null) {
 				_bytesEncoded = iLogLevel.Encode(buffer, false);
				totalBytesEncoded += _bytesEncoded;
				totalBytesEncoded += buffer.EncodeTagAndLength(128, 0, 0, _bytesEncoded);
			}
 			// The required strings come last in the encode calls, so they appear first in the
 			// output, ahead of the optional levels.
 			_bytesEncoded = u8sComputerName.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;

			_bytesEncoded = u8sUserName.Encode(buffer, true);
			totalBytesEncoded += _bytesEncoded;


			// Wraps everything in the SEQUENCE tag only when explicit tagging is asked for.
			if (explicitTagging) {
				totalBytesEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytesEncoded);
			}
			return totalBytesEncoded;
		}

		public override void Print(TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sUserName != null)
				u8sUserName.Print(_out, "u8sUserName", _level + 1);
			if (u8sComputerName != null)
				u8sComputerName.Print(_out, "u8sComputerName", _level + 1);
			// The levels appear in the printout only when they were set or decoded.
			if (iLogLevel != null)
				iLogLevel.Print(_out, "iLogLevel", _level + 1);
			if (iDumpLevel != null)
				iDumpLevel.Print(_out, "iDumpLevel", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	
	}
	
}
