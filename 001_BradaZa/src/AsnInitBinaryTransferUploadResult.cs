using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/// <summary>
/// The AsnInitBinaryTransferUploadResult type.
/// </summary>
public class AsnInitBinaryTransferUploadResult : Asn1Type {
	/// <summary>
	/// The Integer type.
	/// </summary>
	public Asn1Integer eTargetType;
	/// <summary>
	/// The UTF8 element.
	/// </summary>
	public Asn1UTF8String u8sTransferID;
	/// <summary>
	/// The AsnStringPairList type.
	/// </summary>
	public AsnStringPairList u8sTargetServiceDetails;
	/// <summary>
	/// The extension element extElem1 of type Asn1OpenExt.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// The default constructor for AsnInitBinaryTransferUploadResult.
	/// Sets the Asn1Type key.
	/// </summary>
	public AsnInitBinaryTransferUploadResult() {
		// eTargetType and u8sTransferID must be set before Encode; u8sTargetServiceDetails may
		// stay null.
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadResult()

	/// <summary>
	/// Constructor for AsnInitBinaryTransferUploadResult. Sets the 
	/// members and the Asn1Type key.
	/// </summary>
	/// <param name="eTargetType_">eTargetType field of AsnInitBinaryTransferUploadResult object.</param>
	/// <param name="u8sTransferID_">u8sTransferID field of AsnInitBinaryTransferUploadResult object.</param>
	/// <param name="u8sTargetServiceDetails_">u8sTargetServiceDetails field of
	/// AsnInitBinaryTransferUploadResult object.</param>
	public AsnInitBinaryTransferUploadResult(Asn1Integer eTargetType_, Asn1UTF8String u8sTransferID_, 
	AsnStringPairList u8sTargetServiceDetails_) {
		this.eTargetType = eTargetType_;
		this.u8sTransferID = u8sTransferID_;
		this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadResult(Asn1Integer, Asn1UTF8String, AsnStringPairList)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferUploadResult. Sets the members
	/// and the Asn1Type key.
	/// </summary>
	/// <param name="eTargetType_">eTargetType field of AsnInitBinaryTransferUploadResult object.</param>
	/// <param name="u8sTransferID_">u8sTransferID field of 
	/// AsnInitBinaryTransferUploadResult object.</param>
	public AsnInitBinaryTransferUploadResult(Asn1Integer eTargetType_, Asn1UTF8String u8sTransferID_) {
		this.eTargetType = eTargetType_;
		this.u8sTransferID = u8sTransferID_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadResult(Asn1Integer, Asn1UTF8String)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferUploadResult. Sets the members.
	/// In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="eTargetType_">long field of AsnInitBinaryTransferUploadResult object.</param>
	/// <param name="u8sTransferID_">String field of AsnInitBinaryTransferUploadResult object.</param>
	/// <param name="u8sTargetServiceDetails_">AsnStringPairList field of 
	/// AsnInitBinaryTransferUploadResult object.</param>
	public AsnInitBinaryTransferUploadResult(System.Int64 eTargetType_, System.String u8sTransferID_, 
	AsnStringPairList u8sTargetServiceDetails_) {
		this.eTargetType = new Asn1Integer(eTargetType_);
		this.u8sTransferID = new Asn1UTF8String(u8sTransferID_);
		this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadResult(long, System.String, AsnStringPairList)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferUploadResult. Sets the members.
	/// In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="eTargetType_">long field of AsnInitBinaryTransferUploadResult object.</param>
	/// <param name="u8sTransferID_">System.String field of 
	/// AsnInitBinaryTransferUploadResult object.</param>
	public AsnInitBinaryTransferUploadResult(System.Int64 eTargetType_, System.String u8sTransferID_) {
		this.eTargetType = new Asn1Integer(eTargetType_);
		this.u8sTransferID = new Asn1UTF8String(u8sTransferID_);
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadResult(long, System.String)

	/// <summary>
	/// This method is used to initialize all members. It also sets all the types to null.
	/// </summary>
	public void Init() {
		eTargetType = null;
		u8sTransferID = null;
		u8sTargetServiceDetails = null;
		extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes an AsnInitBinaryTransferUploadResult value from the 
	/// given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to read the encoded value from.</param>
	/// <param name="explicitTagging"><c>true</c> if explicit tagging was used.</param> 
	/// <param name="implicitLength">Only used if tagging is implicit.</param> 
	/// <exception cref="IOException"/>
	/// <exception cref="Asn1Exception"/>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		int seqTaglen = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext seqContext = 
				new Asn1BerDecodeContext(buffer, seqTaglen);
		IntHolder tmpTaglen = new IntHolder();
		// The integer type comes first and the UTF8 transfer ID second; either missing raises an
		// error.
		if (seqContext.MatchElemTag((short)0, (short)0, 2, tmpTaglen,false)) {
			eTargetType = new Asn1Integer();
			eTargetType.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if (seqContext.MatchElemTag((short)0, (short)0, 12, tmpTaglen,false)) {
			u8sTransferID = new Asn1UTF8String();
			u8sTransferID.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Optional [0] constructed wrapper; its inner list is decoded without its own tag because
		// the context tag replaces it.
		if (seqContext.MatchElemTag((short)128,
		             (short)32,
		             0, tmpTaglen, true)) {
			u8sTargetServiceDetails = new AsnStringPairList();
			u8sTargetServiceDetails.Decode(buffer, false, tmpTaglen.mValue);
			// The indefinite-length wrapper leaves an end-of-contents marker that must be read
			// here.
			if (tmpTaglen.mValue == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		if(!seqContext.Expired()) {
			Asn1Tag nextExtTag = buffer.PeekTag();
			// A known member tag after the optional one means out-of-order members, which is
			// rejected.
			if (nextExtTag.Equals((short)0, (short)0, 2) ||
				nextExtTag.Equals((short)0, (short)0, 12) ||
				nextExtTag.Equals((short)128,
		             (short)32,
		             0)) {
			    throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!seqContext.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		if (explicitTagging && seqTaglen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	} // Decode()

	/// <summary>
	/// Encodes an AsnInitBinaryTransferUploadResult value to the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to write the encoded value to.</param> 
	/// <param name="explicitTagging"><c>true</c> to use explicit tagging.</param> 
	/// <returns>The length of the encoded content.</returns>
	/// <exception cref="Asn1Exception"/> 
	public override int Encode(Asn1BerEncodeBuffer buffer, 
				   bool explicitTagging) { 

		int totalLength = 0;

		if (extElem1 != null) {
			int len5;
			len5 = extElem1.Encode(buffer, false);
			totalLength += len5;
		}

		// The optional list is tagged [0] after its content is written, as the buffer grows
		// backwards.
		if (u8sTargetServiceDetails != null) {
  	            int len;
			len = u8sTargetServiceDetails.Encode(buffer, false);
			totalLength += len;
			totalLength += buffer.EncodeTagAndLength(
				(short)128,
				(short)32,
				0,len);
		}

		int len4;
		len4 = u8sTransferID.Encode(buffer, true);
		totalLength += len4;

		int len3;
		// eTargetType is encoded last so it appears first, matching Decode; a null here throws.
		len3 = eTargetType.Encode(buffer, true);
		totalLength += len3;

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
		}

		return totalLength;
	} // Encode()

	/// <summary>
	/// Print method for AsnInitBinaryTransferUploadResult.
	/// </summary>
	/// <param name="_out">TextWriter out stream for printing.</param>
	/// <param name="_varName">The name of the AsnInitBinaryTransferUploadResult instance.</param>
	/// <param name="_level">Indent level for pretty printing.</param>
	public override void Print(TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (eTargetType != null) eTargetType.Print(_out, "eTargetType", _level+1);
		if (u8sTransferID != null) u8sTransferID.Print(_out, "u8sTransferID", _level+1);
		if (u8sTargetServiceDetails != null) u8sTargetServiceDetails.Print(_out, "u8sTargetServiceDetails", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print()
}
}
