using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/// <summary>
/// The AsnInitBinaryTransferUploadArgument type.
/// </summary>
public class AsnInitBinaryTransferUploadArgument : Asn1Type {
	/// <summary>
	/// The AsnBinaryTransferMetaData type.
	/// </summary>
	public AsnBinaryTransferMetaData asnMetaData;
	/// <summary>
	/// The Integer element.
	/// </summary>
	public Asn1Integer eServiceType;
	/// <summary>
	/// The extension element extElem1 of type Asn1OpenExt.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// The default constructor for AsnInitBinaryTransferUploadArgument.
	/// Sets the Asn1Type key.
	/// </summary>
	public AsnInitBinaryTransferUploadArgument() {
		// Both members are required for encoding and stay null until assigned.
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadArgument()

	/// <summary>
	/// Constructor for AsnInitBinaryTransferUploadArgument. Sets the members.
	/// In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="asnMetaData_">asnMetaData field of 
	/// AsnInitBinaryTransferUploadArgument object.</param>
	/// <param name="eServiceType_">eServiceType field of 
	/// AsnInitBinaryTransferUploadArgument object.</param>
	public AsnInitBinaryTransferUploadArgument(AsnBinaryTransferMetaData asnMetaData_, Asn1Integer eServiceType_) {
		this.asnMetaData = asnMetaData_;
		this.eServiceType = eServiceType_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadArgument(AsnBinaryTransferMetaData, Asn1Integer)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferUploadArgument. Sets the members.
	/// In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="asnMetaData_">AsnBinaryTransferMetaData field of 
	/// AsnInitBinaryTransferUploadArgument object.</param>
	/// <param name="eServiceType_">long field of AsnInitBinaryTransferUploadArgument object.</param>
	public AsnInitBinaryTransferUploadArgument(AsnBinaryTransferMetaData asnMetaData_, System.Int64 eServiceType_) {
		this.asnMetaData = asnMetaData_;
		this.eServiceType = new Asn1Integer(eServiceType_);
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferUploadArgument(AsnBinaryTransferMetaData, long)

	/// <summary> This method is used to initialize the members. It also sets all the references
	/// to null.
	/// </summary>
	public void Init() {
		asnMetaData = null;
		eServiceType = null;
		extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes an AsnInitBinaryTransferUploadArgument value from the 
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
		// The metadata arrives under its own universal SEQUENCE tag (16, constructed), so it is
		// decoded with explicit tagging.
		if (seqContext.MatchElemTag((short)0,
		             (short)32,
		             16, tmpTaglen, false)) {
			asnMetaData = new AsnBinaryTransferMetaData();
			asnMetaData.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// eServiceType must follow the metadata; a missing one is an error.
		if (seqContext.MatchElemTag((short)0, (short)0, 2, tmpTaglen,false)) {
			eServiceType = new Asn1Integer();
			eServiceType.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if(!seqContext.Expired()) {
			Asn1Tag nextExtTag = buffer.PeekTag();
			// A repeated SEQUENCE or INTEGER tag at this point means misordered members and is
			// rejected.
			if (nextExtTag.Equals((short)0,
		             (short)32,
		             16) ||
				nextExtTag.Equals((short)0, (short)0, 2)) {
			    throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			while (!seqContext.Expired()) {
				extElem1.DecodeComponent(buffer);
			}
		}
		else extElem1 = null;

		// For the indefinite form the closing end-of-contents marker is consumed here so the
		// caller's position is correct.
		if (explicitTagging && seqTaglen == -9999) {
			MatchTag(buffer, Asn1Tag.EOC);
		}
	} // Decode()

	/// <summary>
	/// Encodes an AsnInitBinaryTransferUploadArgument value to the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to write the encoded value to.</param> 
	/// <param name="explicitTagging"><c>true</c> to use explicit tagging.</param> 
	/// <returns>The length of the encoded content.</returns>
	/// <exception cref="Asn1Exception"/> 
	public override int Encode(Asn1BerEncodeBuffer buffer, 
				   bool explicitTagging) { 

		int totalLength = 0;

		// Written first so it ends up last, after the required members, because the buffer fills
		// backwards.
		if (extElem1 != null) {
			int len4;
			len4 = extElem1.Encode(buffer, false);
			totalLength += len4;
		}

		int len3;
		// Neither required member is null-checked, so both must be set before Encode.
		len3 = eServiceType.Encode(buffer, true);
		totalLength += len3;

  	        int len;
		// asnMetaData keeps its own SEQUENCE tag here, matching the explicit decode of it.
		len = asnMetaData.Encode(buffer, true);
		totalLength += len;

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
		}

		return totalLength;
	} // Encode()

	/// <summary>
	/// Print method for AsnInitBinaryTransferUploadArgument.
	/// </summary>
	/// <param name="_out">TextWriter out stream for printing.</param>
	/// <param name="_varName">The name of the AsnInitBinaryTransferUploadArgument instance.</param>
	/// <param name="_level">Indent level for pretty printing.</param>
	public override void Print(TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (asnMetaData != null) asnMetaData.Print(_out, "asnMetaData", _level+1);
		if (eServiceType != null) eServiceType.Print(_out, "eServiceType", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print()
}
}
