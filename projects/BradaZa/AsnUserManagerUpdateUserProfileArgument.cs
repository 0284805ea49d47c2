/*
 * Wraps a single user profile for an update call and keeps any unknown trailing elements. Decode
 * requires the profile, a universal SEQUENCE, as the first element and stores everything after it
 * in extElem1. Encode writes extElem1 and then the profile, so the profile leads the output. Print
 * writes the non-null fields as an indented block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
	public class AsnUserManagerUpdateUserProfileArgument : Asn1Type 
	{
		
		
		
		/// <summary>
		/// Required; Encode uses it without a null check.
		/// </summary>
		public AsnUserProfile userProfile;
		
		public Asn1OpenExt extElem1;
		public AsnUserManagerUpdateUserProfileArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
				
		public AsnUserManagerUpdateUserProfileArgument(AsnUserProfile userProfile_) 
		{
			this.userProfile = userProfile_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		
		public void Init() 
		{
			
			this.userProfile = null;
			
			this.extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder tmpLen = new IntHolder();
			if (subctx.MatchElemTag(0, 0x20, 16, tmpLen, false)) {
				this.userProfile = new AsnUserProfile();
				this.userProfile.Decode(buffer, true, tmpLen.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// A further SEQUENCE here counts as a repeated profile and raises
			// Asn1SeqOrderException, while other tags are kept as extensions.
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
			// When the length is -9999, the closing end-of-contents tag is matched here.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Writes extensions, then the profile with its own tag, then the outer header if
		/// requested. The buffer is filled back to front, so the profile appears first.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			
			if (null != extElem1) {
				int tmpLen1 = extElem1.Encode(buffer, false);
				totLen += tmpLen1;
			}
			
			int tmpLen2 = this.userProfile.Encode(buffer, true);
			totLen += tmpLen2;
			
			if (explicitTagging)
				totLen  += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (null != this.userProfile) {
				this.userProfile.Print(_out, "userProfile", _level + 1);
			}
			
			if (null != this.extElem1) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
