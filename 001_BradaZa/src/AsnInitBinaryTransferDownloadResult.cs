using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/// <summary>
/// The AsnInitBinaryTransferDownloadResult type.
/// </summary>
public class AsnInitBinaryTransferDownloadResult : Asn1Type {
	/// <summary>
	/// The Integer eSourceType element.
	/// </summary>
	public Asn1Integer eSourceType;
	/// <summary>
	/// The AsnBinaryTransferMetaData type member.
	/// </summary>
	public AsnBinaryTransferMetaData asnMetaData;
	/// <summary>
	/// The AsnStringPairList type member.
	/// </summary>
	public AsnStringPairList u8sTargetServiceDetails;
	/// <summary>
	/// The UTF8 string member.
	/// </summary>
	public Asn1UTF8String u8s3rdPartyFileReference;
	/// <summary>
	/// The extension element extElem1 of type Asn1OpenExt.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Default constructor for the AsnInitBinaryTransferDownloadResult class. 
	/// This sets the Asn1Type key.
	/// </summary>
	public AsnInitBinaryTransferDownloadResult() {
		// Members stay null here; eSourceType must be set before Encode, the others may stay null
		// and are then left out.
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadResult()

	/// <summary>
	/// Constructor for AsnInitBinaryTransferDownloadResult. Sets the members
	/// as well as the Asn1Type key.
	/// </summary>
	/// <param name="eSourceType_">eSourceType field of AsnInitBinaryTransferDownloadResult object.</param>
	/// <param name="asnMetaData_">asnMetaData field of AsnInitBinaryTransferDownloadResult object.</param>
	/// <param name="u8sTargetServiceDetails_">u8sTargetServiceDetails field of 
	/// AsnInitBinaryTransferDownloadResult object.</param>
	/// <param name="u8s3rdPartyFileReference_">u8s3rdPartyFileReference field of
	/// AsnInitBinaryTransferDownloadResult object.</param>
	public AsnInitBinaryTransferDownloadResult(Asn1Integer eSourceType_, AsnBinaryTransferMetaData asnMetaData_, 
	AsnStringPairList u8sTargetServiceDetails_, Asn1UTF8String u8s3rdPartyFileReference_) {
		this.eSourceType = eSourceType_;
		this.asnMetaData = asnMetaData_;
		this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
		this.u8s3rdPartyFileReference = u8s3rdPartyFileReference_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadResult(Asn1Integer, AsnBinaryTransferMetaData, 
	//AsnStringPairList, Asn1UTF8String)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferDownloadResult. Sets the \c eSourceType_ variable.
	/// </summary>
	/// <param name="eSourceType_">eSourceType field of AsnInitBinaryTransferDownloadResult object.</param>
	public AsnInitBinaryTransferDownloadResult(Asn1Integer eSourceType_) {
		this.eSourceType = eSourceType_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadResult(Asn1Integer)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferDownloadResult. Sets the members.
	/// In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="eSourceType_">long field of AsnInitBinaryTransferDownloadResult object.</param>
	/// <param name="asnMetaData_">AsnBinaryTransferMetaData field of AsnInitBinaryTransferDownloadResult object.</param>
	/// <param name="u8sTargetServiceDetails_">AsnStringPairList field of AsnInitBinaryTransferDownloadResult object.</param>
	/// <param name="u8s3rdPartyFileReference_">System.String field of AsnInitBinaryTransferDownloadResult object.</param>
	public AsnInitBinaryTransferDownloadResult(System.Int64 eSourceType_, AsnBinaryTransferMetaData asnMetaData_, 
	AsnStringPairList u8sTargetServiceDetails_, System.String u8s3rdPartyFileReference_) {
		this.eSourceType = new Asn1Integer(eSourceType_);
		this.asnMetaData = asnMetaData_;
		this.u8sTargetServiceDetails = u8sTargetServiceDetails_;
		this.u8s3rdPartyFileReference = new Asn1UTF8String(u8s3rdPartyFileReference_);
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadResult(long, AsnBinaryTransferMetaData, AsnStringPairList, System.String)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferDownloadResult. Sets the variables.
	/// In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="eSourceType_">long field of AsnInitBinaryTransferDownloadResult object.</param>
	public AsnInitBinaryTransferDownloadResult(long eSourceType_) {
		this.eSourceType = new Asn1Integer(eSourceType_);
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadResult(long)

	/// <summary>
	/// This method is used to intialize all the members and sets the references to null.
	/// </summary>
	public void Init() {
		eSourceType = null;
		asnMetaData = null;
		u8sTargetServiceDetails = null;
		u8s3rdPartyFileReference = null;
		extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes an AsnInitBinaryTransferDownloadResult value from the 
	/// given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to read the encoded value from.</param>
	/// <param name="explicitTagging"><c>true</c> if explicit tagging was used.</param> 
	/// <param name="implicitLength">Only used if tagging is implicit.</param>
	/// <exception cref="Asn1Exception"/>
	/// <exception cref="IOException"/>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		int seqTaglen = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext seqContext = 
				new Asn1BerDecodeContext(buffer, seqTaglen);
		IntHolder tmpTaglen = new IntHolder();
		// Universal tag 2 is INTEGER; eSourceType is the only required member and comes first.
		if (seqContext.MatchElemTag((short)0, (short)0, 2, tmpTaglen,false)) {
			eSourceType = new Asn1Integer();
			eSourceType.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Context-specific constructed tag [0]; the true flag lets this optional member be absent
		// without an error.
		if (seqContext.MatchElemTag((short)128,
		             (short)32,
		             0, tmpTaglen, true)) {
			asnMetaData = new AsnBinaryTransferMetaData();
			// The context tag replaces the type's own SEQUENCE tag, so the inner decode is told
			// not to expect one.
			asnMetaData.Decode(buffer, false, tmpTaglen.mValue);
			// An indefinite-length [0] wrapper ends with its own end-of-contents marker, which the
			// inner decode does not consume.
			if (tmpTaglen.mValue == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		if (seqContext.MatchElemTag((short)128,
		             (short)32,
		             1, tmpTaglen, true)) {
			u8sTargetServiceDetails = new AsnStringPairList();
			u8sTargetServiceDetails.Decode(buffer, false, tmpTaglen.mValue);
			if (tmpTaglen.mValue == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		// [2] is primitive (no 32 bit) because it holds a string directly rather than a nested
		// structure.
		if (seqContext.MatchElemTag((short)128, (short)0, 2, tmpTaglen,true)) {
			u8s3rdPartyFileReference = new Asn1UTF8String();
			u8s3rdPartyFileReference.Decode(buffer, false, tmpTaglen.mValue);
		}

		if(!seqContext.Expired()) {
			Asn1Tag nextExtTag = buffer.PeekTag();
			// Any known tag after the optional members means they were sent out of order, so it is
			// rejected instead of being read as an extension.
			if (nextExtTag.Equals((short)0, (short)0, 2) ||
				nextExtTag.Equals((short)128,
		             (short)32,
		             0) ||
				nextExtTag.Equals((short)128,
		             (short)32,
		             1) ||
				nextExtTag.Equals((short)128,
		             (short)0,
		             2)) {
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
	/// Encodes an AsnInitBinaryTransferDownloadResult value to the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to write the encoded value to.</param> 
	/// <param name="explicitTagging"><c>true</c> to use explicit tagging.</param> 
	/// <returns>The length of the encoded content.</returns>
	/// <exception cref="Asn1Exception"/> 
	public override int Encode(Asn1BerEncodeBuffer buffer, 
				   bool explicitTagging) { 

		int totalLength = 0;

		if (extElem1 != null) {
			int len6;
			len6 = extElem1.Encode(buffer, false);
			totalLength += len6;
		}

		// Each optional member is written as content, then its context tag and length over that
		// content, since the buffer is filled backwards.
		if (u8s3rdPartyFileReference != null) {
  	            int len;
			len = u8s3rdPartyFileReference.Encode(buffer, false);
			totalLength += len;
			totalLength += 
				buffer.EncodeTagAndLength((short)128, (short)0, 2, len);
		}

		if (u8sTargetServiceDetails != null) {
  	            int len;
			len = u8sTargetServiceDetails.Encode(buffer, false);
			totalLength += len;
			totalLength += buffer.EncodeTagAndLength(
				(short)128,
				(short)32,
				1,len);
		}

		if (asnMetaData != null) {
  	            int len;
			len = asnMetaData.Encode(buffer, false);
			totalLength += len;
			totalLength += buffer.EncodeTagAndLength(
				(short)128,
				(short)32,
				0,len);
		}

		int len4;
		// eSourceType is encoded last so it lands first, matching the order Decode requires; a
		// null here throws.
		len4 = eSourceType.Encode(buffer, true);
		totalLength += len4;

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
		}

		return totalLength;
	} // Encode()

	/// <summary>
	/// Print method for AsnInitBinaryTransferDownloadResult.
	/// </summary>
	/// <param name="_out">TextWriter out stream for printing.</param>
	/// <param name="_varName">The name of the AsnInitBinaryTransferDownloadResult instance.</param>
	/// <param name="_level">Indent level for pretty printing.</param>
	public override void Print(TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (eSourceType != null) 
		  eSourceType.Print(_out, "eSourceType", _level+1);
		if (asnMetaData != null) asnMetaData.Print(_out, "asnMetaData", _level+1);
		if (u8sTargetServiceDetails != null) u8sTargetServiceDetails.Print(_out, "u8sTargetServiceDetails", _level+1);
		if (u8s3rdPartyFileReference != null) u8s3rdPartyFileReference.Print(_out, "u8s3rdPartyFileReference", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print()
}
}
