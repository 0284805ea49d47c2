/*
 * Defines message types that encode to and decode from BER as ASN.1 SEQUENCEs, plus one
 * enumeration of task states, for setting a reminder or state on a list of task IDs, reloading
 * tasks, testing a provider and verifying a token. Each SEQUENCE type works the same way. Decode
 * first clears every field with Init. It then reads the required components in declaration order,
 * throwing if one is absent. Any bytes left are gathered into an open-extension holder. Encode
 * writes that holder first and the required components in reverse, then adds the SEQUENCE header;
 * Print writes an indented tree that skips null fields.
 */
using Com.Garlabex.Asn1.Runtime;
namespace BradaZa {
	/// <summary>
	/// AsnTaskSetEntriesReminderArgument
	/// </summary>

	public class AsnTaskSetEntriesReminderArgument : Asn1Type {
		/// <summary>
		/// Required list of task IDs. On the wire it is a universal constructed SEQUENCE (tag
		/// number 16), and Decode throws Asn1MissingRequiredException when it is not the first
		/// component.
		/// </summary>
		public UTF8StringList u8slistTaskIDs;

		public Asn1Boolean bReminderActive;

		/// <summary>
		/// Required time value, matched by Decode as universal tag 9 (REAL). The double-taking
		/// constructor builds it directly from a number.
		/// </summary>
		public AsnSystemTime stReminderTime;

