/*
 * Converts a BER SEQUENCE of a UTF8String user ID followed by an INTEGER presence to and from
 * public fields, keeping any trailing elements in extElem1. Decode clears the fields via Init,
 * requires both components in that order and throws when either is missing. Encode writes them in
 * reverse order and adds the SEQUENCE header only under explicit tagging. Print writes the
 * non-null fields as an indented block.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetExternalPresenceArgument : Asn1Type
	{
		public Asn1UTF8String u8sUserID;
		public Asn1Integer iPresence;
		public Asn1OpenExt extElem1;
		
		public AsnSetExternalPresenceArgument()
		{
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnSetExternalPresenceArgument(Asn1UTF8String u8sUserID_, Asn1Integer iPresence_)
		{
			this.u8sUserID = u8sUserID_;
			this.iPresence = iPresence_;
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain string and number in new Asn1UTF8String and Asn1Integer objects.
		/// </summary>
		public AsnSetExternalPresenceArgument(String u8sUserID_, long iPresence_)
		{
			this.u8sUserID = new Asn1UTF8String(u8sUserID_);
			this.iPresence = new Asn1Integer(iPresence_);
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public void Init() {
			u8sUserID = null;
			iPresence = null;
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

			// The user ID must come first; content that opens with the INTEGER instead raises
			// Asn1MissingRequiredException here.
			if (context.MatchElemTag (0, 0, 12, len, false))
			{
				u8sUserID = new Asn1UTF8String();
				u8sUserID.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (context.MatchElemTag (0, 0, 2, len, false))
			{
				iPresence = new Asn1Integer();
				iPresence.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired ())
			{
				tag = buffer.PeekTag();
				// Leftover content starting with a UTF8String or INTEGER tag is a repeated or
				// out-of-order known field, so it is rejected instead of being kept as an
				// extension.
				if (tag.Equals(0, 0, 12)				|| tag.Equals(0, 0, 2)				)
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

			// A -9999 length from the explicit tag ends with an end-of-contents tag, which is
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

			// u8sUserID and iPresence must both be set; a null one throws NullReferenceException.
			tmp_len = iPresence.Encode(buffer, true);
			total_len += tmp_len;

			tmp_len = u8sUserID.Encode(buffer, true);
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

			if (u8sUserID != null) u8sUserID.Print(_out, "u8sUserID", _level + 1);
			if (iPresence != null) iPresence.Print(_out, "iPresence", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
