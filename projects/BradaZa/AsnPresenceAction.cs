/*
 * Represents an ASN.1 ENUMERATED value with three named constants, sharing the same key setup as
 * the presence record. Decoding is delegated to the runtime base type. Encoding writes the value
 * and adds the universal ENUMERATED tag only when explicit tagging is requested. ToString maps the
 * stored value to its constant's name, and Print writes it as one line.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnPresenceAction : Asn1Enumerated
	{
		public AsnPresenceAction() 
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		public AsnPresenceAction( int value_ ) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_PresenceV2Values._rtkey);
		}

		/// <summary>
		/// The three named values; anything else decoded is kept as is and reported as UNDEFINED by
		/// ToString.
		/// </summary>
		public const int eAdded = 0;
		public const int eChanged = 1;
		public const int eDeleted = 2;

		public override void Decode( Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength )
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode( Asn1BerEncodeBuffer buffer, bool explicitTagging )
		{

			// The value is always encoded untagged, so the optional tag can be chosen below.
			int encodedLength = base.Encode(buffer, false);

			if (explicitTagging)
				encodedLength += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodedLength);

			return encodedLength;
		}

		/// <summary>
		/// Maps 0, 1 and 2 to their names; for example, a stored value of 5 gives UNDEFINED.
		/// </summary>
		public override System.String ToString()
		{
			System.String s;

			switch (mValue)
			{
			case eAdded:
				s = "eAdded";
				break;
			case eChanged:
				s = "eChanged";
				break;
			case eDeleted:
				s = "eDeleted";
				break;
			default:
				s = "UNDEFINED";
				break;
			}

			return s;
		}

		public override void Print(TextWriter _out, System.String _varName, int _level)
		{
			Indent(_out, _level);
			// Prints a single line such as "action = eChanged", with no braces, unlike the
			// sequence types.
			_out.WriteLine(_varName + " = " + ToString());
		}

	}
}
