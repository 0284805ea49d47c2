/*
 * Wraps a second ENUMERATED rights value whose named values are single-bit flags, handled in the
 * same way as AsnUserStaticRights. Decode is left to the base enumerated type. Encode adds the
 * ENUMERATED tag only when explicit tagging is asked for. ToString maps exact values to names and
 * returns "UNDEFINED" for anything else.
 */
using System;
namespace BradaZa
{
	using Com.Garlabex.Asn1.Runtime;
	
	/// <summary>
	/// Its flags run in an unbroken line from 2^0 to 2^15, each bit having its own name.
	/// </summary>
	public class AsnUserStaticRights2:Asn1Enumerated
	{
		public AsnUserStaticRights2():base()
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		public AsnUserStaticRights2(int value_):base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_AsnContactCommonValues._rtkey);
		}
		
		override public void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}
		
		override public int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// Contents are encoded untagged first, because the tag and length are written after
			// them using their size.
			int encodeLevel = base.Encode(buffer, false);
			if (explicitTagging)
			{
				// With explicit tagging the returned count includes the ENUMERATED tag and length
				// bytes as well as the contents.
				encodeLevel += buffer.EncodeTagAndLength(Asn1Enumerated._TAG, encodeLevel);
			}
			return encodeLevel;
		}
		
		public override System.String ToString()
		{
            // Matching is by equality, so a combined mask such as 6 (2 | 4) returns "UNDEFINED"
            // even though both bits are named.
            if (mValue == eUSERRIGHTS2ENABLEFORANONYMOUSAPI)
                return "eUSERRIGHTS2ENABLEFORANONYMOUSAPI";
            else
            if (mValue == eUSERRIGHTS2LOGINOVERINTERNET)
                return "eUSERRIGHTS2LOGINOVERINTERNET";
            else
            if (mValue == eUSERRIGHTS2LOGINBYMOBILE)
                return "eUSERRIGHTS2LOGINBYMOBILE";
            else
            if (mValue == eUSERRIGHTS2ENABLEAGENTMANAGER)
                return "eUSERRIGHTS2ENABLEAGENTMANAGER";
            else
            if (mValue == eUSERRIGHTS2ISAGENTSUPERVISOR)
                return "eUSERRIGHTS2ISAGENTSUPERVISOR";
            else
            if (mValue == eUSERRIGHTS2GROUPFORPUBLICCHAT)
                return "eUSERRIGHTS2GROUPFORPUBLICCHAT";
            else
            if (mValue == eUSERRIGHTS2GROUPFORPORTAL)
                return "eUSERRIGHTS2GROUPFORPORTAL";
            else
            if (mValue == eUSERRIGHTS2GROUPFORMONITOR)
                return "eUSERRIGHTS2GROUPFORMONITOR";
            else
            if (mValue == eUSERRIGHTS2ENABLEWEBCLIENTADMIN)
                return "eUSERRIGHTS2ENABLEWEBCLIENTADMIN";
            else
            if (mValue == eUSERRIGHTS2ENABLECONTENTSHARINGFILES)
                return "eUSERRIGHTS2ENABLECONTENTSHARINGFILES";
            else
            if (mValue == eUSERRIGHTS2ENABLECONTENTSHARINGLOCATION)
                return "eUSERRIGHTS2ENABLECONTENTSHARINGLOCATION";
            else
            if (mValue == eUSERRIGHTS2ENABLECONTENTSHARINGCONTACTS)
                return "eUSERRIGHTS2ENABLECONTENTSHARINGCONTACTS";
            else
            if (mValue == eUSERRIGHTS2USECONFERENCING)
                return "eUSERRIGHTS2USECONFERENCING";
            else
            if (mValue == eUSERRIGHTS2USETEAMS)
                return "eUSERRIGHTS2USETEAMS";
            else
            if (mValue == eUSERRIGHTS2ALLOWLOGININTERNETDESKTOP)
                return "eUSERRIGHTS2ALLOWLOGININTERNETDESKTOP";
            else
            if (mValue == eUSERRIGHTS2USEWEBAPP)
                return "eUSERRIGHTS2USEWEBAPP";
            else
                return "UNDEFINED";
        }
		
		/// <summary>
		/// Writes the label on one line at the given indent, with no braces because the value is a
		/// single scalar.
		/// </summary>
		override public void  Print(System.IO.TextWriter _out_Renamed, System.String _varName, int _level)
		{
			Indent(_out_Renamed, _level);
			_out_Renamed.WriteLine(_varName + " = " + ToString());
		}
		/// <summary>
		/// The sixteen constants are the values 1 through 32768, doubling each time.
		/// </summary>
		public const int eUSERRIGHTS2ENABLEFORANONYMOUSAPI = 1;
		public const int eUSERRIGHTS2LOGINOVERINTERNET = 2;
		public const int eUSERRIGHTS2LOGINBYMOBILE = 4;
		public const int eUSERRIGHTS2ENABLEAGENTMANAGER = 8;
		public const int eUSERRIGHTS2ISAGENTSUPERVISOR = 16;
		public const int eUSERRIGHTS2GROUPFORPUBLICCHAT = 32;
		public const int eUSERRIGHTS2GROUPFORPORTAL = 64;
		public const int eUSERRIGHTS2GROUPFORMONITOR = 128;
		public const int eUSERRIGHTS2ENABLEWEBCLIENTADMIN = 256;
		public const int eUSERRIGHTS2ENABLECONTENTSHARINGFILES = 512;
		public const int eUSERRIGHTS2ENABLECONTENTSHARINGLOCATION = 1024;
		public const int eUSERRIGHTS2ENABLECONTENTSHARINGCONTACTS = 2048;
		public const int eUSERRIGHTS2USECONFERENCING = 4096;
		public const int eUSERRIGHTS2USETEAMS = 8192;
		public const int eUSERRIGHTS2ALLOWLOGININTERNETDESKTOP = 16384;
		/// <summary>
		/// 32768 is the highest named value; 65536 or any larger value prints as "UNDEFINED".
		/// </summary>
		public const int eUSERRIGHTS2USEWEBAPP = 32768;
	}
}
