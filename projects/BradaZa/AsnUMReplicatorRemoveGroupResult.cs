/*
 * Moves a result with no fixed fields between BER and objects, preserving any extension components
 * it carries. Decode resets extElem1, then either leaves it null for empty content or feeds every
 * remaining component into it. Encode reproduces those components and, when tagging is explicit,
 * the SEQUENCE header.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;
using System.Runtime.InteropServices;
namespace BradaZa
{
	/// <summary>
	/// Classname:			AsnUMReplicatorRemoveGroupResult
	///
	/// Production:			UMReplicatorRemoveGroupResult
	/// </summary>
	[ComVisible(false)]
	public class AsnUMReplicatorRemoveGroupResult : Asn1Type
	{

		public Asn1OpenExt extElem1;

		/// <summary>
		/// Constructor 
		/// </summary>
		public AsnUMReplicatorRemoveGroupResult() : base()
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
			// The SEQUENCE tag is matched only under explicit tagging. Otherwise implicitLength is
			// taken as the content length.
			int totalLen = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, totalLen);
			IntHolder lenHolder = new IntHolder();

			if (!context.Expired()) {
				extElem1 = new Asn1OpenExt();
				while (!context.Expired()) extElem1.DecodeComponent(buffer);
			}
			else
				extElem1 = null;

			// With indefinite length, the content is followed by an end-of-contents marker that
			// has to be read off.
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

			// Example: an empty result encoded with explicit tagging becomes 30 00, giving a total
			// of 0 plus the two header bytes.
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
