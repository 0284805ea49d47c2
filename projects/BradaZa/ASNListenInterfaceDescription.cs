/*
 * Holds one listen-interface record and converts it to and from a BER-encoded SEQUENCE of seven
 * required fields (a boolean, two UTF8 strings and four integers), followed by optional extension
 * components. Decode clears the fields, reads each one in declared order, fails if any is missing,
 * and collects any remaining content into extElem1. Encode writes the fields in reverse order and
 * then the SEQUENCE header. Print writes the non-null fields in ASN.1 value notation. Each
 * constructor calls SetKey with the same runtime key.
 */
using System;
using System.IO;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
namespace BradaZa
{
	/**
	* AsnListenInterfaceDescription - ASN.1 structure declaration
	*/
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AsnListenInterfaceDescription:Asn1Type {
	
		/// <summary>
		/// Every field from here to iStaticRouteRefCount must be non-null before Encode, since
		/// Encode calls Encode on each one without checking for null.
		/// </summary>
		public Asn1Boolean bEnabled;
		public Asn1UTF8String u8sIPAddress;
		public Asn1Integer iPort;
		public Asn1Integer iProtocol;
		public Asn1Integer iService;
		public Asn1UTF8String u8sGUID;
		public Asn1Integer iStaticRouteRefCount;
		/// <summary>
		/// Stays null unless Decode finds trailing extension components; neither value constructor
		/// sets it, so Encode then writes no extension bytes.
		/// </summary>
		public Asn1OpenExt extElem1;
	
		public AsnListenInterfaceDescription() {
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
	
		public AsnListenInterfaceDescription(Asn1Boolean bEnabled_,
		                                     Asn1UTF8String u8sIPAddress_,
		                                     Asn1Integer iPort_,
		                                     Asn1Integer iProtocol_,
		                                     Asn1Integer iService_,
		                                     Asn1UTF8String u8sGUID_,
		                                     Asn1Integer iStaticRouteRefCount_) {
			// The given objects are stored by reference, so later changes made through the
			// caller's objects show up in this record.
			bEnabled = bEnabled_;
			u8sIPAddress = u8sIPAddress_;
			iPort = iPort_;
			iProtocol = iProtocol_;
			iService = iService_;
			u8sGUID = u8sGUID_;
			iStaticRouteRefCount = iStaticRouteRefCount_;
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
	
		// Value constructor with base or simple an basic types
		public AsnListenInterfaceDescription(bool bEnabled_,
		                                     string u8sIPAddress_,
		                                     long iPort_,
		                                     long iProtocol_,
		                                     long iService_,
		                                     string u8sGUID_,
		                                     long iStaticRouteRefCount_) {
			// Wraps each primitive in its ASN.1 runtime type, so a record built this way can be
			// encoded without further setup.
			bEnabled = new Asn1Boolean(bEnabled_);
			u8sIPAddress = new Asn1UTF8String(u8sIPAddress_);
			iPort = new Asn1Integer(iPort_);
			iProtocol = new Asn1Integer(iProtocol_);
			iService = new Asn1Integer(iService_);
			u8sGUID = new Asn1UTF8String(u8sGUID_);
			iStaticRouteRefCount = new Asn1Integer(iStaticRouteRefCount_);
			SetKey(_UC_Server_Access_Protocol_ManagementValues._rtkey);
		}
	
		/**
		* Init
		*/
		public void Init() {
		
			// Called at the start of Decode so that no value from an earlier decode survives into
			// a new one.
			bEnabled = null;
			u8sIPAddress = null;
			iPort = null;
			iProtocol = null;
			iService = null;
			u8sGUID = null;
			iStaticRouteRefCount = null;
			extElem1 = null;
		}
	
		/**
		* Decode
		*/
		public override void Decode(Asn1BerDecodeBuffer buffer, bool explicitTagging, int implicitLength) {
		
			// With explicit tagging the SEQUENCE tag and its length are read from the buffer;
			// otherwise the caller supplies the length.
			int l = explicitTagging ? this.MatchTag(buffer, Asn1Tag.SEQUENCE) : implicitLength;
			Init();
		
			Asn1BerDecodeContext _context = new Asn1BerDecodeContext(buffer, l);
			IntHolder _holder = new IntHolder();
		
			// The tag triples are class, form and number; universal 1 is BOOLEAN, 12 is UTF8String
			// and 2 is INTEGER under BER.
			bool _matched = _context.MatchElemTag(0, 0, 1, _holder, false);
			if (_matched) {
				this.bEnabled = new Asn1Boolean();
				this.bEnabled.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			_matched = _context.MatchElemTag(0, 0, 12, _holder, false);
			if (_matched) {
				this.u8sIPAddress = new Asn1UTF8String();
				this.u8sIPAddress.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			// Port, protocol, service and route count all carry the INTEGER tag, so only their
			// position tells them apart; for example, a stream missing iPort assigns the protocol
			// value to iPort and fails later at iStaticRouteRefCount.
			_matched = _context.MatchElemTag(0, 0, 2, _holder, false);
			if (_matched) {
				this.iPort = new Asn1Integer();
				this.iPort.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			_matched = _context.MatchElemTag(0, 0, 2, _holder, false);
			if (_matched) {
				this.iProtocol = new Asn1Integer();
				this.iProtocol.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			_matched = _context.MatchElemTag(0, 0, 2, _holder, false);
			if (_matched) {
				this.iService = new Asn1Integer();
				this.iService.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			_matched = _context.MatchElemTag(0, 0, 12, _holder, false);
			if (_matched) {
				this.u8sGUID = new Asn1UTF8String();
				this.u8sGUID.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			_matched = _context.MatchElemTag(0, 0, 2, _holder, false);
			if (_matched) {
				this.iStaticRouteRefCount = new Asn1Integer();
				this.iStaticRouteRefCount.Decode(buffer, true, _holder.mValue);
			}
			else
				throw new Asn1MissingRequiredException(buffer);
		
			// Content left after the seven fields is treated as extensions, but a root-field tag
			// here means the fields came out of order, so it is rejected.
			if (!_context.Expired()) {
				Asn1Tag tag = buffer.PeekTag();
				if (tag.Equals(0, 0, 1) || tag.Equals(0, 0, 12) || tag.Equals(0, 0, 2))
					throw new Asn1SeqOrderException();
		
				this.extElem1 = new Asn1OpenExt();
				// Every remaining component up to the end of this SEQUENCE goes into the one
				// open-extension holder.
				while (!_context.Expired()) {
					this.extElem1.DecodeComponent(buffer);
				}
			}
			else
				this.extElem1 = null;
		
			// When the length value is -9999 under explicit tagging, an end-of-contents tag closes
			// the SEQUENCE and must be consumed here.
			if (explicitTagging && l == -9999) {
				MatchTag(buffer, Asn1Tag.EOC);
			}
		}
	
		/*
		* Encode
		*/
		public override int Encode(Asn1BerEncodeBuffer buffer, bool explicitTagging) {
			int size = 0;
		
			// Fields are encoded last to first and the SEQUENCE header is written after them,
			// because the header's length field needs the summed content size.
			if (extElem1 != null) {
				size += this.extElem1.Encode(buffer, false);
			}
			size += this.iStaticRouteRefCount.Encode(buffer, true);
		
			size += this.u8sGUID.Encode(buffer, true);
		
			size += this.iService.Encode(buffer, true);
		
			size += this.iProtocol.Encode(buffer, true);
		
			size += this.iPort.Encode(buffer, true);
		
			size += this.u8sIPAddress.Encode(buffer, true);
		
			size += this.bEnabled.Encode(buffer, true);
		
			if (explicitTagging) {
				size += buffer.EncodeTagAndLength(Asn1Tag.SEQUENCE, size);
			}
			return size;
		}
	
		/**
		* Prints as ASN1 value notation.
		*/
		public override void Print(TextWriter _out, string _varName, int _level) {
			// Null fields are skipped, so a record after Init prints only its braces.
			Indent(_out, _level);
			_out.WriteLine(_varName + " {");
		
			if (this.bEnabled != null)
				this.bEnabled.Print(_out, "bEnabled", _level +1);
		
			if (this.u8sIPAddress != null)
				this.u8sIPAddress.Print(_out, "u8sIPAddress", _level +1);
		
			if (this.iPort != null)
				this.iPort.Print(_out, "iPort", _level +1);
		
			if (this.iProtocol != null)
				this.iProtocol.Print(_out, "iProtocol", _level +1);
		
			if (this.iService != null)
				this.iService.Print(_out, "iService", _level +1);
		
			if (this.u8sGUID != null)
				this.u8sGUID.Print(_out, "u8sGUID", _level +1);
		
			if (this.iStaticRouteRefCount != null)
				this.iStaticRouteRefCount.Print(_out, "iStaticRouteRefCount", _level +1);
		
			if (this.extElem1 != null)
				this.extElem1.Print(_out, "extElem1", _level +1);
		
			Indent(_out, _level);
			_out.WriteLine("}");
		
		}
	}
}
