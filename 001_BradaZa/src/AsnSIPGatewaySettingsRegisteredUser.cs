/*
 * Holds one registered user's gateway settings (six UTF-8 strings and an optional boolean) and
 * converts it to and from BER as an extensible SEQUENCE. Decode clears the object through Init,
 * then reads the strings in a fixed order, then the optional tagged boolean, and gathers any
 * remaining components into extElem1. Encode writes the same components in reverse order and
 * returns the total length it wrote. Print writes an indented, readable dump of whichever fields
 * are set.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
public class AsnSIPGatewaySettingsRegisteredUser : Asn1Type {

	/// <summary>
	/// The six string fields are required. Decode throws if any is absent, and Encode calls each
	/// one without a null check, so all six must be set before encoding.
	/// </summary>
	public Asn1UTF8String u8sUserName;
	public Asn1UTF8String u8sListenUserName;
	public Asn1UTF8String u8sDisplayName;
	public Asn1UTF8String u8sAuthUserName;
	public Asn1UTF8String u8sAuthPassword;
	public Asn1UTF8String u8sManualNumber;
	/// <summary>
	/// Optional field. When it is null it is left out of the encoding, and both six-argument
	/// constructors leave it null.
	/// </summary>
	public Asn1Boolean bMainTrunkUser;

	/// <summary>
	/// Receives any trailing components that follow the known fields during Decode, so Encode can
	/// write them back out. It is null when there were none.
	/// </summary>
	public Asn1OpenExt extElem1;

      /*
       * Constructor. Set to NULL any components that are OPTIONAL or DEFAULT.
       */
	public AsnSIPGatewaySettingsRegisteredUser() {
                  // Every constructor ends with this same SetKey call.
                  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
      /*
       * Constructor. Set to NULL (or false) any components that are OPTIONAL or DEFAULT.
       */
	public AsnSIPGatewaySettingsRegisteredUser(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sListenUserName_, Asn1UTF8String u8sDisplayName_, Asn1UTF8String u8sAuthUserName_, Asn1UTF8String u8sAuthPassword_, Asn1UTF8String u8sManualNumber_, Asn1Boolean bMainTrunkUser_) {
                  u8sUserName = u8sUserName_;
                  u8sListenUserName = u8sListenUserName_;
                  u8sDisplayName = u8sDisplayName_;
                  u8sAuthUserName = u8sAuthUserName_;
                  u8sAuthPassword = u8sAuthPassword_;
                  u8sManualNumber = u8sManualNumber_;
                  bMainTrunkUser = bMainTrunkUser_;
                  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
      /*
       * Constructor. Set to NULL (or false) any components that are OPTIONAL or DEFAULT.
       */
	public AsnSIPGatewaySettingsRegisteredUser(Asn1UTF8String u8sUserName_, Asn1UTF8String u8sListenUserName_, Asn1UTF8String u8sDisplayName_, Asn1UTF8String u8sAuthUserName_, Asn1UTF8String u8sAuthPassword_, Asn1UTF8String u8sManualNumber_) {
                  u8sUserName = u8sUserName_;
                  u8sListenUserName = u8sListenUserName_;
                  u8sDisplayName = u8sDisplayName_;
                  u8sAuthUserName = u8sAuthUserName_;
                  u8sAuthPassword = u8sAuthPassword_;
                  u8sManualNumber = u8sManualNumber_;
                  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
	}
      /*
      * Constructor. Set to NULL (or false) any components that are OPTIONAL or DEFAULT.
      */
	public AsnSIPGatewaySettingsRegisteredUser(string u8sUserName_, string u8sListenUserName_, string u8sDisplayName_, string u8sAuthUserName_, string u8sAuthPassword_, string u8sManualNumber_, bool bMainTrunkUser_) {
                  // Each plain string and the bool are wrapped in new runtime objects, so callers
                  // need not build Asn1 types themselves.
                  u8sUserName = new Asn1UTF8String(u8sUserName_);
                  u8sListenUserName = new Asn1UTF8String(u8sListenUserName_);
                  u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
                  u8sAuthUserName = new Asn1UTF8String(u8sAuthUserName_);
                  u8sAuthPassword = new Asn1UTF8String(u8sAuthPassword_);
                  u8sManualNumber = new Asn1UTF8String(u8sManualNumber_);
                  bMainTrunkUser = new Asn1Boolean(bMainTrunkUser_);
                  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }
      /*
      * Constructor. Set to NULL (or false) any components that are OPTIONAL or DEFAULT.
      */
	public AsnSIPGatewaySettingsRegisteredUser(string u8sUserName_, string u8sListenUserName_, string u8sDisplayName_, string u8sAuthUserName_, string u8sAuthPassword_, string u8sManualNumber_) {
                  u8sUserName = new Asn1UTF8String(u8sUserName_);
                  u8sListenUserName = new Asn1UTF8String(u8sListenUserName_);
                  u8sDisplayName = new Asn1UTF8String(u8sDisplayName_);
                  u8sAuthUserName = new Asn1UTF8String(u8sAuthUserName_);
                  u8sAuthPassword = new Asn1UTF8String(u8sAuthPassword_);
                  u8sManualNumber = new Asn1UTF8String(u8sManualNumber_);
                  SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
      }

	public void Init()  {
		// Decode calls this first, so a reused instance keeps no values from an earlier decode,
		// including a stale extElem1 or bMainTrunkUser.
		u8sUserName = null;
		u8sListenUserName = null;
		u8sDisplayName = null;
		u8sAuthUserName = null;
		u8sAuthPassword = null;
		u8sManualNumber = null;
		bMainTrunkUser = null;
		extElem1 = null;
	}

	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength)  {
		// With explicit tagging the SEQUENCE tag is read here and its length is used. Otherwise
		// the caller has already read the tag and passes the content length.
		int seqBits = (explicitTagging) ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();

		Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, seqBits);
		IntHolder lenHolder = new IntHolder();

		// Each required field must come next in order, with the universal UTF8String tag (class 0,
		// primitive, number 12). The first mismatch throws, so a message missing u8sDisplayName
		// fails at that step even if later fields are present.
		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			this.u8sUserName = new Asn1UTF8String();
			u8sUserName.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			this.u8sListenUserName = new Asn1UTF8String();
			u8sListenUserName.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			this.u8sDisplayName = new Asn1UTF8String();
			u8sDisplayName.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			this.u8sAuthUserName = new Asn1UTF8String();
			u8sAuthUserName.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			this.u8sAuthPassword = new Asn1UTF8String();
			u8sAuthPassword.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		if (context.MatchElemTag(0, 0, 12, lenHolder, false))
		{
			this.u8sManualNumber = new Asn1UTF8String();
			u8sManualNumber.Decode(buffer, true, lenHolder.mValue);
		}
		else
			throw new Asn1MissingRequiredException(buffer);

		// This boolean is tagged context-specific [0] (class 128). It is decoded with
		// explicitTagging false because the [0] tag takes the place of the BOOLEAN tag. If that
		// tag is not next, the field stays null from Init.
		if (context.MatchElemTag(128, 0, 0, lenHolder, true))
		{
			this.bMainTrunkUser = new Asn1Boolean();
			bMainTrunkUser.Decode(buffer, false, lenHolder.mValue);
		}

		// Content left after the known fields is handled as extension data.
		if (!context.Expired())
		{
			Asn1Tag nextTag = buffer.PeekTag();
			// A UTF8String or [0] tag here means a known field is out of place, so it is rejected
			// rather than taken in as an extension.
			if (nextTag.Equals(0, 0, 12) || nextTag.Equals(128, 0, 0))
			{
				throw new Asn1SeqOrderException();
			}

			extElem1 = new Asn1OpenExt();
			// Every remaining component up to the end of the sequence content is stored in
			// extElem1.
			while (!context.Expired())
			{
				extElem1.DecodeComponent(buffer);
			}

		}
		else extElem1 = null;

		// In indefinite-length form the content ends with an end-of-contents marker, and that
		// marker must be consumed here.
		if (explicitTagging && seqBits == Asn1Type.INDEFINITE_LENGTH)  {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	}

	/// <summary>
	/// Components are written in reverse of decode order, and each tag and length is written after
	/// its content, as suits a buffer filled from its end. The return value is the total written,
	/// including the outer SEQUENCE header when explicitTagging is true.
	/// </summary>
	public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging)  {
		int bitsEncoded = 0;
		int lenBits;

		if (this.extElem1 != null)  {
			// Extension components are written as stored, with no tag added around them.
			lenBits = extElem1.Encode(buffer, false);
			bitsEncoded += lenBits;
		}

		if (this.bMainTrunkUser != null)  {
			// The boolean content is written without its own tag. Then a [0] header is added using
			// that content length.
			lenBits =this.bMainTrunkUser.Encode(buffer, false);
			bitsEncoded += lenBits;
			bitsEncoded += buffer.EncodeTagAndLength(128, 0, 0, lenBits);
		}

		// Passing true makes each string carry its own UTF8String tag, which matches what Decode
		// expects.
		lenBits = this.u8sManualNumber.Encode(buffer, true);
		bitsEncoded += lenBits;

		lenBits = this.u8sAuthPassword.Encode(buffer, true);
		bitsEncoded += lenBits;

		lenBits = this.u8sAuthUserName.Encode(buffer, true);
		bitsEncoded += lenBits;

		lenBits = this.u8sDisplayName.Encode(buffer, true);
		bitsEncoded += lenBits;

		lenBits = this.u8sListenUserName.Encode(buffer, true);
		bitsEncoded += lenBits;

		lenBits = this.u8sUserName.Encode(buffer, true);
		bitsEncoded += lenBits;

		if (explicitTagging)  {
			// The outer header's length is the sum of everything written above.
			bitsEncoded += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, bitsEncoded);
		}

		return bitsEncoded;
	}

	/// <summary>
	/// Writes a braced block at this level with fields at level + 1. Null fields are skipped, so
	/// optional or undecoded components do not appear.
	/// </summary>
	public override void Print(System.IO.TextWriter @out, string varName, int level)  {
		Indent(@out, level);
		@out.WriteLine(varName + " {");

		if(this.u8sUserName != null) this.u8sUserName.Print(@out, "u8sUserName", level + 1);
		if(this.u8sListenUserName != null) this.u8sListenUserName.Print(@out, "u8sListenUserName", level + 1);
		if(this.u8sDisplayName != null) this.u8sDisplayName.Print(@out, "u8sDisplayName", level + 1);
		if(this.u8sAuthUserName != null) this.u8sAuthUserName.Print(@out, "u8sAuthUserName", level + 1);
		if(this.u8sAuthPassword != null) this.u8sAuthPassword.Print(@out, "u8sAuthPassword", level + 1);
		if(this.u8sManualNumber != null) this.u8sManualNumber.Print(@out, "u8sManualNumber", level + 1);
		if(this.bMainTrunkUser != null) this.bMainTrunkUser.Print(@out, "bMainTrunkUser", level + 1);
		if(this.extElem1 != null) this.extElem1.Print(@out, "extElem1", level + 1);

		Indent(@out, level);
		@out.WriteLine("}");
	}
} // end of class
} // end of namespace
