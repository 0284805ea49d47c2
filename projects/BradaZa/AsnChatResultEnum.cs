using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>Matches the ASN.1 type definition "AsnChatResultEnum".</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatResultEnum : Com.Garlabex.Asn1.Runtime.Asn1Enumerated
	{
		public const System.Int32 noerror = 0;
		public const System.Int32 forbidden = 1;
		public const System.Int32 invalidconversationid = 2;
		public const System.Int32 invalidmessageid = 3;
		/// <summary>
		/// The constant's name is used exactly as the wire schema spells it.
		/// </summary>
		public const System.Int32 tomanymessages = 4;
		public const System.Int32 unknownrecipient = 5;
		public const System.Int32 databasefail = 6;
		public const System.Int32 invalidcrossrefid = 7;
		public const System.Int32 federationfail = 8;
		public const System.Int32 requestfail = 9;
		public const System.Int32 invalidparam = 10;
		public const System.Int32 notsubscribed = 11;

		/// <summary>Constructs a new type with default constructors.</summary>
		public AsnChatResultEnum() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with the given .NET native type values.</summary>
		public AsnChatResultEnum(System.Int32 value_) : base(value_)
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Decodes a type from the given buffer.</summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
		{
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		/// <summary>Encodes a type into the given buffer.</summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			// The base writes the content without a tag, and the ENUMERATED tag is added only when
			// explicit tagging is requested.
			int totLen = base.Encode(buffer, false);
			if(explicitTagging)
			{
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Enumerated._TAG, totLen);
			}
			return totLen;
		}

		/// <summary>Converts the type value to a text string.</summary>
		public override System.String ToString()
		{
			switch (mValue)
			{
				case noerror: return ("noerror");
				case forbidden: return ("forbidden");
				case invalidconversationid: return ("invalidconversationid");
				case invalidmessageid: return ("invalidmessageid");
				case tomanymessages: return ("tomanymessages");
				case unknownrecipient: return ("unknownrecipient");
				case databasefail: return ("databasefail");
				case invalidcrossrefid: return ("invalidcrossrefid");
				case federationfail: return ("federationfail");
				case requestfail: return ("requestfail");
				case invalidparam: return ("invalidparam");
				case notsubscribed: return ("notsubscribed");
			};
			// Values outside the listed constants, for example a code added by a newer peer, print
			// as UNDEFINED rather than throwing.
			return "UNDEFINED";
		}
		/// <summary>Prints the type value to the given text writer.</summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName+" = "+ToString());
		}
	}
}
