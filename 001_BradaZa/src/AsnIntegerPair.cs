using System;
using Com.Garlabex.Asn1.Runtime;
using System.IO;

namespace BradaZa {
/// <summary>
/// The AsnIntegerPair type.
/// </summary>
public class AsnIntegerPair : Asn1Type {
	/// <summary>
	/// The key element of type Integer.
	/// </summary>
	public Asn1Integer key;
	/// <summary>
	/// The value element of type Integer.
	/// </summary>
	public Asn1Integer value_;
	/// <summary>
	/// The extension element extElem1 of type Asn1OpenExt.
	/// </summary>
	public Asn1OpenExt extElem1;

	/// <summary>
	/// Default constructor for the AsnIntegerPair class. Sets the key field.
	/// </summary>
	public AsnIntegerPair() {
		// Both integers must be assigned before Encode, which does not check them for null.
		SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
	} // AsnIntegerPair()

	/// <summary>
	/// Constructor for the AsnIntegerPair class. It sets the members \c key_ and \c value__.
	/// In addition, it also sets the Asn1Type key.
	/// </summary>
	/// <param name="key_">Key field integer value.</param>
	/// <param name="value__">Value associated with the key field.</param>
	public AsnIntegerPair(Asn1Integer key_, Asn1Integer value__) {
		this.key = key_;
		this.value_ = value__;
		SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
	} // AsnIntegerPair(Asn1Integer, Asn1Integer)

	/// <summary>
	/// Constructor for AsnIntegerPair class. Sets the type members. It also sets
	/// the Asn1Type key.
	/// </summary>
	/// <param name="key_">The AsnIntegerPair key field.</param>
	/// <param name="value__">The associated value field.</param>
	public AsnIntegerPair(System.Int64 key_, System.Int64 value__) {
		this.key = new Asn1Integer(key_);
		this.value_ = new Asn1Integer(value__);
		SetKey(_UC_Server_Access_Protocol_CommonValues._rtkey);
	} // AsnIntegerPair(long, long)

	/// <summary>
	/// This method is used to initialize the members to null.
	/// </summary>
	public void Init() {
		key = null;
		value_ = null;
		extElem1 = null;
	} // Init()

	/// <summary>
	/// Decodes an AsnIntegerPair value from the given buffer stream.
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
		if (seqContext.MatchElemTag((short)0, (short)0, 2, tmpTaglen,false)) {
			key = new Asn1Integer();
			key.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		// Key and value share universal tag 2, so only their position tells them apart; the key
		// must come first.
		if (seqContext.MatchElemTag((short)0, (short)0, 2, tmpTaglen,false)) {
			value_ = new Asn1Integer();
			value_.Decode(buffer, true, tmpTaglen.mValue);
		}
		else throw new Asn1MissingRequiredException(buffer);

		if(!seqContext.Expired()) {
			Asn1Tag nextExtTag = buffer.PeekTag();
			// A third INTEGER where an extension may start is treated as misordered and rejected.
			if (nextExtTag.Equals((short)0, (short)0, 2)) {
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
	/// Encodes an AsnIntegerPair value to the given buffer stream.
	/// </summary>
	/// <param name="buffer">The buffer to write the encoded value to.</param> 
	/// <param name="explicitTagging"><c>true</c> to use explicit tagging.</param> 
	/// <returns>The length of the encoded content.</returns>
	/// <exception cref="Asn1Exception"/> 
	public override int Encode(Asn1BerEncodeBuffer buffer, 
				   bool explicitTagging) { 

		int totalLength = 0;

		if (extElem1 != null) {
			int len4;
			len4 = extElem1.Encode(buffer, false);
			totalLength += len4;
		}

		int len3;
		// Value is written before key because the buffer fills backwards, so key comes first on
		// the wire.
		len3 = value_.Encode(buffer, true);
		totalLength += len3;

		int len2;
		len2 = key.Encode(buffer, true);
		totalLength += len2;

		if (explicitTagging) {
			totalLength += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE,totalLength);
		}

		return totalLength;
	} // Encode()

	/// <summary>
	/// Print method for AsnIntegerPair.
	/// </summary>
	/// <param name="_out">TextWriter out stream for printing.</param>
	/// <param name="_varName">The name of the AsnIntegerPair instance.</param>
	/// <param name="_level">Indent level for pretty printing.</param>
	public override void Print(TextWriter _out, System.String _varName, int _level) {
		Indent(_out, _level);
		_out.WriteLine(_varName + " {");
		if (key != null) key.Print(_out, "key", _level+1);
		if (value_ != null) value_.Print(_out, "value_", _level+1);
		if (extElem1 != null) extElem1.Print(_out, "extElem1", _level+1);
		Indent(_out, _level);
		_out.WriteLine("}");
	} // Print()
}
}
