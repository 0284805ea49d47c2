/*
 * Wraps a single required OCTET STRING, binData, in a BER SEQUENCE that may carry trailing
 * extension elements, and converts it to and from BER. Decode reads binData first and collects
 * anything after it into extElem1. Encode writes the same pieces in reverse order, and Print dumps
 * them as indented text.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	[ComVisible(false)]
	public class AsnMgmtETapiUIDllCallbackArgument : Asn1Type
	{

		public Asn1OctetString binData;

		public Asn1OpenExt extElem1;

		public AsnMgmtETapiUIDllCallbackArgument() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public AsnMgmtETapiUIDllCallbackArgument
			(Asn1OctetString binData_) {
			this.binData = binData_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps the byte array in a new Asn1OctetString; extElem1 stays null.
		/// </summary>
		public AsnMgmtETapiUIDllCallbackArgument
			(byte[] binData_) {
			this.binData = new Asn1OctetString (binData_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			this.binData = null;
			this.extElem1 = null;
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int elemLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears both fields so a reused instance keeps no earlier binData or extensions.
			this.Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);

			IntHolder lenHolder = new IntHolder();

			// binData is required: if the first element is not an OCTET STRING, decoding stops
			// with Asn1MissingRequiredException.
			if (context.MatchElemTag(Asn1Tag.UNIV, 0, (int)Asn1OctetString.TAGID , lenHolder, false)) {
				binData = new Asn1OctetString();
				binData.Decode(buffer, true, lenHolder.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}

			if (!context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();

				// Tag 4 is OCTET STRING, the type of binData, so a second one after it is rejected
				// as out of order instead of being taken as an extension.
				if (tag.Equals(Asn1Tag.UNIV, 0, 4)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();

				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} else {
				this.extElem1 = null;
			}
			// Consumes the end-of-contents marker that closes an indefinite-length SEQUENCE.
			if (explicitTagging && elemLen == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, result;


			// The extension is written first and binData after it, with the SEQUENCE header last
			// once totalLen is known; binData must be non-null here or the call throws.
			if (extElem1 != null) {
					result = extElem1 .Encode(buffer, false);
					totalLen += result;
				}
			result = binData.Encode(buffer, true);
			totalLen += result;

			if (explicitTagging) {
				totalLen += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

		/// <summary>
		/// Prints this object to the specified PrintStream using indentation.
		/// </summary>
		/// <param name="_out">print stream to use for output
		/// </param>
		/// <param name="_varName">variable name or tag to use when printing
		/// this object
		/// </param>
		/// <param name="_level">current level of indentation for
		/// pretty printing
		/// </param>
		/// <seealso cref="#Print(TextWriter)">
		/// </seealso>
		/// <seealso cref="#Print(TextWriter, string)">
		/// </seealso>
		/// <seealso cref="#Print(TextWriter, string, int)">
		/// </seealso>
		/// <seealso cref="#Print(String, int)">
		/// </seealso>
		public override void Print(System.IO.TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (binData != null) { binData.Print(_out, "binData", _level + 1); }
			if (extElem1 != null) {	extElem1 .Print(_out, "extElem1", _level + 1); }
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
