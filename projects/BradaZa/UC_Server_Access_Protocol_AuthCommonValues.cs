/*
 * Encodes, decodes and prints four ASN.1 BER types: a SEQUENCE holding a required list of
 * enumerated methods, optional digest parameters and unknown extension data; the enumeration
 * itself; the SEQUENCE OF that list; and a CHOICE between two UTF-8 strings. Decoding flows
 * top-down, with the outer sequence creating the list and the list creating one enumeration per
 * element. Encoding runs backwards: each Encode writes its last component first and adds every tag
 * and length after the content it covers, once that length is known. Every constructor passes the
 * same runtime key from _UC_Server_Access_Protocol_AuthCommonValues to SetKey.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;

namespace BradaZa
{
	/*
	AsnLoginV2ResultSupportedAuthMethods */
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnLoginV2ResultSupportedAuthMethods : Asn1Type
	{
		  /// <summary>
		  /// Required: decoding throws Asn1MissingRequiredException without it, and Encode calls it
		  /// with no null check, so it must be set before encoding.
		  /// </summary>
		  public AsnLoginV2SupportedAuthMethods authMethodsOrdered;
		  /// <summary>
		  /// Optional and carried under context-specific constructed tag [0]; null means absent,
		  /// and Encode then skips it.
		  /// </summary>
		  public AsnAuthDigestParams authDigest;
		  /// <summary>
		  /// Collects any trailing components beyond the known ones, which Encode writes back
		  /// unchanged; null when none were present.
		  /// </summary>
		  public Asn1OpenExt extElem1;

		  public AsnLoginV2ResultSupportedAuthMethods() {
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public AsnLoginV2ResultSupportedAuthMethods(AsnLoginV2SupportedAuthMethods authMethodsOrdered_, AsnAuthDigestParams authDigest_) {
				authMethodsOrdered = authMethodsOrdered_;
				authDigest = authDigest_;
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public AsnLoginV2ResultSupportedAuthMethods(AsnLoginV2SupportedAuthMethods authMethodsOrdered_) {
				authMethodsOrdered = authMethodsOrdered_;
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  /// <summary>
		  /// Clears every field so a reused instance keeps nothing from an earlier decode; Decode
		  /// calls it before reading.
		  /// </summary>
		  public void  Init() {
				authMethodsOrdered = null;
				authDigest = null;
				extElem1 = null;
		  }

		  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				// With explicit tagging the universal SEQUENCE header is consumed here and its
				// length returned; otherwise the caller has already read the header and passes the
				// content length. Either value may be the indefinite-length marker, which is
				// handled at the end.
				int totalLength = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
				Init();
				Asn1BerDecodeContext context_Renamed = new Asn1BerDecodeContext(buffer, totalLength);
				IntHolder lenHolder_ = new IntHolder();
				// Tag arguments are class, form and number: universal constructed 16 is a
				// SEQUENCE. It is the list's own header, so the list decodes it explicitly.
				bool seqTagId0Found = context_Renamed.MatchElemTag(0, 32, 16, lenHolder_, false);
				if (seqTagId0Found)
				{
					 authMethodsOrdered = new AsnLoginV2SupportedAuthMethods();
					 authMethodsOrdered.Decode(buffer, true, lenHolder_.mValue);
				}
				else
				{
					 throw new Asn1MissingRequiredException(buffer);
				}
				// Context-specific constructed [0] marks the digest parameters. The tag replaces
				// the inner type's own header, so the inner decode runs implicitly with the length
				// just read.
				bool seqTagId1Found = context_Renamed.MatchElemTag(128, 32, 0, lenHolder_, true);
				if (seqTagId1Found)
				{
					 authDigest = new AsnAuthDigestParams();
					 authDigest.Decode(buffer, false, lenHolder_.mValue);
					 // An indefinite-length [0] wrapper ends with an end-of-contents marker that
					 // the implicit inner decode does not consume, so it is matched here.
					 if (lenHolder_.mValue == Asn1Type.INDEFINITE_LENGTH)
						  MatchTag(buffer, Asn1Tag.EOC);
				}
				// Bytes left in the sequence after the known components are treated as extension
				// data.
				if (!context_Renamed.Expired())
				{
					 Asn1Tag tag = buffer.PeekTag();
					 // A known component's tag at this point means it arrived out of order, for
					 // example a second list after the digest. It is rejected rather than being
					 // absorbed as extension data.
					 if (tag.Equals(0, 32, 16) || tag.Equals(128, 32, 0))
					 {
						  throw new Asn1SeqOrderException();
					 }
					 extElem1 = new Asn1OpenExt();
					 while (!context_Renamed.Expired())
					 {
						  extElem1.DecodeComponent(buffer);
					 }
				}
				else
				{
					 extElem1 = null;
				}
				// An explicitly read indefinite-length header leaves a closing end-of-contents
				// marker for this type to consume; an implicit or definite length does not.
				if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
				{
					 MatchTag(buffer, Asn1Tag.EOC);
				}
		  }

		  /// <summary>
		  /// Components are written last to first so that the sequence header can be prepended once
		  /// totalBytes is known. Example: a 10-byte digest body gets a 1-byte [0] tag and a 1-byte
		  /// short-form length, adding 12 in total.
		  /// </summary>
		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalBytes = 0;
				int bytes;
				if (extElem1 != null)
				{
					 bytes = extElem1.Encode(buffer, false);
					 totalBytes += bytes;
				}
				if (authDigest != null)
				{
					 bytes = authDigest.Encode(buffer, false);
					 totalBytes += bytes;
					 totalBytes += buffer.EncodeTagAndLength(128, 32, 0, bytes);
				}
				// Always written with its own SEQUENCE header, to match the explicit decode.
				bytes = authMethodsOrdered.Encode(buffer, true);
				totalBytes += bytes;
				if (explicitTagging)
				{
					 totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
				}
				return totalBytes;
		  }

		  public override void  Print(System.IO.TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");
				if (null != authMethodsOrdered)
				{
					 authMethodsOrdered.Print(_out, "authMethodsOrdered", _level + 1);
				}
				if (null != authDigest)
				{
					 authDigest.Print(_out, "authDigest", _level + 1);
				}
				if (null != extElem1)
				{
					 extElem1.Print(_out, "extElem1", _level + 1);
				}
				Indent(_out, _level);
				_out.WriteLine("}");
		  }
	}

	/*
	AsnLoginV2SupportedAuthMethod */
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnLoginV2SupportedAuthMethod : Asn1Enumerated
	{
		  public const int noneOrUnknown = (int) 0;
		  public const int basic = (int) 1;
		  public const int digest = (int) 2;
		  public const int ntlm = (int) 3;
		  public const int kerberos = (int) 4;

		  public AsnLoginV2SupportedAuthMethod() {
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public AsnLoginV2SupportedAuthMethod(int value_) : base(value_) {
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				base.Decode(buffer, explicitTagging, implicitLength);
		  }

		  /// <summary>
		  /// The base call writes only the content. When explicit, the type's tag from _TAG and the
		  /// content length are then prepended.
		  /// </summary>
		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalBytes = base.Encode(buffer, false);
				if (explicitTagging)
				{
					 totalBytes += buffer.EncodeTagAndLength(_TAG, totalBytes);
				}
				return totalBytes;
		  }

		  /// <summary>
		  /// Any value without a named constant, such as 7, yields UNDEFINED instead of throwing.
		  /// </summary>
		  public override string ToString() {
				int _val = mValue;
				switch (_val)
				{
					 case noneOrUnknown:  return "noneOrUnknown";

					 case basic:  return "basic";

					 case digest:  return "digest";

					 case ntlm:  return "ntlm";

					 case kerberos:  return "kerberos";

					}
				return "UNDEFINED";
		  }

		  public override void  Print(System.IO.TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " = " + ToString());
		  }
	}

	/*
	AsnLoginV2SupportedAuthMethods ::= SEQUENCE OF ENUMERATED */
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnLoginV2SupportedAuthMethods : Asn1Type
	{
		  /// <summary>
		  /// Null until it is decoded or assigned. Encode needs the array and each of its entries
		  /// to be non-null, while Print skips a null array.
		  /// </summary>
		  public AsnLoginV2SupportedAuthMethod[] elements;

		  public AsnLoginV2SupportedAuthMethods() {
				elements = null;
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public AsnLoginV2SupportedAuthMethods(int numRecords) {
				elements = new AsnLoginV2SupportedAuthMethod[numRecords];
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public AsnLoginV2SupportedAuthMethods(AsnLoginV2SupportedAuthMethod[] elements_) {
				elements = elements_;
				base.SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  /// <summary>
		  /// Reads enumerations, each carrying its own tag, until the sequence content is used up.
		  /// An empty sequence yields a zero-length array, not null.
		  /// </summary>
		  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				int totalLength = (explicitTagging)?MatchTag(buffer, Asn1Tag.SEQUENCE):implicitLength;
				System.Collections.ArrayList listOfElements = new System.Collections.ArrayList();
				Asn1BerDecodeContext context_Renamed = new Asn1BerDecodeContext(buffer, totalLength);
				while (!context_Renamed.Expired())
				{
					 AsnLoginV2SupportedAuthMethod element = new AsnLoginV2SupportedAuthMethod();
					 element.Decode(buffer, true, 0);
					 listOfElements.Add(element);
				}
				// The ArrayList grows during decoding; its contents are then copied into an array
				// sized to the final count.
				elements = new AsnLoginV2SupportedAuthMethod[listOfElements.Count];
				Asn1Util.ToArray(listOfElements, elements);
				if (explicitTagging && totalLength == Asn1Type.INDEFINITE_LENGTH)
				{
					 MatchTag(buffer, Asn1Tag.EOC);
				}
		  }

		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalBytes = 0;
				// Iterates from the end because output is built backwards, so element 0 still
				// comes first in the encoding.
				for (int i = elements.Length - 1; i >= 0; i--)
				{
					 int bytes = elements[i].Encode(buffer, true);
					 totalBytes += bytes;
				}
				if (explicitTagging)
				{
					 totalBytes += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, totalBytes);
				}
				return totalBytes;
		  }

		  /// <summary>
		  /// Entries print at the caller's level with indexed names such as list[0] and list[1],
		  /// and no braces surround the list.
		  /// </summary>
		  public override void  Print(System.IO.TextWriter _out, string _varName, int _level) {
				if (null != elements)
				{
					 for (int i = 0; i < elements.Length; i++)
					 {
						  string idx = _varName + "[" + i.ToString() + "]";
						  elements[i].Print(_out, idx, _level);
					 }
				}
		  }
	}

	/*
	AsnLoginV2Token ::= CHOICE */
	[System.Runtime.InteropServices.ComVisible(false)]
	public  class AsnLoginV2Token : Asn1Choice
	{
		  /// <summary>
		  /// These are the choiceID values: 1 is carried as context [0] primitive and 2 as context
		  /// [1] primitive.
		  /// </summary>
		  public const byte _U8SJWT = 1;
		  public const byte _U8STOKEN = 2;

		  public AsnLoginV2Token() {
				SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public AsnLoginV2Token(byte choiceId_, Asn1Type element_) {
				SetElement(choiceId_, element_);
				SetKey(_UC_Server_Access_Protocol_AuthCommonValues._rtkey);
		  }

		  public override string ElemName {
				get {
					 int _val = choiceID;
					 switch (_val)
					 {
						  case 1:  return "u8sJwt";

						  case 2:  return "u8sToken";

						 }
					 return "UNDEFINED";
				}
		  }

		  public void  Set_u8sJwt(Asn1UTF8String value) {
				SetElement(1, value);
		  }

		  public void  Set_u8sToken(Asn1UTF8String value) {
				SetElement(2, value);
		  }

		  /// <summary>
		  /// No outer tag wraps the CHOICE, so explicitTagging and implicitLength have no effect
		  /// here. The alternative is picked from the next tag alone.
		  /// </summary>
		  public override void  Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
				int totalLength = implicitLength;
				Asn1Tag tag = new Asn1Tag();
				buffer.Mark();
				int tagAndLen = buffer.DecodeTagAndLength(tag);
				// The length just read is passed on so the chosen string decodes as implicitly
				// tagged content. Any tag other than [0] or [1] primitive throws.
				if (tag.Equals(128, 0, 0))
				{
					 Asn1UTF8String _u8sJwt = new Asn1UTF8String();
					 SetElement(_U8SJWT, _u8sJwt);
					 element.Decode(buffer, false, tagAndLen);
				}
				else if (tag.Equals(128, 0, 1))
				{
					 Asn1UTF8String _u8sToken = new Asn1UTF8String();
					 SetElement(_U8STOKEN, _u8sToken);
					 element.Decode(buffer, false, tagAndLen);
				}
				else
				{
					 throw new Asn1InvalidChoiceOptionException(buffer, tag);
				}
		  }

		  /// <summary>
		  /// Writes the string content and then prepends its context tag and length.
		  /// explicitTagging adds nothing, because the CHOICE has no tag of its own.
		  /// </summary>
		  public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
				int totalBytes = 0;
				int bytes;
				switch (this.choiceID)
				{
					 case _U8SJWT:  Asn1UTF8String _u8sJwt = (Asn1UTF8String) GetElement();
						  bytes = _u8sJwt.Encode(buffer, false);
						  totalBytes += bytes;
						  totalBytes += buffer.EncodeTagAndLength(128, 0, 0, bytes);
						  break;

					 case _U8STOKEN:  Asn1UTF8String _u8sToken = (Asn1UTF8String) GetElement();
						  bytes = _u8sToken.Encode(buffer, false);
						  totalBytes += bytes;
						  totalBytes += buffer.EncodeTagAndLength(128, 0, 1, bytes);
						  break;

					 // Reached when no alternative has been set, meaning choiceID is neither 1 nor
					 // 2.
					 default:  throw new Asn1InvalidChoiceOptionException();

				}
				return totalBytes;
		  }

		  public override void  Print(System.IO.TextWriter _out, string _varName, int _level) {
				Indent(_out, _level);
				_out.WriteLine(_varName + " {");
				if (null != element)
				{
					 element.Print(_out, ElemName, _level + 1);
				}
				Indent(_out, _level);
				_out.WriteLine("}");
		  }
	}
}
