using System;
using System.Collections.Generic;
using System.Text;

namespace Jallavik.Shared.Common.DNS
{
    /// <summary>
    /// Record types (RFC 1035 3.2.2, SRV from RFC 2782).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum Type : ushort
    {
        A = 1,
        NS = 2,
        CNAME = 5,
        SOA = 6,
        PTR = 12,
        MX = 15,
        TXT = 16,
        AAAA = 28,
        SRV = 33
    }

    /// <summary>
    /// Question types: every Type plus the query-only values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum QType : ushort
    {
        A = 1,
        NS = 2,
        CNAME = 5,
        SOA = 6,
        PTR = 12,
        MX = 15,
        TXT = 16,
        AAAA = 28,
        SRV = 33,
        ANY = 255
    }

    /// <summary>
    /// Reads the fields of a DNS message, following name compression pointers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RecordReader
    {
        private readonly byte[] m_Data;

        public int Position { get; set; }

        public RecordReader(byte[] data)
        {
            m_Data = data;
        }

        public byte ReadByte()
        {
            return m_Data[Position++];
        }

        public ushort ReadUInt16()
        {
            return (ushort)(ReadByte() << 8 | ReadByte());
        }

        public uint ReadUInt32()
        {
            return (uint)ReadUInt16() << 16 | ReadUInt16();
        }

        /// <summary>
        /// Returns the name with a trailing dot, e.g. "uc.example.com.".
        /// </summary>
        public string ReadDomainName()
        {
            StringBuilder name = new StringBuilder();
            int length;
            while ((length = ReadByte()) != 0)
            {
                if ((length & 0xC0) == 0xC0)
                {
                    RecordReader pointer = new RecordReader(m_Data) { Position = (length & 0x3F) << 8 | ReadByte() };
                    return name.Append(pointer.ReadDomainName()).ToString();
                }
                name.Append(Encoding.ASCII.GetString(m_Data, Position, length)).Append('.');
                Position += length;
            }
            return name.Length == 0 ? "." : name.ToString();
        }
    }

    /// <summary>
    /// Data part of a resource record.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Record
    {
    }

    /// <summary>
    /// SRV data (RFC 2782): priority, weight, port and target host.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RecordSRV : Record
    {
        public ushort PRIORITY;
        public ushort WEIGHT;
        public ushort PORT;
        public string TARGET;

        public RecordSRV(RecordReader rr)
        {
            PRIORITY = rr.ReadUInt16();
            WEIGHT = rr.ReadUInt16();
            PORT = rr.ReadUInt16();
            TARGET = rr.ReadDomainName();
        }
    }

    /// <summary>
    /// A resource record; only SRV data is decoded, other data is skipped (RECORD stays null).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RR
    {
        public string NAME;
        public Type Type;
        public Class Class;
        public uint TTL;
        public Record RECORD;

        public RR(RecordReader br)
        {
            NAME = br.ReadDomainName();
            Type = (Type)br.ReadUInt16();
            Class = (Class)br.ReadUInt16();
            TTL = br.ReadUInt32();
            int length = br.ReadUInt16();
            int end = br.Position + length;
            if (Type == Type.SRV)
            {
                RECORD = new RecordSRV(br);
            }
            br.Position = end;
        }
    }
}
