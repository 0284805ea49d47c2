/*
 * Converts a BER SEQUENCE holding one constructed AsnStringIntegerPairList to and from public
 * fields, keeping any trailing elements in extElem1. Decode resets the fields via Init, throws if
 * the list is absent, and collects everything after it as open-extension components until the
 * content length runs out. Encode emits the extension, then the list, then the SEQUENCE header
 * under explicit tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetExternalPresencesArgument : Asn1Type
	{
		public AsnStringIntegerPairList u8sUserIDtoPresences;
		public Asn1OpenExt extElem1;
		
		public AsnSetExternalPresencesArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnSetExternalPresencesArgument(AsnStringIntegerPairList u8sUserIDtoPresences_)
		{
			this.u8sUserIDtoPresences = u8sUserIDtoPresences_;
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		/// <summary>
		/// Clears both fields so a reused instance keeps nothing from an earlier decode; Decode
		/// calls it before reading.
		/// </summary>
		public void Init() {
			u8sUserIDtoPresences = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer,
												bool explicitTagging,
												int implicitLength)
		{
			int total_len;
			Asn1BerDecodeContext context;
			Asn1Tag tag;
			IntHolder len = new IntHolder();

			if (explicitTagging)
				total_len = MatchTag(buffer, Asn1Tag.SEQUENCE);
			else total_len = implicitLength;

			Init();
			context = new Asn1BerDecodeContext(buffer, total_len);

			if (context.MatchElemTag (0, 32, 16, len, false))
			{
				u8sUserIDtoPresences = new AsnStringIntegerPairList();
				u8sUserIDtoPresences.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired ())
			{
				tag = buffer.PeekTag();
				// Another constructed SEQUENCE after the list is rejected as out of order, not
				// treated as an extension.
				if (tag.Equals(0, 32, 16)				)
				{
					throw new Asn1SeqOrderException();
				}

				extElem1 = new Asn1OpenExt();
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else extElem1 = null;

			// A -9999 length from the explicit tag is ended by an end-of-contents tag, which is
			// consumed here.
			if (explicitTagging && total_len == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer,
										bool explicitTagging)
		{
			int total_len = 0;
			int tmp_len;

			if (extElem1 != null)
			{
				tmp_len = extElem1.Encode(buffer, false);
				total_len += tmp_len;
			}

			// u8sUserIDtoPresences must be set; a null value throws NullReferenceException.
			tmp_len = u8sUserIDtoPresences.Encode(buffer, true);
			total_len += tmp_len;

			if (explicitTagging)
			{
				total_len += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, total_len);
			}
			return total_len;
		}

		public override void Print(TextWriter _out,
									  string _varName,
									  int _level)
		{
			Indent(_out, _level);
			_out.WriteLine (_varName + " {");

			if (u8sUserIDtoPresences != null) u8sUserIDtoPresences.Print(_out, "u8sUserIDtoPresences", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
