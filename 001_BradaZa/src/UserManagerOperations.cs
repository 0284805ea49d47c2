/*
 * Three BER SEQUENCE types, each the argument for updating a computer, group or user profile,
 * carry one required nested profile followed by optional extension elements. All three take the
 * same path. Decode reads the outer SEQUENCE tag unless the caller already did, requires the
 * profile as the first element, rejects a second profile right after it, and collects anything
 * else into an open extension holder. Encode writes the extension first and the profile second
 * because the buffer fills from the back, then puts the outer tag and length in front. Print nests
 * each present field one level deeper inside braces.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/// <summary>
	/// Each constructor passes the same value from _UC_Server_Access_Protocol_UserManagerValues to
	/// SetKey.
	/// </summary>
	public class AsnUserManagerUpdateComputerProfileArgument : Asn1Type
	{
		/// <summary>
		/// Required: Encode calls it without a null check, so it must be assigned before encoding.
		/// </summary>
		public AsnComputerProfile computerProfile;
		/// <summary>
		/// Null when the decoded SEQUENCE ended right after the profile.
		/// </summary>
		public Asn1OpenExt extElem1;

		public AsnUserManagerUpdateComputerProfileArgument() 
		{
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public AsnUserManagerUpdateComputerProfileArgument(AsnComputerProfile computerProfile_)
		{
			computerProfile = computerProfile_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		/// <summary>
		/// Called at the start of Decode so that an instance used again drops the previous profile
		/// and extensions.
		/// </summary>
		public void Init()
		{
		 computerProfile = null;
		 extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		 {
			int decodeLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :
			                    implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);
			IntHolder elemLen=new IntHolder();

		// Class 0 with the constructed bit 0x20 and tag number 16 is the universal SEQUENCE tag,
		// and the nested profile must arrive under it; any other first element throws a
		// missing-required error.
		if (context.MatchElemTag(0, 0x20, 16, elemLen, false))
			{
			 computerProfile = new AsnComputerProfile();
			 computerProfile.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		if (!context.Expired())
		 {
          Asn1Tag tag = buffer.PeekTag();

          // A second SEQUENCE here is taken as a duplicate profile and refused, so an extension
          // element that is itself a universal SEQUENCE cannot directly follow the profile.
          if (tag.Equals(0, 0x20, 16))
			{
				throw new Asn1SeqOrderException();
			}

			// the next TLV must be ASN.1 Open Type
			extElem1 = new Asn1OpenExt();
			
         while (!context.Expired())
         {
				// collect the open type components and save them for later encoding
				extElem1.DecodeComponent(buffer);
			}
		 }
        else
			extElem1 = null;
		if (explicitTagging)
		 {
			// The end-of-contents marker is matched only when this method read the outer tag
			// itself, because otherwise the caller owns that tag's framing.
			if (decodeLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		 }
     }


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null) 
			{
				// Written before the profile because the buffer grows toward the front, so in the
				// output the extension bytes land after the profile.
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
				
			encodeLength = computerProfile.Encode(buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) 
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			// Example: a profile that encodes to 20 bytes with no extension gives totalLength 20,
			// and explicit tagging adds a SEQUENCE tag and a one-byte length, so the method
			// returns 22.
			return totalLength;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			if (computerProfile != null)
				computerProfile.Print(_out, "computerProfile",_level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1",_level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	// 
	// ASN.1 SEQUENCE
	// 
	public class AsnUserManagerUpdateGroupProfileArgument : Asn1Type
	{
		/// <summary>
		/// Same layout and rules as the computer-profile argument, with a group profile as the
		/// required first element, which Encode needs to be set.
		/// </summary>
		public AsnGroupProfile groupProfile;
		public Asn1OpenExt extElem1;

		public AsnUserManagerUpdateGroupProfileArgument() 
		{
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public AsnUserManagerUpdateGroupProfileArgument(AsnGroupProfile groupProfile_)
		{
			groupProfile = groupProfile_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public void Init()
		{
		 groupProfile = null;
		 extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		 {
			int decodeLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :
			                    implicitLength);
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);
			IntHolder elemLen=new IntHolder();

		// The group profile must arrive under the universal constructed SEQUENCE tag, and if it is
		// missing the method throws before any extension is read.
		if (context.MatchElemTag(0, 0x20, 16, elemLen, false))
			{
			 groupProfile = new AsnGroupProfile();
			 groupProfile.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		if (!context.Expired())
		 {
          Asn1Tag tag = buffer.PeekTag();

          if (tag.Equals(0, 0x20, 16))
			{
				throw new Asn1SeqOrderException();
			}

			// the next TLV must be ASN.1 Open Type
			extElem1 = new Asn1OpenExt();
			
         while (!context.Expired())
         {
				// collect the open type components and save them for later encoding
				extElem1.DecodeComponent(buffer);
			}
		 }
        else
			extElem1 = null;
		if (explicitTagging)
		 {
			// Only an indefinite outer length has a closing marker to consume; a definite length
			// ends when the context expires.
			if (decodeLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		 }
     }


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null) 
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
				
			// Encoded after any extension so that in the output the profile comes before the
			// extension bytes.
			encodeLength = groupProfile.Encode(buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) 
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Print accepts a null profile, unlike Encode, so it can dump an argument that is only
			// partly built.
			if (groupProfile != null)
				groupProfile.Print(_out, "groupProfile",_level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1",_level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}

	// 
	// ASN.1 SEQUENCE
	// 
	public class AsnUserManagerUpdateUserProfileArgument : Asn1Type
	{
		/// <summary>
		/// Required user profile and the first element of the SEQUENCE, which must be non-null
		/// before Encode.
		/// </summary>
		public AsnUserProfile userProfile;
		public Asn1OpenExt extElem1;

		public AsnUserManagerUpdateUserProfileArgument() 
		{
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public AsnUserManagerUpdateUserProfileArgument(AsnUserProfile userProfile_)
		{
			userProfile = userProfile_;
      SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}

		public void Init()
		{
		 userProfile = null;
		 extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength)
		 {
			int decodeLength = (explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) :
			                    implicitLength);
			// If the profile tag check below throws, this reset leaves both fields null rather
			// than holding values from an earlier decode.
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, decodeLength);
			IntHolder elemLen=new IntHolder();

		if (context.MatchElemTag(0, 0x20, 16, elemLen, false))
			{
			 userProfile = new AsnUserProfile();
			 userProfile.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		if (!context.Expired())
		 {
          Asn1Tag tag = buffer.PeekTag();

          // Any tag other than a universal SEQUENCE here, including a context-specific one, is
          // accepted into the extension holder.
          if (tag.Equals(0, 0x20, 16))
			{
				throw new Asn1SeqOrderException();
			}

			// the next TLV must be ASN.1 Open Type
			extElem1 = new Asn1OpenExt();
			
         // Every remaining component up to the end of the contents goes into this one holder,
         // however many there are.
         while (!context.Expired())
         {
				// collect the open type components and save them for later encoding
				extElem1.DecodeComponent(buffer);
			}
		 }
        else
			extElem1 = null;
		if (explicitTagging)
		 {
			if (decodeLength == Asn1Type.INDEFINITE_LENGTH)
				MatchTag(buffer, Asn1Tag.EOC);
		 }
     }


		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totalLength = 0;
			int encodeLength;

			if (extElem1 != null) 
			{
				encodeLength = extElem1.Encode(buffer, false);
				totalLength += encodeLength;
			}
				
			// Throws a NullReferenceException if userProfile was never assigned.
			encodeLength = userProfile.Encode(buffer, true);
			totalLength += encodeLength;

			if (explicitTagging) 
			{
				totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalLength);
			}

			return totalLength;
		}


		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");

			// Print goes one level deeper for the profile, so nested fields indent under this
			// argument's opening brace.
			if (userProfile != null)
				userProfile.Print(_out, "userProfile",_level + 1);

			if (extElem1 != null)
				extElem1.Print(_out, "extElem1",_level + 1);

			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
