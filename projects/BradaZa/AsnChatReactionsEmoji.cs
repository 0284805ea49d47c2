using System;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>Matches the ASN.1 type definition "AsnChatReactionsEmoji".</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnChatReactionsEmoji : Com.Garlabex.Asn1.Runtime.Asn1Type
	{
		/// <summary>
		/// Mandatory UTF8String (tag 12), decoded first.
		/// </summary>
		public Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEmoji;
		/// <summary>
		/// Mandatory list, sent as a universal constructed SEQUENCE (tag 16).
		/// </summary>
		public UTF8StringList u8sUsers;
		public Com.Garlabex.Asn1.Runtime.Asn1OpenExt extElem1;

		/// <summary>Constructs a new type with default constructors.</summary>
		public AsnChatReactionsEmoji() : base()
		{
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Constructs a new type with the given values.</summary>
		public AsnChatReactionsEmoji(Com.Garlabex.Asn1.Runtime.Asn1UTF8String u8sEmoji_, UTF8StringList u8sUsers_)
		{
			// No null checks: passing null leaves the field unset, and Encode will then fail.
			this.u8sEmoji = u8sEmoji_;
			this.u8sUsers = u8sUsers_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary> 
		/// Constructs a new type with the given .NET native type values.
		/// </summary>
		public AsnChatReactionsEmoji(System.String u8sEmoji_, UTF8StringList u8sUsers_)
		{
			this.u8sEmoji = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(u8sEmoji_);
			this.u8sUsers = u8sUsers_;
			SetKey(_UC_Server_Access_Protocol_ChatV2Values._rtkey);
		}

		/// <summary>Initializes all members.</summary>
		public void Init()
		{
			u8sEmoji = null;
			u8sUsers = null;
			extElem1 = null;
		}

		/// <summary>Decodes a type from the specified buffer.</summary>
		public override void Decode(Com.Garlabex.Asn1.Runtime.Asn1BerDecodeBuffer buffer, System.Boolean explicitTagging, System.Int32 implicitLength)
		{
			int remainingLength = explicitTagging ? MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE) : implicitLength;

			Init();

            Asn1BerDecodeContext seqDecCtxt = new Asn1BerDecodeContext(buffer, remainingLength);
            IntHolder lenHolder = new IntHolder();

			bool match = seqDecCtxt.MatchElemTag(0, 0, 12, lenHolder, false);
			if (match)
			{
				u8sEmoji = new Asn1UTF8String();
				u8sEmoji.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}
			// Tag 16 with the constructed bit (32) is the SEQUENCE OF holding the user list.
			match = seqDecCtxt.MatchElemTag(0, 32, 16, lenHolder, false);
			if (match)
			{
				u8sUsers = new UTF8StringList();
				u8sUsers.Decode(buffer, true, lenHolder.mValue);
			}
			else
			{
				throw new Com.Garlabex.Asn1.Runtime.Asn1MissingRequiredException(buffer);
			}

			// Check for extension chaperone brackets
			if (!seqDecCtxt.Expired())
			{
                // A second emoji or user-list tag here means a member repeats or is out of order,
                // so it is rejected rather than taken as an extension.
                Asn1Tag potentialExtTag = buffer.PeekTag();
				// Check if the tag is identical to the tags of already decoded elements
				bool invalidExtensionBrackets = potentialExtTag.Equals(0, 0, 12)
					|| potentialExtTag.Equals(0, 32, 16);
				if (invalidExtensionBrackets)
				{
					// already decoded component found outside of extension marker
					throw new Asn1SeqOrderException();
				}
				else
				{
					extElem1 = new Asn1OpenExt();
					while (!seqDecCtxt.Expired())
					{
						extElem1.DecodeComponent(buffer);
					}
				}
			}
			else
			{
				extElem1 = null;
			}

			// Only an explicitly tagged, indefinite-length (-9999) encoding closes with an
			// end-of-contents marker to consume.
			if (explicitTagging && (remainingLength == -9999))
			{
				MatchTag(buffer, Com.Garlabex.Asn1.Runtime.Asn1Tag.EOC);
			}
		}

		/// <summary>Encodes a type into the specified buffer.</summary>
		public override int Encode(Com.Garlabex.Asn1.Runtime.Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			System.Int32 totLen = 0;
			System.Int32 encLen;

			// Written in reverse order for the backward-filling BER buffer, so the emoji comes out
			// first on the wire.
			if (extElem1 != null)
			{
				encLen = extElem1.Encode(buffer, false);
				totLen += encLen;
			}
			// Both members are dereferenced without null checks; each must be set before encoding.
			encLen = u8sUsers.Encode(buffer, true);
			totLen += encLen;
			encLen = u8sEmoji.Encode(buffer, true);
			totLen += encLen;

			if (explicitTagging)
			{
				totLen += buffer.EncodeTagAndLength(Com.Garlabex.Asn1.Runtime.Asn1Tag.SEQUENCE, totLen);
			}

			return totLen;
		}

		/// <summary>Prints the contents of the type to the specified text writer.</summary>
		public override void Print(System.IO.TextWriter _out, System.String _varName, System.Int32 _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if(u8sEmoji != null)
			{
				u8sEmoji.Print(_out, "u8sEmoji", _level + 1);
			}
			if(u8sUsers != null)
			{
				u8sUsers.Print(_out, "u8sUsers", _level + 1);
			}
			if (extElem1 != null)
			{
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
