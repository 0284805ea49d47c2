/*
 * Converts between a BER-encoded SEQUENCE of nine required members (four INTEGERs and five
 * UTF8Strings, in a fixed order) and public fields, and keeps any trailing unknown elements in an
 * open extension. Decode first clears every field through Init, then matches each member tag in
 * declaration order and throws Asn1MissingRequiredException at the first one that is absent.
 * Encode writes the same members last to first, then the SEQUENCE header, and returns the byte
 * count. Print writes the non-null fields as an indented tree. Decode and Encode must list the
 * members in the same order.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnCSTAServerSettings : Asn1Type
	{
		/// <summary>
		/// The member fields are declared in wire order. Decode reads them in this order and Encode
		/// writes them in exactly the reverse order, so a new member has to be placed consistently
		/// in both methods.
		/// </summary>
		public Asn1Integer iCSTAServerEnabled;
		public Asn1Integer iCSTAServerPort;
		public Asn1UTF8String u8sCSTAServerBindAddress;
		public Asn1Integer iCSTAServerSSLEnabled;
		public Asn1Integer iCSTAServerSSLPort;
		public Asn1UTF8String u8sCSTAServerSSLBindAddress;
		public Asn1UTF8String u8sCSTAServerSSLCertificateHash;
		public Asn1UTF8String u8sCSTAServerUser;
		public Asn1UTF8String u8sCSTAServerPasswd;
		/// <summary>
		/// Holds every element found after the nine known members; Decode leaves it null when none
		/// follow, and Encode skips it when null.
		/// </summary>
		public Asn1OpenExt extElem1;
		
		/// <summary>
		/// Leaves every member null, which suits Decode or Init-style filling; all nine must be
		/// assigned before Encode, which dereferences each one without a null check.
		/// </summary>
		public AsnCSTAServerSettings() 
		{
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}


		/// <summary>
		/// Stores the given wrapper objects as they are, with extElem1 left null so Encode emits no
		/// extension.
		/// </summary>
		public AsnCSTAServerSettings(Asn1Integer iCSTAServerEnabled_, Asn1Integer iCSTAServerPort_, Asn1UTF8String u8sCSTAServerBindAddress_, Asn1Integer iCSTAServerSSLEnabled_, Asn1Integer iCSTAServerSSLPort_, Asn1UTF8String u8sCSTAServerSSLBindAddress_, Asn1UTF8String u8sCSTAServerSSLCertificateHash_, Asn1UTF8String u8sCSTAServerUser_, Asn1UTF8String u8sCSTAServerPasswd_)
		{
			this.iCSTAServerEnabled = iCSTAServerEnabled_;
			this.iCSTAServerPort = iCSTAServerPort_;
			this.u8sCSTAServerBindAddress = u8sCSTAServerBindAddress_;
			this.iCSTAServerSSLEnabled = iCSTAServerSSLEnabled_;
			this.iCSTAServerSSLPort = iCSTAServerSSLPort_;
			this.u8sCSTAServerSSLBindAddress = u8sCSTAServerSSLBindAddress_;
			this.u8sCSTAServerSSLCertificateHash = u8sCSTAServerSSLCertificateHash_;
			this.u8sCSTAServerUser = u8sCSTAServerUser_;
			this.u8sCSTAServerPasswd = u8sCSTAServerPasswd_;
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Wraps each plain value in a new Asn1Integer or Asn1UTF8String, so a caller can build an
		/// encodable instance without touching the runtime types.
		/// </summary>
		public AsnCSTAServerSettings(long iCSTAServerEnabled_, long iCSTAServerPort_, string u8sCSTAServerBindAddress_, long iCSTAServerSSLEnabled_, long iCSTAServerSSLPort_, string u8sCSTAServerSSLBindAddress_, string u8sCSTAServerSSLCertificateHash_, string u8sCSTAServerUser_, string u8sCSTAServerPasswd_)
		{
			this.iCSTAServerEnabled = new Asn1Integer(iCSTAServerEnabled_);
			this.iCSTAServerPort = new Asn1Integer(iCSTAServerPort_);
			this.u8sCSTAServerBindAddress = new Asn1UTF8String(u8sCSTAServerBindAddress_);
			this.iCSTAServerSSLEnabled = new Asn1Integer(iCSTAServerSSLEnabled_);
			this.iCSTAServerSSLPort = new Asn1Integer(iCSTAServerSSLPort_);
			this.u8sCSTAServerSSLBindAddress = new Asn1UTF8String(u8sCSTAServerSSLBindAddress_);
			this.u8sCSTAServerSSLCertificateHash = new Asn1UTF8String(u8sCSTAServerSSLCertificateHash_);
			this.u8sCSTAServerUser = new Asn1UTF8String(u8sCSTAServerUser_);
			this.u8sCSTAServerPasswd = new Asn1UTF8String(u8sCSTAServerPasswd_);
			this.SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}

		/// <summary>
		/// Decode calls this first, so a reused object keeps no values from an earlier decode; if
		/// decoding throws partway, the members not yet reached stay null.
		/// </summary>
		public void Init()
		{
			this.iCSTAServerEnabled = null;
			this.iCSTAServerPort = null;
			this.u8sCSTAServerBindAddress = null;
			this.iCSTAServerSSLEnabled = null;
			this.iCSTAServerSSLPort = null;
			this.u8sCSTAServerSSLBindAddress = null;
			this.u8sCSTAServerSSLCertificateHash = null;
			this.u8sCSTAServerUser = null;
			this.u8sCSTAServerPasswd = null;
			this.extElem1 = null;
		}
				
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) 
		{
			// With explicit tagging the outer SEQUENCE tag is read here and its length used;
			// otherwise the caller has already consumed the tag and supplies the length.
			int implicitLength_ = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();

			// The context limits the following matches to this sequence's content, and its Expired
			// check tells when that content is used up.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, implicitLength_);

			// A single holder is reused for every member; each successful match overwrites mValue
			// with that element's length before the matching Decode reads it.
			IntHolder elemLen = new IntHolder();
			// The arguments (class 0, form 0, number 2) are the universal primitive INTEGER tag.
			// The member has no default, so a missing or differently tagged element ends decoding
			// with an exception.
			bool lenFound_0 = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (lenFound_0) 
			{
				this.iCSTAServerEnabled = new Asn1Integer();
				this.iCSTAServerEnabled.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_1 = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (lenFound_1) 
			{
				this.iCSTAServerPort = new Asn1Integer();
				this.iCSTAServerPort.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			// Number 12 is the universal UTF8String tag; the same pattern repeats for the
			// remaining string members.
			bool lenFound_2 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_2) 
			{
				this.u8sCSTAServerBindAddress = new Asn1UTF8String();
				this.u8sCSTAServerBindAddress.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_3 = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (lenFound_3) 
			{
				this.iCSTAServerSSLEnabled = new Asn1Integer();
				this.iCSTAServerSSLEnabled.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_4 = context.MatchElemTag(0, 0, 2, elemLen, false);
			if (lenFound_4) 
			{
				this.iCSTAServerSSLPort = new Asn1Integer();
				this.iCSTAServerSSLPort.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_5 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_5) 
			{
				this.u8sCSTAServerSSLBindAddress = new Asn1UTF8String();
				this.u8sCSTAServerSSLBindAddress.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_6 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_6) 
			{
				this.u8sCSTAServerSSLCertificateHash = new Asn1UTF8String();
				this.u8sCSTAServerSSLCertificateHash.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_7 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_7) 
			{
				this.u8sCSTAServerUser = new Asn1UTF8String();
				this.u8sCSTAServerUser.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}


			bool lenFound_8 = context.MatchElemTag(0, 0, 12, elemLen, false);
			if (lenFound_8) 
			{
				this.u8sCSTAServerPasswd = new Asn1UTF8String();
				this.u8sCSTAServerPasswd.Decode(buffer, true, elemLen.mValue);
			}
			else
			{
				throw new Asn1MissingRequiredException(buffer);
			}

		
			// Content left after the ninth member is treated as extension data, unless it looks
			// like a known member.
			if (!context.Expired())
			{
				Asn1Tag peekTag = buffer.PeekTag();
				// An INTEGER or UTF8String tag here means a known member is repeated or out of
				// order, which is reported as a sequence order error instead of being absorbed as
				// an extension.
				if (peekTag.Equals(0, 0, 2) || peekTag.Equals(0, 0, 12)) 
				{
					throw new Asn1SeqOrderException();
				}
				this.extElem1 = new Asn1OpenExt();
				// Each remaining element is appended to the open extension until the sequence
				// content is exhausted.
				while (!context.Expired())
				{
					extElem1.DecodeComponent(buffer);
				}
			}
			else
			{
				this.extElem1 = null;
			}
		
			// When the explicit tag produced the -9999 length, the sequence is closed by an
			// end-of-contents tag, which is consumed so the buffer ends up positioned after this
			// value.
			if (explicitTagging && implicitLength_ == -9999)
			{
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		/// <summary>
		/// The header is encoded after the contents because its length must be known first, so the
		/// buffer is built from the back. Members therefore go in last to first, and the result
		/// reads in declaration order.
		/// </summary>
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)
		{
			int size = 0;
            int totalSize = 0;

			// The extension is encoded first so that it lands after all known members. Its own
			// tags are already inside, so explicitTagging is false.
			if (this.extElem1 != null)
            {
				totalSize += this.extElem1.Encode(buffer, false);
            }

			size = this.u8sCSTAServerPasswd.Encode(buffer, true);
            totalSize += size;


			size = this.u8sCSTAServerUser.Encode(buffer, true);
            totalSize += size;


			size = this.u8sCSTAServerSSLCertificateHash.Encode(buffer, true);
            totalSize += size;


			size = this.u8sCSTAServerSSLBindAddress.Encode(buffer, true);
            totalSize += size;


			size = this.iCSTAServerSSLPort.Encode(buffer, true);
            totalSize += size;


			size = this.iCSTAServerSSLEnabled.Encode(buffer, true);
            totalSize += size;


			size = this.u8sCSTAServerBindAddress.Encode(buffer, true);
            totalSize += size;


			size = this.iCSTAServerPort.Encode(buffer, true);
            totalSize += size;


			// The first member is encoded last, placing it directly behind the SEQUENCE header.
			size = this.iCSTAServerEnabled.Encode(buffer, true);
            totalSize += size;

			// Without explicit tagging only the contents are written, and the caller supplies the
			// tag and length.
			if (explicitTagging)
			{
				totalSize += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalSize);
			}

			return totalSize;
		}


		/// <summary>
		/// Null members are skipped, so an object built by the default constructor, or partly
		/// decoded, still prints; nested values are indented one level deeper.
		/// </summary>
		public override void Print(TextWriter _out, string _varName, int _level)
		{
			Indent(_out, _level);
			_out.WriteLine(_varName+" {");
			if (this.iCSTAServerEnabled != null)
			{
				this.iCSTAServerEnabled.Print(_out, "iCSTAServerEnabled", _level+1);
			}
			if (this.iCSTAServerPort != null)
			{
				this.iCSTAServerPort.Print(_out, "iCSTAServerPort", _level+1);
			}
			if (this.u8sCSTAServerBindAddress != null)
			{
				this.u8sCSTAServerBindAddress.Print(_out, "u8sCSTAServerBindAddress", _level+1);
			}
			if (this.iCSTAServerSSLEnabled != null)
			{
				this.iCSTAServerSSLEnabled.Print(_out, "iCSTAServerSSLEnabled", _level+1);
			}
			if (this.iCSTAServerSSLPort != null)
			{
				this.iCSTAServerSSLPort.Print(_out, "iCSTAServerSSLPort", _level+1);
			}
			if (this.u8sCSTAServerSSLBindAddress != null)
			{
				this.u8sCSTAServerSSLBindAddress.Print(_out, "u8sCSTAServerSSLBindAddress", _level+1);
			}
			if (this.u8sCSTAServerSSLCertificateHash != null)
			{
				this.u8sCSTAServerSSLCertificateHash.Print(_out, "u8sCSTAServerSSLCertificateHash", _level+1);
			}
			if (this.u8sCSTAServerUser != null)
			{
				this.u8sCSTAServerUser.Print(_out, "u8sCSTAServerUser", _level+1);
			}
			if (this.u8sCSTAServerPasswd != null)
			{
				this.u8sCSTAServerPasswd.Print(_out, "u8sCSTAServerPasswd", _level+1);
			}
			if (this.extElem1 != null)
			{
				this.extElem1.Print(_out, "extElem1", _level+1);
			}
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
