/*
 * Wraps a single group profile for an update call and keeps any unknown trailing elements. Decode
 * requires the profile, a universal SEQUENCE, as the first element and collects the rest into
 * extElem1. Encode writes extElem1 before the profile, so the profile comes first in the output.
 * Print shows the non-null fields indented.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{

	[ComVisible(false)]
	public class AsnUserManagerUpdateGroupProfileArgument : Asn1Type 
	{
		
		
		
		/// <summary>
		/// Required; Encode calls it without a null check, so it must be set first.
		/// </summary>
		public AsnGroupProfile groupProfile;
		
		public Asn1OpenExt extElem1;
		public AsnUserManagerUpdateGroupProfileArgument() 
		{
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
				
		public AsnUserManagerUpdateGroupProfileArgument(AsnGroupProfile groupProfile_) 
		{
			this.groupProfile = groupProfile_;
			SetKey(_UC_Server_Access_Protocol_UserManagerValues._rtkey);
		}
		
		public void Init() 
		{
			
			this.groupProfile = null;
			
			this.extElem1 = null;
		}
		
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,int implicitLength)
		{
			int len = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext subctx = new Asn1BerDecodeContext(buffer, len);
			IntHolder tmpLen = new IntHolder();
			if (subctx.MatchElemTag(0, 0x20, 16, tmpLen, false)) {
				this.groupProfile = new AsnGroupProfile();
				this.groupProfile.Decode(buffer, true, tmpLen.mValue);
			} else {
				throw new Asn1MissingRequiredException(buffer);
			}
			
			// Another SEQUENCE at this point is taken as a repeated profile and raises
			// Asn1SeqOrderException, while any other tag goes to extElem1.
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
			// A length of -9999 is followed by an end-of-contents tag, consumed here.
			if (explicitTagging && len == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
		
		/// <summary>
		/// Encodes in reverse order: extensions, then the profile with its own tag, then the
		/// SEQUENCE header when explicitTagging is set.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int totLen = 0;
			
			if (null != extElem1) {
				int tmpLen1 = extElem1.Encode(buffer, false);
				totLen += tmpLen1;
			}
			
			int tmpLen2 = this.groupProfile.Encode(buffer, true);
			totLen += tmpLen2;
			
			if (explicitTagging)
				totLen  += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totLen);
			return totLen;
		}
		
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) 
		{
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (null != this.groupProfile) {
				this.groupProfile.Print(_out, "groupProfile", _level + 1);
			}
			
			if (null != this.extElem1) {
				extElem1.Print(_out, "extElem1", _level + 1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}
	}
}
