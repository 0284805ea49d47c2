/*
 * Frames a byte stream into complete BER-style tag-length-value elements. OnData appends incoming
 * bytes to a buffer, reads the length from each element's header and passes every complete element
 * on to dataSink, keeping any partial rest for the next call. Outgoing calls such as Send,
 * StartTLS and the port and error queries pass straight through to transportLayer, so both
 * properties must be set before use. The framing status is only stored here: Connect,
 * StartProcessing, Disconnect and StopProcessing just set it, and OnData accepts bytes only while
 * it is STAT_CON or STAT_PROC.
 */
using System;
using System.Collections.Generic;
using Jallavik.Shared.Common;

namespace IxmeRen
{
	public class ENetAsnFraming : ITransportLayer, ITransportLayerDataSink, IDisposable
	{
		private static NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

		private volatile object _syncroot;
		private ITransportLayer _Transport = null;
		private ITransportLayerDataSink _DataSink = null;

		private E_STATUSTYP m_eFramingStatus = E_STATUSTYP.STAT_DISCON;
		/// <summary>
		/// Holds received bytes that do not yet form a complete element. Dispose sets it to null,
		/// after which OnData ignores all input.
		/// </summary>
		private volatile List<byte> _DataBuffer;

		public ENetAsnFraming()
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
			catch (Exception exception)
			{
				m_Log.Error("DisposeError:", exception);
			}
		}

		// Begin ITransportLayer Interface Implementation

		public DateTime GetDateLastCommandSend()
		{
			return _Transport.GetDateLastCommandSend();
		}

		/// <summary>
		/// Reports the framing's own status, not the transport's.
		/// </summary>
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

		public Int64 Connect()
		{
			SetFramingStatus(E_STATUSTYP.STAT_CON);
			return 0;
		}

		public Int64 Disconnect()
		{
			SetFramingStatus(E_STATUSTYP.STAT_DISCON);
			return 0;

		}

		public Int64 StartProcessing()
		{
			SetFramingStatus(E_STATUSTYP.STAT_PROC);
			return 0;
		}

		/// <summary>
		/// Passes through STAT_PROC_FLUSH while the buffer is dropped, then ends in STAT_DISCON, or
		/// in STAT_ERROR with -1 if clearing throws.
		/// </summary>
		public Int64 StopProcessing()
		{

			SetFramingStatus(E_STATUSTYP.STAT_PROC_FLUSH);
			try
			{
				if (_DataBuffer != null)
				{
					_DataBuffer.Clear();
				}

				SetFramingStatus(E_STATUSTYP.STAT_DISCON);
			}
			catch (Exception exception)
			{
				m_Log.Error("Error:", exception);
				SetFramingStatus(E_STATUSTYP.STAT_ERROR);
				return -1;
			}

			return 0;
		}

		public Int64 StartTLS(bool bValidateCert)
		{
			return _Transport.StartTLS(bValidateCert);
		}

		public Int64 PrepareStartTLS(bool bEnable)
		{
			return _Transport.PrepareStartTLS(bEnable);
		}




		public Int64 Send(byte[] data)
		{
			return _Transport.Send(data);
		}

		public bool UseTLS { get { return _Transport.UseTLS; } }

		public Int32 LocalPort { get { return _Transport.LocalPort; } }

		public Int32 RemotePort { get { return _Transport.RemotePort; } }
		// End TransportLayerInterface Implementation


