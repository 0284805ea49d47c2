/*
 * Converts a result with no named fields to and from BER, keeping only an optional run of
 * extension components. Decode clears the field, then collects every component left in the
 * SEQUENCE into extElem1. Encode writes those components back and adds the SEQUENCE header only
 * under explicit tagging.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
	/// <summary>
	/// Classname:			AsnUMReplicatorLogoutResult
	///
	/// Production:			UMReplicatorLogoutResult
	///
	/// Description:		
	///	No data of interest.
	/// </summary>
	[ComVisible(false)]
	public class AsnUMReplicatorLogoutResult : Asn1Type
	{

		public Asn1OpenExt extElem1;

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorLogoutResult() : base()
		{
			SetKey(_UC_Server_Access_Protocol_UMReplicatorValues._rtkey);
		}

		/// <summary>
		/// Initialize
		/// </summary>
		public void Init ()
		{
			extElem1 = null;
		}

		/// <summary>
		/// Decode the encoded input data
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();

			// An empty SEQUENCE leaves extElem1 null, so Print shows only the braces.
			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;

			// Indefinite-length input ends with an end-of-contents marker, which has to be
			// consumed here after the content.
			if (explicitTagging && totalLen == Asn1Type.Indefinite)
				MatchTag(buffer, Asn1Tag.EOC);
		}

		/// <summary>
		/// Encode the data
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int encodedLength = 0;

			if (extElem1 != null)
			{
				int lenxtElem1 = extElem1.Encode(buffer, false);
				encodedLength += lenxtElem1;
			}

			// Example: with extElem1 null and explicit tagging, this produces an empty SEQUENCE
			// (30 00), so 0 content bytes plus a two-byte header.
			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, encodedLength);

			return encodedLength;
		}
		
		/// <summary>
		/// Print to the standard output
		/// </summary>
		public override void Print(TextWriter _out, String _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

}
