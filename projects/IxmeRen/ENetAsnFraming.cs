/*
 * Sits between a byte-stream transport and a data sink and cuts the stream into whole ASN.1 BER
 * elements. OnData appends incoming bytes to a buffer, reads each element's length from its
 * header, and passes every complete element to the sink while keeping partial ones for the next
 * call. Connect, Disconnect, StartProcessing and StopProcessing only change the framing status,
 * and OnData accepts bytes only while that status is CONNECTED or ONLINE. Sending, TLS, ports and
 * error queries are forwarded to the transport layer, so transportLayer and dataSink must be set
 * before use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using NLog;
using Jallavik.Shared.Common;

namespace IxmeRen
{
	[ComVisible(false)]
	public class ENetAsnFraming : ITransportLayer, ITransportLayerDataSink, IDisposable
	{
		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		private volatile object _syncroot;
		private E_STATUSTYP m_eFramingStatus = E_STATUSTYP.DISCONNECTED;
		public ENetAsnFraming() // ctor
		{
			_syncroot = new object();
			_DataBuffer = new List<byte>(8192);
		}

		public void Dispose()
		{
			try
			{
				if (_DataBuffer != null)
				{
					_DataBuffer.Clear();
					_DataBuffer = null;
				}
			}
			catch (Exception ex)
			{
				Volatile.Read(ref m_Log).Error("DisposeError:", ex);
			}
		}

		public DateTime GetDateLastCommandSend()
		{
			return _Transport.GetDateLastCommandSend();
		}

		public E_STATUSTYP GetStatus()
		{
			lock (_syncroot)
			{
				return m_eFramingStatus;
			}
		}

		private void SetFramingStatus(E_STATUSTYP newFramingStatus)
		{
			lock (_syncroot)
			{
				m_eFramingStatus = newFramingStatus;
			}
		}

		public long Connect()
		{
			SetFramingStatus(E_STATUSTYP.CONNECTED);
			return 0L;
		}

		public long Disconnect()
		{
			SetFramingStatus(E_STATUSTYP.DISCONNECTED);
			return 0L;
		}

		public long StartProcessing()
		{
			SetFramingStatus(E_STATUSTYP.ONLINE);
			return 0L;
		}

		/// <summary>
		/// The status goes to DISCONNECT_IN_PROGRESS before the buffer is cleared, so a concurrent
		/// OnData loop stops before forwarding; on failure it returns -1 with status ERROR.
		/// </summary>
		public long StopProcessing()
		{
			SetFramingStatus(E_STATUSTYP.DISCONNECT_IN_PROGRESS);
			try
			{
				if (_DataBuffer != null)
				{
					_DataBuffer.Clear();
				}
				SetFramingStatus(E_STATUSTYP.DISCONNECTED);
			}
			catch (Exception ex)
			{
				m_Log.Error("Error:", ex);
				SetFramingStatus(E_STATUSTYP.ERROR);
				return -1L;
			}
			return 0L;
		}

		public long StartTLS(bool bValidateCert)
		{
			return _Transport.StartTLS(bValidateCert);
		}

		public long PrepareStartTLS(bool bEnable)
		{
			return _Transport.PrepareStartTLS(bEnable);
		}

		public long Send(byte[] data)
		{
			return _Transport.Send(data);
		}

		public bool UseTLS
		{
			get
			{
				return _Transport.UseTLS;
			}
		}

		public int LocalPort
		{
			get
			{
				return _Transport.LocalPort;
			}
		}

		public int RemotePort
		{
			get
			{
				return _Transport.RemotePort;
			}
		}

		/// <summary>
		/// Assumes a one-byte tag at index 0 and the length at index 1, and returns header plus
		/// content length, or 0 when it cannot tell yet or the length is invalid. Short form: 30 05
		/// gives 5 + 2 = 7. Long forms 0x81 to 0x84 take 1 to 4 following bytes, big-endian: 30 82
		/// 01 00 gives 256 + 4 = 260. Any other length byte is used as the length itself.
		/// </summary>
		private int getDataElementLength(System.Collections.Generic.List<byte> data)
		{
			try
			{
				lock (data)
				{
					int dataSize = data.Count;
					if (dataSize < 2)
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("paket size <2");
						}
						return 0;
					}
					int blockSize = 1;
					bool bError = false;

					Int32 dataElementLength = data[blockSize];
					Int32 lengthByte = data[blockSize];
					blockSize++;
					switch (lengthByte)
					{
						case 0x81: // 2 bytes
							if (dataSize < 3) bError = true; else { dataElementLength = data[blockSize]; blockSize++; }
							break;
						case 0x82: // 3 bytes
							if (dataSize < 4) bError = true; else { dataElementLength = (data[blockSize] * 256) + (data[blockSize + 1]); blockSize += 2; }
							break;
						case 0x83: // 4 bytes
							if (dataSize < 5) bError = true; else { dataElementLength = (data[blockSize] * 65536); dataElementLength += (data[blockSize + 1] * 256); dataElementLength += (data[blockSize + 2]); blockSize += 3; }
							break;
						case 0x84: // 5 byte
							if (dataSize < 6) bError = true; else { dataElementLength = (data[blockSize] * 16777216); dataElementLength += (data[blockSize + 1] * 65536); dataElementLength += (data[blockSize + 2] * 256); dataElementLength += (data[blockSize + 3]); blockSize += 4; }
							break;
						default:
							break;
					}
					// A 0x84 length whose first byte is 0x80 or more overflows to a negative
					// value, and the upper bound keeps the header addition below from overflowing.
					// Both cases set ERROR, after which OnData drops incoming bytes.
					if (!bError && (dataElementLength < 0 || dataElementLength > Int32.MaxValue - blockSize))
					{
						m_Log.Error("invalid element Length, TCP package data corrupt [BlockSize={0:x8}] [DataSize={1:x8}] [DataElementLength={2:x8}] [BlockSizeLength={3:x8}]", blockSize, dataSize, dataElementLength, lengthByte);
						SetFramingStatus(E_STATUSTYP.ERROR);
						return 0;
					}
					dataElementLength += blockSize;
					// Not all length bytes have arrived yet: this returns 0 without changing the
					// status, so OnData keeps the bytes and waits for more.
					if (bError)
					{
						m_Log.Error("can't get element Length, possible TCP package data corrupt or loss [BlockSize={0:x8}] [DataSize={1:x8}] [DataElementLength={2:x8}] [BlockSizeLength={3:x8}]", blockSize, dataSize, dataElementLength, lengthByte);
						return 00;
					}
					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("got data packet [BlockSize={0:x8}] [DataSize={1:x8}] [DataElementLength={2:x8}] [BlockSizeLength={3:x8}]", blockSize, dataSize, dataElementLength, lengthByte);
					}
					return dataElementLength;
				}
			}
			catch (Exception ex)
			{
				m_Log.Error("Error:", ex);
				SetFramingStatus(E_STATUSTYP.ERROR);
			}
			return 0;
		}

		/// <summary>
		/// Always returns true, even after an exception, which sets ERROR. Bytes arriving in any
		/// other status are dropped, not buffered. Example: with a buffer of 30 03 01 02 03 30, the
		/// 5-byte element goes to the sink and the lone 30 stays buffered, because fewer than 2
		/// bytes yield length 0.
		/// </summary>
		public bool OnData(byte[] data)
		{
			try
			{
				if (data == null)
				{
					m_Log.Warn("incoming data size 0! bytes");
					return true;
				}
				if (m_Log.IsDebugEnabled)
				{
					m_Log.Debug("incoming data size {0} bytes", data.Length);
				}
				if (_DataBuffer == null)
				{
					m_Log.Warn("_DataBuffer is null!");
					return true;
				}
				var framingStatus = GetStatus();
				if ((framingStatus != E_STATUSTYP.ONLINE) && (framingStatus != E_STATUSTYP.CONNECTED))
				{
					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("Status = {0}", framingStatus);
					}
					return true;
				}
				_DataBuffer.AddRange(data);
				while (_DataBuffer.Count > 0)
				{
					int iElementLength = getDataElementLength(_DataBuffer);

					// Re-checked for every element, because StopProcessing or an error may change
					// the status while the loop runs.
					var currentStatus = GetStatus();
					if ((currentStatus != E_STATUSTYP.ONLINE) && (currentStatus != E_STATUSTYP.CONNECTED))
					{
						if (m_Log.IsDebugEnabled)
							m_Log.Debug("Status = {0}", currentStatus);
						break;// do not but to _Datasink
					}
					if ((iElementLength > 0) && (iElementLength <= _DataBuffer.Count))
					{
						byte[] element = new byte[iElementLength];
						_DataBuffer.CopyTo(0, element, 0, iElementLength);
						_DataBuffer.RemoveRange(0, iElementLength);
						_DataSink.OnData(element);
					}
					else if (iElementLength > _DataBuffer.Count)
					{
						break; // do not but to _Datasink
					}
					if (iElementLength == 0)
					{
						break;

					}
				} //while
			}
			catch (Exception ex)
			{
				m_Log.Error("Error:", ex);
				SetFramingStatus(E_STATUSTYP.ERROR);
			}
			return true;
		}

		private ITransportLayerDataSink _DataSink;
		public ITransportLayerDataSink dataSink
		{
			get
			{
				return _DataSink;
			}
			set
			{
				_DataSink = value;
			}
		}

		private ITransportLayer _Transport;
		public ITransportLayer transportLayer
		{
			get
			{
				return _Transport;
			}
			set
			{
				_Transport = value;
			}
		}
		/// <summary>
		/// Accumulates bytes across OnData calls; Dispose nulls it, after which OnData ignores
		/// input.
		/// </summary>
		private volatile List<byte> _DataBuffer;

		public string GetLastErrorString()
		{
			return _Transport.GetLastErrorString();
		}

		public E_ERRORSOURCE GetErrorSource()
		{
			return _Transport.GetErrorSource();
		}

	}
}
