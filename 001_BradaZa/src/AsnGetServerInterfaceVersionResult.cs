/*
 * Maps a reply SEQUENCE carrying a required INTEGER version, plus any trailing unknown elements,
 * to and from BER. Decode resets the fields, reads the integer or throws
 * Asn1MissingRequiredException, then gathers leftovers into extElem1. Encode writes extElem1
 * before the integer and the header last, and Print lists what is set.
 */
using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	public class AsnGetServerInterfaceVersionResult : Asn1Type
	{
		public Asn1Integer iServerInterfaceVersion;
		public Asn1OpenExt extElem1;

		public AsnGetServerInterfaceVersionResult() {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public AsnGetServerInterfaceVersionResult(Asn1Integer iServerInterfaceVersion_) {
			this.iServerInterfaceVersion = iServerInterfaceVersion_;
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		/// <summary>
		/// Wraps a plain long in a new Asn1Integer.
		/// </summary>
		public AsnGetServerInterfaceVersionResult(long iServerInterfaceVersion_) {
			this.iServerInterfaceVersion = new Asn1Integer (iServerInterfaceVersion_);
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}

		public void Init() {
			iServerInterfaceVersion = null;
			extElem1 = null;
		}

                public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
                {
			int len = explicitTagging ? MatchTag (buffer, Asn1Tag.SEQUENCE) : implicitLength;

			Init ();

			Asn1BerDecodeContext context = new Asn1BerDecodeContext (buffer, len);
			IntHolder lenHolder = new IntHolder ();

			if (context.MatchElemTag (0, 0, 2, lenHolder, false)) {
				iServerInterfaceVersion = new Asn1Integer ();
				iServerInterfaceVersion.Decode (buffer, true, lenHolder.mValue);
			} else throw new Asn1MissingRequiredException (buffer);

			if (context.Expired () == false) {
				Asn1Tag tag = buffer.PeekTag ();
				// A second INTEGER after the version counts as an out-of-order root field and
				// throws Asn1SeqOrderException instead of being taken as extension data.
				if (tag.Equals (0, 0, 2)) {
					throw new Asn1SeqOrderException ();
				}

				extElem1 = new Asn1OpenExt ();
				while (context.Expired () == false) {
					extElem1.DecodeComponent (buffer);
				}
			} else
				extElem1 = null;

			if (explicitTagging == true && len == - 9999)
				MatchTag (buffer, Asn1Tag.EOC);
		}

                public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
                {
			int totalLen = 0, elemLen;

			if (extElem1 != null) {
				elemLen = extElem1.Encode(buffer, false);
				totalLen += elemLen;
            }
			// iServerInterfaceVersion must be non-null here. Example: an INTEGER taking 3 encoded
			// bytes and no extension give totalLen 3, and explicit tagging adds the SEQUENCE tag
			// and length on top of that.
			elemLen = iServerInterfaceVersion.Encode (buffer, true);
			totalLen += elemLen;

			if (explicitTagging == true) {
				totalLen += buffer.EncodeTagAndLength (Asn1Tag.SEQUENCE, totalLen);
			}
			return totalLen;
		}

                public override void Print(System.IO.TextWriter _out, string _varName, int _level)
                {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			// Only non-null fields are printed, each indented one level deeper than the braces.
			if (iServerInterfaceVersion != null) iServerInterfaceVersion.Print (_out, "iServerInterfaceVersion", _level + 1);
			if (extElem1 != null) extElem1.Print (_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
} //BradaZa
