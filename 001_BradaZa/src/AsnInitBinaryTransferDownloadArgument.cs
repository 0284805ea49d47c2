using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/// <summary>
/// The AsnInitBinaryTransferDownloadArgument type.
/// </summary>
public class AsnInitBinaryTransferDownloadArgument : Asn1Type {
	/// <summary>
	/// The String - element.
	/// </summary>
	public Asn1UTF8String u8sTransferID;
	/// <summary>
	/// The Boolean - element.
	/// </summary>
	public Asn1Boolean bProvideMetaData;
	/// <summary>
	/// The extension element extElem1 of type Asn1OpenExt.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Default constructor for the AsnInitBinaryTransferDownloadArgument. 
	/// This sets the Asn1Type key.
	/// </summary>
	public AsnInitBinaryTransferDownloadArgument() {
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadArgument()

	/// <summary>
	/// Constructor for AsnInitBinaryTransferDownloadArgument. Sets the members
	/// and the Asn1Type key.
	/// </summary>
	/// <param name="u8sTransferID_">u8sTransferID field of 
	/// AsnInitBinaryTransferDownloadArgument object.</param>
	/// <param name="bProvideMetaData_">bProvideMetaData field of 
	/// AsnInitBinaryTransferDownloadArgument object.</param>
	public AsnInitBinaryTransferDownloadArgument(Asn1UTF8String u8sTransferID_, Asn1Boolean bProvideMetaData_) {
		this.u8sTransferID = u8sTransferID_;
		this.bProvideMetaData = bProvideMetaData_;
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadArgument(Asn1UTF8String, Asn1Boolean)

	/// <summary>
	/// Constructor for AsnInitBinaryTransferDownloadArgument. Sets the 
	/// variables. In addition, sets the Asn1Type key.
	/// </summary>
	/// <param name="u8sTransferID_">String field of 
	/// AsnInitBinaryTransferDownloadArgument object.</param>
	/// <param name="bProvideMetaData_">bool field of 
	/// AsnInitBinaryTransferDownloadArgument object.</param>
	public AsnInitBinaryTransferDownloadArgument(System.String u8sTransferID_, bool bProvideMetaData_) {
		this.u8sTransferID = new Asn1UTF8String(u8sTransferID_);
		this.bProvideMetaData = new Asn1Boolean(bProvideMetaData_);
		SetKey(_UC_Server_Access_Protocol_BinaryTransferValues._rtkey);
	} // AsnInitBinaryTransferDownloadArgument(System.String, bool)

	/// <summary>
	/// This method is used to initialize all the variables and
	/// Sets the object references to null.
	/// </summary>
	public void Init() {
		u8sTransferID = null;
		bProvideMetaData = null;
		extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes an AsnInitBinaryTransferDownloadArgument value from the 
	/// given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to read the encoded value from.</param>
	/// <param name="explicitTagging"><c>true</c> if explicit tagging was used.</param> 
	/// <param name="implicitLength">Only used if tagging is implicit.</param>
	/// <exception cref="Asn1Exception"/>
	/// <exception cref="IOException"/>
	public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging,
			int implicitLength) {
		// Init clears every member first so a reused instance keeps nothing from an earlier
		// decode.
		int seqTaglen = explicitTagging ? 
				MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
		Init();
		Asn1BerDecodeContext seqContext = 
				new Asn1BerDecodeContext(buffer, seqTaglen);
		IntHolder tmpTaglen = new IntHolder();
		// Universal tag 12 is UTF8String; the transfer ID is required and must come first.
		if (seqContext.MatchElemTag((short)0, (short)0, 12, tmpTaglen,false)) {
			u8sTransferID = new Asn1UTF8String();
			u8sTransferID.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Universal tag 1 is BOOLEAN and must follow the transfer ID.
		if (seqContext.MatchElemTag((short)0, (short)0, 1, tmpTaglen,false)) {
			bProvideMetaData = new Asn1Boolean();
			bProvideMetaData.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Anything left after the known members is treated as an extension, but a repeated known
		// tag means the members were out of order, which is rejected rather than swallowed as an
		// extension.
		if(!seqContext.Expired()) {
			Asn1Tag nextExtTag = buffer.PeekTag();
			if (nextExtTag.Equals((short)0, (short)0, 12) ||
				nextExtTag.Equals((short)0, (short)0, 1)) {
			    throw new Asn1SeqOrderException();
			}
			extElem1 = new Asn1OpenExt();
			// Every remaining component is kept unparsed in extElem1 so it can be written back on
			// encode.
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
	/// Encodes an AsnInitBinaryTransferDownloadArgument value to the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to write the encoded value to.</param> 
	/// <param name="explicitTagging"><c>true</c> to use explicit tagging.</param> 
	/// <returns>The length of the encoded content.</returns>
	/// <exception cref="Asn1Exception"/> 
	public override int Encode(Asn1BerEncodeBuffer buffer, 
				   bool explicitTagging) { 

		int totalLength = 0;

		// Encoding runs in reverse field order because the buffer grows backwards: the extension
		// is written first so it ends up last on the wire.
		if (extElem1 != null) {
			int len4;
			len4 = extElem1.Encode(buffer, false);
			totalLength += len4;
		}

		int len3;
		// Both required members are encoded without null checks, so they must be set before Encode
		// is called.
		len3 = bProvideMetaData.Encode(buffer, true);
		totalLength += len3;

		int len2;
		len2 = u8sTransferID.Encode(buffer, true);
		totalLength += len2;

		// The sequence header wraps the already summed content, adding its own tag and length
		// bytes to the returned total.
		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
		}

		return totalLength;
	} // Encode()

	/// <summary>
	/// Print method for AsnInitBinaryTransferDownloadArgument.
	/// </summary>
	/// <param name="_out">TextWriter out stream for printing.</param>
	/// <param name="_varName">The name of the AsnInitBinaryTransferDownloadArgument instance.</param>
	/// <param name="_level">Indent level for pretty printing.</param>
	public override void Print(TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (u8sTransferID != null) u8sTransferID.Print(_out, "u8sTransferID", _level+1);
		if (bProvideMetaData != null) bProvideMetaData.Print(_out, "bProvideMetaData", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print()
}
}
