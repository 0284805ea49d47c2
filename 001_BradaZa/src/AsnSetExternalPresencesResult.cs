/*
 * Converts a BER SEQUENCE whose single required INTEGER is bSuccess to and from public fields,
 * with any later elements held in extElem1. Decode runs Init, requires the INTEGER, rejects a
 * repeated one, and reads the remaining components into the extension until the bounded content is
 * used up. Encode mirrors this in reverse and prefixes the SEQUENCE header only under explicit
 * tagging.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnSetExternalPresencesResult : Asn1Type
	{
		public Asn1Integer bSuccess;
		public Asn1OpenExt extElem1;
		
		public AsnSetExternalPresencesResult()
		{
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnSetExternalPresencesResult(Asn1Integer bSuccess_)
		{
			this.bSuccess = bSuccess_;
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		public AsnSetExternalPresencesResult(long bSuccess_)
		{
			this.bSuccess = new Asn1Integer(bSuccess_);
			this.SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}

		/// <summary>
		/// Resets both fields so nothing from an earlier decode survives on a reused instance.
		/// </summary>
		public void Init() {
			bSuccess = null;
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

			if (context.MatchElemTag (0, 0, 2, len, false))
			{
				bSuccess = new Asn1Integer();
				bSuccess.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException (buffer);
			if (!context.Expired ())
			{
				// Only leftover content is peeked at; an INTEGER tag here would be a duplicate
				// bSuccess and raises Asn1SeqOrderException.
				tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 2)				)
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

			// A -9999 length from the explicit tag ends in an end-of-contents tag, which is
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

			// bSuccess must be non-null, or this throws NullReferenceException.
			tmp_len = bSuccess.Encode(buffer, true);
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

			if (bSuccess != null) bSuccess.Print(_out, "bSuccess", _level + 1);
			if (extElem1 != null) extElem1.Print(_out, "extElem1", _level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		} // Print
	}
}
