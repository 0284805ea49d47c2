using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	/// <summary>
	/// SEQUENCE whose only content is the extension marker, so an empty body is valid and any
	/// content is kept as unknown extensions.
	/// </summary>
	[ComVisible(false)]
	public class AsnMgmtEmpty : Asn1Type
	{

		public Asn1OpenExt extElem1;

		public AsnMgmtEmpty() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		public void Init()
		{
			this.extElem1 = null;
		}

		public override void Decode
			(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			// With implicit tagging the caller has already read the tag, and only the length it
			// passes in is used.
			int elemLen = explicitTagging ?
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;

			// Clears any extension left over from an earlier decode, because the same instance may
			// be reused.
			this.Init();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, elemLen);

			IntHolder lenHolder = new IntHolder();

			if (!context.Expired()) {

				extElem1 = new Asn1OpenExt();

				// Every remaining component is kept as an opaque extension until the length or the
				// end-of-contents marker is reached.
				while (!context.Expired()) {
					extElem1.DecodeComponent(buffer);
				}
			} else {
				this.extElem1 = null;
			}
			// An indefinite-length form must end with an end-of-contents marker, and this consumes
			// it.
			if (explicitTagging && elemLen == Asn1Type.INDEFINITE_LENGTH) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
			return;
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLen = 0, result;


			// A null extension adds nothing, so a fresh instance encodes as an empty SEQUENCE.
			if (extElem1 != null) {
					result = extElem1 .Encode(buffer, false);
					totalLen += result;
				}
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

			if (extElem1 != null) {	extElem1 .Print(_out, "extElem1", _level + 1); }
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