		/// <summary>
		/// Holds any components that follow the three known ones, so unknown trailing data survives
		/// a decode and re-encode round trip; it is null when nothing follows.
		/// </summary>
		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTaskSetEntriesReminderArgument() {
			// Leaves every field null, so the three required fields must be assigned before
			// Encode, which calls Encode on each of them.
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskSetEntriesReminderArgument(UTF8StringList u8slistTaskIDs_, Asn1Boolean bReminderActive_, AsnSystemTime stReminderTime_) {
			u8slistTaskIDs = u8slistTaskIDs_;
			bReminderActive = bReminderActive_;
			stReminderTime = stReminderTime_;
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Wraps plain values in their ASN.1 types; the task ID list is stored as given, not copied
		/// here.
		/// </summary>
		public AsnTaskSetEntriesReminderArgument(UTF8StringList u8slistTaskIDs_, bool bReminderActive_, double stReminderTime_) {
			u8slistTaskIDs = u8slistTaskIDs_;
			bReminderActive = new Asn1Boolean(bReminderActive_);
			stReminderTime = new AsnSystemTime(stReminderTime_);
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}
		// Methods

		public void Init() {
			// Called at the start of Decode so that values from an earlier decode of the same
			// object cannot remain when the new input is shorter.
			u8slistTaskIDs = null;
			bReminderActive = null;
			stReminderTime = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// With explicit tagging, the outer SEQUENCE tag is consumed here and its length
			// returned, which may be the indefinite-length marker. Otherwise the caller has
			// already read the tag and passes the content length in.
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			// The context limits matching to this SEQUENCE's content, so Expired reports when its
			// bytes (or its end-of-contents marker) are reached.
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			// Arguments are class 0 (universal), form 32 (constructed) and tag number 16. On a
			// match, len receives the component length, which is passed on as the implicit length.
			if (context.MatchElemTag(0, 32, 16, len, false)) {
				u8slistTaskIDs = new UTF8StringList();
				u8slistTaskIDs.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Universal primitive tag 1 (BOOLEAN); it must come directly after the task ID list.
			if (context.MatchElemTag(0, 0, 1, len, false)) {
				bReminderActive = new Asn1Boolean();
				bReminderActive.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 0, 9, len, false)) {
				stReminderTime = new AsnSystemTime();
				stReminderTime.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			// Bytes left after the required components are treated as extensions, unless they
			// start with a tag already used above.
			if (!(context.Expired())) {
				Asn1Tag peekedTag = buffer.PeekTag();

				// A repeated or out-of-order known component would match one of these tags, so it
				// is rejected rather than taken as an extension.
				if ((peekedTag.Equals(0, 32, 16)) || (peekedTag.Equals(0, 0, 1)) || (peekedTag.Equals(0, 0, 9))) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				// Every remaining component, whatever its tag, is appended until the SEQUENCE
				// content is used up.
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			// An indefinite-length SEQUENCE ends with an end-of-contents marker that must be
			// consumed here, or the next read would start on it.
			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			// Components are written last to first, and the SEQUENCE header follows once the
			// content size is known, which fits a buffer that fills from its end.
			if (extElem1 != null) {
				// Extensions are written with explicitTagging false because they hold
				// already-tagged components.
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}

			encodeLength = stReminderTime.Encode(buffer, true);
			sizeCount += encodeLength;

			encodeLength = bReminderActive.Encode(buffer, true);
			sizeCount += encodeLength;

			encodeLength = u8slistTaskIDs.Encode(buffer, true);
			sizeCount += encodeLength;
			if (explicitTagging) {
				// Adds the tag and length bytes to the count. For example, 20 content bytes get a
				// one-byte tag and a one-byte short-form length, so the method returns 22.
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		/// <summary>
		/// Writes the value name and an opening brace at the given level, nested fields one level
		/// deeper and a closing brace, leaving out fields that are null.
		/// </summary>
		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8slistTaskIDs != null)
				u8slistTaskIDs.Print(_out, "u8slistTaskIDs", _level + 1);
			if (bReminderActive != null)
				bReminderActive.Print(_out, "bReminderActive", _level + 1);
			if (stReminderTime != null)
				stReminderTime.Print(_out, "stReminderTime", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTaskSetEntriesReminderResult
	/// </summary>

	public class AsnTaskSetEntriesReminderResult : Asn1Type {
		/// <summary>
		/// The only member: the result carries no known components, so everything inside its
		/// SEQUENCE is kept as extensions.
		/// </summary>
		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTaskSetEntriesReminderResult() {
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}
		// Methods

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			// An empty SEQUENCE leaves extElem1 null. There is no tag check here because no known
			// component exists to conflict with.
			if (!(context.Expired())) {
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				// With no extensions, the content is empty and an explicit encode returns just the
				// header size, two bytes for a zero length.
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTaskSetEntriesStateArgument
	/// </summary>

	public class AsnTaskSetEntriesStateArgument : Asn1Type {
		/// <summary>
		/// Required state, decoded first as universal primitive tag 10 (ENUMERATED).
		/// </summary>
		public AsnTaskState eState;

		public UTF8StringList u8slistTaskIDs;

		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTaskSetEntriesStateArgument() {
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskSetEntriesStateArgument(AsnTaskState eState_, UTF8StringList u8slistTaskIDs_) {
			eState = eState_;
			u8slistTaskIDs = u8slistTaskIDs_;
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		/// <summary>
		/// Takes a raw state number, such as one of the AsnTaskState constants; the number is not
		/// range-checked here.
		/// </summary>
		public AsnTaskSetEntriesStateArgument(int eState_, UTF8StringList u8slistTaskIDs_) {
			eState = new AsnTaskState(eState_);
			u8slistTaskIDs = u8slistTaskIDs_;
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}
		// Methods

		public void Init() {
			eState = null;
			u8slistTaskIDs = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			// The state must come before the task ID list; reversed input fails here with a
			// missing-required exception.
			if (context.MatchElemTag(0, 0, 10, len, false)) {
				eState = new AsnTaskState();
				eState.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (context.MatchElemTag(0, 32, 16, len, false)) {
				u8slistTaskIDs = new UTF8StringList();
				u8slistTaskIDs.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!(context.Expired())) {
				Asn1Tag peekedTag = buffer.PeekTag();

				// Either known tag appearing again after both required components is treated as a
				// sequence-order error.
				if ((peekedTag.Equals(0, 0, 10)) || (peekedTag.Equals(0, 32, 16))) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}

			// The list is written before the state because encoding runs in reverse order, which
			// puts the state first in the output.
			encodeLength = u8slistTaskIDs.Encode(buffer, true);
			sizeCount += encodeLength;

			encodeLength = eState.Encode(buffer, true);
			sizeCount += encodeLength;
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (eState != null)
				eState.Print(_out, "eState", _level + 1);
			if (u8slistTaskIDs != null)
				u8slistTaskIDs.Print(_out, "u8slistTaskIDs", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTaskSetEntriesStateResult
	/// </summary>

	public class AsnTaskSetEntriesStateResult : Asn1Type {
		/// <summary>
		/// Same layout as the other empty results: only extensions, decoded and re-encoded without
		/// interpretation.
		/// </summary>
		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTaskSetEntriesStateResult() {
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}
		// Methods

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			if (!(context.Expired())) {
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTasksReloadArgument
	/// </summary>

	public class AsnTasksReloadArgument : Asn1Type {
		/// <summary>
		/// Carries no known arguments; the same extension-only decode and encode as the empty
		/// result types applies.
		/// </summary>
		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTasksReloadArgument() {
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}
		// Methods

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			if (!(context.Expired())) {
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTaskState
	/// </summary>

	public class AsnTaskState : /* extends */Asn1Enumerated {
		/// <summary>
		/// The numbered states; ToString maps exactly these values 0 to 4 to their names.
		/// </summary>
		public const int notstarted = 0;

		public const int inprogress = 1;

		public const int waitingforothers = 2;

		public const int deferred = 3;

		public const int done = 4;
		// Constructors

		public AsnTaskState() {
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}

		public AsnTaskState(int value_) : base (value_) {
			SetKey(_UC_Server_Access_Protocol_TasksValues._rtkey);
		}
		// Methods

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			// Decoding is left entirely to the base enumerated type.
			base.Decode(buffer, explicitTagging, implicitLength);
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			// The content is encoded untagged first, then _TAG is added with its length only when
			// explicit tagging is asked for. This is how the SEQUENCE types above, which pass
			// true, get the tag 10 that their Decode expects.
			int sizeCount = base.Encode(buffer, false);
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(_TAG, sizeCount);
			}
			return sizeCount;
		}

		public override string ToString() {
			// Any value outside 0 to 4, for example 7 received from a peer, yields "UNDEFINED"
			// instead of throwing.
			switch (mValue) {
			case 0:
				return "notstarted";
			case 1:
				return "inprogress";
			case 2:
				return "waitingforothers";
			case 3:
				return "deferred";
			case 4:
				return "done";
			default:
				return "UNDEFINED";
			}
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			// Prints a single line, such as "eState = deferred" for value 3, rather than a braced
			// block.
			_out.WriteLine(_varName + " = " + ToString());
		}

	}

	/// <summary>
	/// AsnTestProviderArgument
	/// </summary>

	public class AsnTestProviderArgument : Asn1Type {
		/// <summary>
		/// Extension-only argument like the others; its constructor passes a key from the provider
		/// values class rather than the tasks one.
		/// </summary>
		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTestProviderArgument() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
		// Methods

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			if (!(context.Expired())) {
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTestProviderResult
	/// </summary>

	public class AsnTestProviderResult : Asn1Type {
		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTestProviderResult() {
			SetKey(_UC_Server_Access_Protocol_ExternalPresenceProviderValues._rtkey);
		}
		// Methods

		public void Init() {
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			if (!(context.Expired())) {
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTokenVerifyArgument
	/// </summary>

	public class AsnTokenVerifyArgument : Asn1Type {
		/// <summary>
		/// Required token as raw bytes; the byte-array constructor wraps the array in an
		/// Asn1OctetString.
		/// </summary>
		public Asn1OctetString sToken;

		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTokenVerifyArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnTokenVerifyArgument(Asn1OctetString sToken_) {
			sToken = sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnTokenVerifyArgument(byte[] sToken_) {
			sToken = new Asn1OctetString(sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		// Methods

		public void Init() {
			sToken = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			// Universal primitive tag 4 (OCTET STRING) must be the first component.
			if (context.MatchElemTag(0, 0, 4, len, false)) {
				sToken = new Asn1OctetString();
				sToken.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!(context.Expired())) {
				Asn1Tag peekedTag = buffer.PeekTag();

				// A second octet string after the token is rejected instead of being kept as an
				// extension.
				if (peekedTag.Equals(0, 0, 4)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}

			// The token must be set before encoding, since Encode calls it without a null check.
			encodeLength = sToken.Encode(buffer, true);
			sizeCount += encodeLength;
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (sToken != null)
				sToken.Print(_out, "sToken", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}

	/// <summary>
	/// AsnTokenVerifyExArgument
	/// </summary>

	public class AsnTokenVerifyExArgument : Asn1Type {
		/// <summary>
		/// Required token as text; the string constructor wraps it in an Asn1UTF8String.
		/// </summary>
		public Asn1UTF8String u8sToken;

		public Asn1OpenExt extElem1;
		// Constructors

		public AsnTokenVerifyExArgument() {
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnTokenVerifyExArgument(Asn1UTF8String u8sToken_) {
			u8sToken = u8sToken_;
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}

		public AsnTokenVerifyExArgument(string u8sToken_) {
			u8sToken = new Asn1UTF8String(u8sToken_);
			SetKey(_UC_Server_Access_Protocol_TransportValues._rtkey);
		}
		// Methods

		public void Init() {
			u8sToken = null;
			extElem1 = null;
		}

		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
			int tlvByteCount = explicitTagging ? MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
			Asn1BerDecodeContext context = new Asn1BerDecodeContext(buffer, tlvByteCount);
			IntHolder len = new IntHolder();

			// Universal primitive tag 12 (UTF8String) must be the first component.
			if (context.MatchElemTag(0, 0, 12, len, false)) {
				u8sToken = new Asn1UTF8String();
				u8sToken.Decode(buffer, true, len.mValue);
			}
			else throw new Asn1MissingRequiredException(buffer);

			if (!(context.Expired())) {
				Asn1Tag peekedTag = buffer.PeekTag();

				// A second UTF8String after the token is an ordering error, not an extension.
				if (peekedTag.Equals(0, 0, 12)) {
					throw new Asn1SeqOrderException();
				}
				extElem1 = new Asn1OpenExt();
				while (!(context.Expired())) {
					extElem1.DecodeComponent(buffer);
				}
			}
			else
				extElem1 = null;

			if (explicitTagging && (tlvByteCount == Asn1Type.INDEFINITE_LEN)) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}

		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int sizeCount = 0;
			int encodeLength;

			if (extElem1 != null) {
				encodeLength = extElem1.Encode(buffer, false);
				sizeCount += encodeLength;
			}

			// Written after the extensions, so the token comes first in the output; the result
			// includes its own tag and length bytes.
			encodeLength = u8sToken.Encode(buffer, true);
			sizeCount += encodeLength;
			if (explicitTagging) {
				sizeCount += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, sizeCount);
			}
			return sizeCount;
		}

		public override void Print(System.IO.TextWriter _out, string _varName, int _level) {
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
			if (u8sToken != null)
				u8sToken.Print(_out, "u8sToken", _level + 1);
			if (extElem1 != null)
				extElem1.Print(_out, "extElem1", _level + 1);
			Indent(_out, _level);
			_out.WriteLine("}");
		}

	}
}