		private int getDataElementLength(List<Byte> data)
		{
			// Returns the total length of the first element in the buffer, tag and length bytes
			// included, or 0 when that cannot be known yet. The tag is assumed to be one byte. In
			// short form, 30 05 gives 5 + 2 = 7. In long form, 0x81 to 0x84 gives the number of
			// length bytes that follow, so 30 82 01 00 gives 256 + 4 = 260.
			try
			{


				lock (((System.Collections.ICollection)data).SyncRoot)
				{


					int iDataLength = data.Count;


					if (iDataLength < 2)
					{
						//5.f-min packet size is 2 bytes 
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("paket size <2");
						}
						return 0;
					}

					int i = 1; // skip tag length
					bool bWaitForDataLength = false;

					// Values other than 0x81 to 0x84 are taken as the content length as they
					// stand, which is the BER short form for values below 0x80.
					int dataElementLength = data[i];
					int blockSizeLength = data[i];
					i++;


					// determine Length
					switch (blockSizeLength)
					{
						case 129: // 0x81
							if (iDataLength < 3)
							{
								bWaitForDataLength = true;
							}
							else
							{
								dataElementLength = data[i];
								i++;
							}

							break;

						case 130: // 0x82
							if (iDataLength < 4)
							{
								bWaitForDataLength = true;
							}
							else
							{
								dataElementLength = data[i] * 256;
								dataElementLength += data[i + 1];
								i = i + 2;
							}

							break;

						case 131: // 0x83
							if (iDataLength < 5)
							{
								bWaitForDataLength = true;
							}
							else
							{
								dataElementLength = data[i] * 65536;
								dataElementLength += data[i + 1] * 256;
								dataElementLength += data[i + 2];
								i = i + 3;
							}
							break;

						case 132: // 0x84
							if (iDataLength < 6)
							{
								bWaitForDataLength = true;
							}
							else
							{
								// Checked arithmetic: a first length byte of 0x80 or more gives at
								// least 2^31, which overflows int. The overflow ends in the catch,
								// which sets STAT_ERROR and returns 0.
								dataElementLength = checked(data[i] * 16777216);
								dataElementLength = checked(dataElementLength + data[i + 1] * 65536);
								dataElementLength = checked(dataElementLength + data[i + 2] * 256);
								dataElementLength = checked(dataElementLength + data[i + 3]);
								i = i + 4;
							}
							break;
					} //end switch

					// Adds the header size, since i is now the index of the first content byte.
					dataElementLength = checked(dataElementLength + i);


					// Not all length bytes have been received yet; returning 0 makes OnData wait
					// for more data.
					if (bWaitForDataLength)
					{
						m_Log.Error("can't get element Length, possible TCP package data corrupt or loss [BlockSize={0:x8}] [DataSize={1:x8}] [DataElementLength={2:x8}] [BlockSizeLength={3:x8}]"
							, i, iDataLength, dataElementLength, blockSizeLength);
						return 0;
					}
					else
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("got data packet [BlockSize={0:x8}] [DataSize={1:x8}] [DataElementLength={2:x8}] [BlockSizeLength={3:x8}]"
							, i, iDataLength, dataElementLength, blockSizeLength);
						}
					}

					return dataElementLength;
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("Error:", exception);
				SetFramingStatus(E_STATUSTYP.STAT_ERROR);
			}

			return 0; // ERROR
		}


		/// <summary>
		/// Always returns true; failures show only in the framing status and the log.
		/// </summary>
		public bool OnData(byte[] data)
		{
			//5.e-logging only
			if (data == null)
			{
				m_Log.Warn("incoming data size 0! bytes");
				return true;
			}
			if (m_Log.IsDebugEnabled)
			{
				m_Log.Debug("incoming data size {0} bytes", data.Length);
			}
			try
			{
				if (_DataBuffer == null)
				{
					m_Log.Warn("_DataBuffer is null!");
					return true;
				}
				E_STATUSTYP status = GetStatus();
				if (status != E_STATUSTYP.STAT_PROC && status != E_STATUSTYP.STAT_CON)
				{
					if (m_Log.IsDebugEnabled)
					{
						m_Log.Debug("Status = {0}", status);
					}
					return true;
				}

				// One call may deliver several elements, so the loop keeps cutting elements off
				// the front of the buffer until the rest is incomplete.
				_DataBuffer.AddRange(data);
				while (_DataBuffer.Count != 0)
				{
					int dataElementLength = getDataElementLength(_DataBuffer);

					// Rechecked after every length read, because getDataElementLength sets
					// STAT_ERROR when it fails.
					status = GetStatus();
					if (status != E_STATUSTYP.STAT_PROC && status != E_STATUSTYP.STAT_CON)
					{
						if (m_Log.IsDebugEnabled)
						{
							m_Log.Debug("Status = {0}", status);
						}
						break;
					}

					// Zero means the header is incomplete or an error occurred, and the check
					// after these branches then leaves the loop.
					if (dataElementLength > 0 && dataElementLength <= _DataBuffer.Count)
					{
						// Complete Packet found
						byte[] completeDataElement = new byte[dataElementLength];
						_DataBuffer.CopyTo(0, completeDataElement, 0, dataElementLength);
						_DataBuffer.RemoveRange(0, dataElementLength);

						_DataSink.OnData(completeDataElement);

					}
					else if (dataElementLength > _DataBuffer.Count)
					{
						// we need to wait for complete packet
						break;
					}



					// length of unfinished package = 0
					if (dataElementLength == 0) { break; }
				}
			}
			catch (Exception exception)
			{
				m_Log.Error("Error:", exception);
				// With STAT_ERROR set, later OnData calls ignore all input until the status is set
				// to STAT_CON or STAT_PROC again.
				SetFramingStatus(E_STATUSTYP.STAT_ERROR);
			}

			return true;
		}

		public ITransportLayerDataSink dataSink
		{
			get { return _DataSink; }
			set { _DataSink = value; }
		}

		public ITransportLayer transportLayer
		{
			get { return _Transport; }
			set { _Transport = value; }
		}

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
