/*
 * Encodes and decodes a BER ENUMERATED value with two named values, 0 and 1. The value encoding is
 * delegated to Asn1Enumerated, and only the ENUMERATED tag is added here when explicitly tagged.
 * ToString maps the stored value to its constant's name, and Print writes it as name = constant
 * name.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
    [ComVisibleAttribute(false)]
	public class AsnMetaDirectoryPasswordEncryption : Asn1Enumerated {
		public AsnMetaDirectoryPasswordEncryption ()
		 {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		
		public AsnMetaDirectoryPasswordEncryption (int value_) : base (value_)
		 {
			SetKey (_UC_Server_Access_Protocol_MainValues._rtkey);
		}
		

		
		public const int iEncrypted = 0;

		
		public const int iPlain = 1;

		
		public override void Decode (Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		 {
			base.Decode (buffer, explicitTagging, implicitLength);
		}
		
		/// <summary>
		/// The base writes only the content because it is given false, so the tag and length are
		/// added here around it and never doubled.
		/// </summary>
		public override int Encode (Asn1BerEncodeBuffer buffer, bool explicitTagging)
		 {
			int encodedLength;

			encodedLength = base.Encode (buffer, false);
			
			if (explicitTagging) {
				encodedLength += buffer.EncodeTagAndLength (Asn1Enumerated._TAG, encodedLength);
			}
			return encodedLength;
		}
		
		/// <summary>
		/// This switch does not reject other values; it only names them UNDEFINED, so a stored 5
		/// prints as UNDEFINED.
		/// </summary>
		public override String ToString ()
		 {
			switch (mValue) {
				case iEncrypted:
					return "iEncrypted";
				case iPlain:
					return "iPlain";
				default:
					return "UNDEFINED";
			}
		}
		
		public override void Print (TextWriter _out, String _varName, int _level)
		 {
			Indent (_out, _level);
			_out.WriteLine (_varName + " = " + ToString() );
		}
	}

}
