/*
 * Wraps a single computer profile for an update call and keeps any unknown trailing elements.
 * Decode requires the profile, a universal SEQUENCE, as the first element and moves the remaining
 * elements into extElem1. Encode writes extElem1 first and then the profile, so the profile comes
 * first in the output. Print dumps the non-null fields.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
	public class AsnUserManagerUpdateComputerProfileArgument : Asn1Type 
	{
		
		
		
		/// <summary>
		/// Required; Encode dereferences it without a null check.
		/// </summary>
		public AsnComputerProfile computerProfile;
		
		public Asn1OpenExt extElem1;
		public AsnUserManagerUpdateComputerProfileArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
				
		public AsnUserManagerUpdateComputerProfileArgument(AsnComputerProfile computerProfile_) 
		{
			this.computerProfile = computerProfile_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		
		public void Init() 
		{
			
			this.computerProfile = null;
			
			this.extElem1 = null;
		}
		
		/// <summary>
		/// Init runs first so that values from an earlier decode are cleared.
		/// </summary>
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder tmpLen = new IntHolder();
			if (subctx.MatchElemTag(0, 0x20, 16, tmpLen, false)) {
				this.computerProfile = new AsnComputerProfile();
				this.computerProfile.Decode(buffer, true, tmpLen.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// A second SEQUENCE after the profile is treated as a repeated profile and raises
			// Asn1SeqOrderException instead of being kept as an extension.
			if (!subctx.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0x20, 16))
					throw new Asn1SeqOrderException();
				extElem1 = new Asn1OpenExt();
				while (!subctx.Expired())
					extElem1.DecodeComponent(buffer);
			}
 else {
 				extElem1 = null;
 			}
			// A length of -9999 is closed by an end-of-contents tag, which is matched here.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes back to front: extensions first, then the profile with its own tag, then the
		/// outer header if explicitTagging is set. The returned total covers all three.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			
			if (null != extElem1) {
				int tmpLen1 = extElem1.Encode(buffer, false);
				totLen += tmpLen1;
			}
			
			int tmpLen2 = this.computerProfile.Encode(buffer, true);
			totLen += tmpLen2;
			
			if (explicitTagging)
				totLen  += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (null != this.computerProfile) {
				this.computerProfile.Print(_out, "computerProfile", _level + 1);
			}
			
			if (null != this.extElem1) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
