using System;
using System.Text;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Frame layout, all little-endian: bytes 0-1 hold the total frame length, bytes 2-3 the
    /// command id, byte 4 Hdr_1, byte 5 Hdr_2, then the payload, and finally one checksum byte.
    /// OVERHEAD counts the six header bytes plus the checksum.
    /// </summary>
    public abstract class CBaseMessage
    {
        private const int OVERHEAD = 7;

        #region Public Properties

        public CommandIds MsgID { get; internal set; }
        public byte Hdr_1 { get { return _Hdr_1; } internal set { _Hdr_1 = value; } }
        public byte Hdr_2 { get { return _Hdr_2; } internal set { _Hdr_2 = value; } }
        public bool IsValid { get; internal set; }
        public byte[] TxDataBuffer { get; set; }
        public byte[] RxDataBuffer { get; set; }
        /// <summary>
        /// Payload only, copied from index 6 up to the byte before the checksum. For example, a
        /// 10-byte frame gives 3 bytes. Returns null when the frame carries no payload.
        /// </summary>
        public byte[] RxData
        {
            get
            {
                if ((RxDataBuffer == null) || (RxDataBuffer.Length <= OVERHEAD))
                    return null;
                byte[] payload = new byte[RxDataBuffer.Length - OVERHEAD];
                Array.Copy(RxDataBuffer, OVERHEAD - 1, payload, 0, payload.Length);
                return payload;
            }
        }

        #endregion

        #region Constructor

        private byte _Hdr_1 = 0xFF;
        private byte _Hdr_2 = 0xFF;

        /// <summary>
        /// Create a standard TX message.
        /// </summary>
        public CBaseMessage(CommandIds Id, int DataLength)
        {
            RxDataBuffer = null;
            // A frame with 3 payload bytes is 10 bytes long, so bytes 0-1 become 0x0A 0x00.
            TxDataBuffer = new byte[DataLength + OVERHEAD];
            MsgID = Id;
            Create();
        }
        /// <summary>
        /// Create a standard TX message.
        /// </summary>
        public CBaseMessage(CommandIds Id, byte[] DataBuffer)
        {
            RxDataBuffer = null;
            TxDataBuffer = new byte[DataBuffer.Length + OVERHEAD];
            Array.Copy(DataBuffer, 0, TxDataBuffer, OVERHEAD - 1, DataBuffer.Length);
            MsgID = Id;
            Create();
        }
        /// <summary>
        /// Create a standard TX message.
        /// </summary>
        public CBaseMessage(CommandIds Id, ushort DataValue, byte[] DataBuffer)
        {
            RxDataBuffer = null;
            TxDataBuffer = new byte[DataBuffer.Length + OVERHEAD + 2];
            TxDataBuffer[OVERHEAD - 1] = (byte)(DataValue);
            TxDataBuffer[OVERHEAD + 0] = (byte)(DataValue >> 8);
            Array.Copy(DataBuffer, 0, TxDataBuffer, OVERHEAD + 1, DataBuffer.Length);
            MsgID = Id;
            Create();
        }
        /// <summary>
        /// Parse a message from a byte array.
        /// </summary>
        public CBaseMessage(byte[] RcvDataBuffer)
        {
            RxDataBuffer = new byte[RcvDataBuffer.Length];
            Array.Copy(RcvDataBuffer, RxDataBuffer, RxDataBuffer.Length);
            Parse(); 
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the assembled message into a byte array.
        /// </summary>
        /// <returns>The assembled message.</returns>
        public virtual byte[] Create()
        {
            int tx_buffer_length = TxDataBuffer.Length;
            TxDataBuffer[0] = (byte)(tx_buffer_length);
            TxDataBuffer[1] = (byte)(tx_buffer_length >> 8);
            TxDataBuffer[2] = (byte)(MsgID);
            TxDataBuffer[3] = (byte)((int)MsgID >> 8);
            TxDataBuffer[4] = Hdr_1;
            TxDataBuffer[5] = Hdr_2;
            // The checksum covers every byte before it, header included.
            TxDataBuffer[TxDataBuffer.Length - 1] = crc8.Crc(TxDataBuffer, 0, tx_buffer_length - 1);
            IsValid = true;
            return TxDataBuffer;
        }
        /// <summary>
        /// Parses the data buffer and populates the DataMessage accordingly.
        /// </summary>
        public virtual bool Parse()
        {
            IsValid = false;

            if (RxDataBuffer == null)
                return false;

            try
            {
                int len = 0;
                len |= RxDataBuffer[0];
                len |= RxDataBuffer[1] << 8;
                if (len != RxDataBuffer.Length)
                    return false;

                int id = 0;
                id |= RxDataBuffer[2];
                id |= (RxDataBuffer[3] << 8);
                // When this object also has a TX buffer, the frame is treated as the reply to it
                // and must carry the same command id. Otherwise the id is taken from the frame.
                if (this.TxDataBuffer != null)
                {
                    if (id != (int)this.MsgID)
                        return false;
                    
                    _Hdr_1 = RxDataBuffer[4];
                    _Hdr_2 = RxDataBuffer[5];
                }
                else
                {
                    MsgID = (CommandIds)id;
                    _Hdr_1 = RxDataBuffer[4];
                    _Hdr_2 = RxDataBuffer[5];
                }
                // The checksum covers every byte before it, as Create writes it.
                byte check_sum = crc8.Crc(RxDataBuffer, 0, RxDataBuffer.Length - 1);
                if (check_sum != RxDataBuffer[RxDataBuffer.Length - 1])
                    return false;
            }
            catch
            {
                return false;
            }

            IsValid = true;

            return true;
        }
        /// <summary>
        /// Sets an unsigned 8-bit value, overwriting a value that already exists.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Value">The new value.</param>
        public virtual void TxSetU8(int Offset, byte Value)
        {
            TxDataBuffer[Offset + OVERHEAD - 1] = Value;
            Create();
        }
        /// <summary>
        /// Sets an unsigned 16-bit value, overwriting a value that already exists.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Value">The new value.</param>
        public virtual void TxSetU16(int Offset, UInt16 Value)
        {
            TxDataBuffer[Offset + OVERHEAD - 1 + 0] = (byte)Value;
            TxDataBuffer[Offset + OVERHEAD - 1 + 1] = (byte)(Value >> 8);
            Create();
        }
        /// <summary>
        /// Sets an unsigned 24-bit value, overwriting a value that already exists.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Value">The new value.</param>
        public virtual void TxSetU24(int Offset, UInt32 Value)
        {
            TxDataBuffer[Offset + OVERHEAD - 1 + 0] = (byte)Value;
            TxDataBuffer[Offset + OVERHEAD - 1 + 1] = (byte)(Value >> 8);
            TxDataBuffer[Offset + OVERHEAD - 1 + 2] = (byte)(Value >> 16);
            Create();
        }
        /// <summary>
        /// Sets an unsigned 32-bit value, overwriting a value that already exists.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Value">The new value.</param>
        public virtual void TxSetU32(int Offset, UInt32 Value)
        {
            TxDataBuffer[Offset + OVERHEAD - 1 + 0] = (byte)Value;
            TxDataBuffer[Offset + OVERHEAD - 1 + 1] = (byte)(Value >> 8);
            TxDataBuffer[Offset + OVERHEAD - 1 + 2] = (byte)(Value >> 16);
            TxDataBuffer[Offset + OVERHEAD - 1 + 3] = (byte)(Value >> 24);
            Create();
        }
        /// <summary>
        /// Sets an boolean value, overwriting a value that already exists.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Value">The new value.</param>
        public virtual void TxSetBOOL(int Offset, bool Value)
        {
            TxDataBuffer[Offset + OVERHEAD - 1] = (byte)(Value ? 1 : 0);
            Create();
        }
        /// <summary>
        /// Sets a string value, overwriting a value that already exists.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Value">The new value.</param>
        public virtual void TxSetSTR(int Offset, string Value)
        {
            int index = Offset + OVERHEAD - 1;
            foreach (char current in Value)
            {
                TxDataBuffer[index++] = (byte)current;
            }
            Create();
        }
        /// <summary>
        /// Gets an unsigned 8-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual Byte TxGetU8(int Offset)
        {
            return TxDataBuffer[Offset + OVERHEAD - 1];
        }
        /// <summary>
        /// Gets an unsigned 16-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual UInt16 TxGetU16(int Offset)
        {
            return (UInt16)((0 | TxDataBuffer[Offset + OVERHEAD - 1 + 0]) | (TxDataBuffer[Offset + OVERHEAD - 1 + 1] << 8));
        }
        /// <summary>
        /// Gets an unsigned 24-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual UInt32 TxGetU24(int Offset)
        {
            UInt32 value = 0;
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 0];
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 1] << 8;
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 2] << 16;
            return value;
        }
        /// <summary>
        /// Gets an unsigned 32-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual UInt32 TxGetU32(int Offset)
        {
            UInt32 value = 0;
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 0];
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 1] << 8;
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 2] << 16;
            value |= (UInt32)TxDataBuffer[Offset + OVERHEAD - 1 + 3] << 24;
            return value;
        }
        /// <summary>
        /// Gets an boolean value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual bool TxGetBOOL(int Offset)
        {
            if (TxDataBuffer[Offset + OVERHEAD - 1] == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Gets a string value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Length">The length in bytes.</param>
        public virtual string TxGetSTR(int Offset, int Length)
        {
            return new ASCIIEncoding().GetString(TxDataBuffer, Offset + OVERHEAD - 1, Length);
        }
        /// <summary>
        /// Gets an unsigned 8-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual Byte RxGetU8(int Offset)
        {
            return RxDataBuffer[Offset + OVERHEAD - 1];
        }
        /// <summary>
        /// Gets an unsigned 16-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual UInt16 RxGetU16(int Offset)
        {
            return (UInt16)((0 | RxDataBuffer[Offset + OVERHEAD - 1 + 0]) | (RxDataBuffer[Offset + OVERHEAD - 1 + 1] << 8));
        }
        /// <summary>
        /// Gets an unsigned 24-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual UInt32 RxGetU24(int Offset)
        {
            UInt32 value = 0;
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 0];
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 1] << 8;
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 2] << 16;
            return value;
        }
        /// <summary>
        /// Gets an unsigned 32-bit value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual UInt32 RxGetU32(int Offset)
        {
            UInt32 value = 0;
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 0];
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 1] << 8;
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 2] << 16;
            value |= (UInt32)RxDataBuffer[Offset + OVERHEAD - 1 + 3] << 24;
            return value;
        }
        /// <summary>
        /// Gets an boolean value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        public virtual bool RxGetBOOL(int Offset)
        {
            if (RxDataBuffer[Offset + OVERHEAD - 1] == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Gets a string value.
        /// </summary>
        /// <param name="Offset">The byte offset in the buffer.</param>
        /// <param name="Length">The length in bytes.</param>
        public virtual string RxGetSTR(int Offset, int Length)
        {
            return new ASCIIEncoding().GetString(RxDataBuffer, Offset + OVERHEAD - 1, Length);
        }

        #endregion

    }

    /// <summary>
    /// Wraps a received frame; Parse runs in the base constructor.
    /// </summary>
    public class xRcv_BaseMessage : CBaseMessage
    {
        public xRcv_BaseMessage(byte[] rcv_data_buffer)
            : base(rcv_data_buffer) { }
    }
    /// <summary>
    /// Parses the bytes, then reuses that same array as the TX frame. Create rewrites its header
    /// and checksum in place, so the caller's array is changed too.
    /// </summary>
    public class xSnd_BaseMessage : CBaseMessage
    {
        public xSnd_BaseMessage(byte[] rcv_data_buffer)
            : base(rcv_data_buffer)
        {
            TxDataBuffer = rcv_data_buffer;
            RxDataBuffer = null;
            Create();
        }
    }
    /// <summary>
    /// The base constructor has already built the frame with 0xFF headers. Create is called again
    /// here so that the new headers and the checksum are written.
    /// </summary>
    public class xRsp_Ack : CBaseMessage
    {
        public xRsp_Ack(CommandIds id, int hdr_2)
            : base(id, 0)
        {
            Hdr_1 = (byte)ReturnCode.RSP_ACK;
            Hdr_2 = (byte)hdr_2;
            base.Create();
        }
        public xRsp_Ack(CommandIds id, int hdr_2, byte[] data)
            : base(id, data.Length)
        {
            Hdr_1 = (byte)ReturnCode.RSP_ACK;
            Hdr_2 = (byte)hdr_2;
            // Index 6 is the start of the payload, which is OVERHEAD - 1.
            Array.Copy(data, 0, TxDataBuffer, 6, data.Length);
            base.Create();
        }

    }
    public class xRsp_NAck : CBaseMessage
    {
        public xRsp_NAck(CommandIds id, int hdr_2)
            : base(id, 0)
        {
            Hdr_1 = 0x55;
            Hdr_2 = (byte)hdr_2;
            base.Create();
        }
        public xRsp_NAck(CommandIds id, int hdr_2, byte[] data)
            : base(id, data.Length)
        {
            Hdr_1 = 0x55;
            Hdr_2 = (byte)hdr_2;
            Array.Copy(data, 0, TxDataBuffer, 6, data.Length);
            base.Create();
        }

    }

    /// <summary>
    /// The frames use Crc, a byte sum seeded with 0xAA that wraps modulo 256. For example, bytes
    /// 0x01 and 0x02 give 0xAD. calc_crc is a separate bitwise CRC-8 with polynomial 0x18 and a
    /// zero start value.
    /// </summary>
    public class crc8
    {
        public static byte calc_crc(byte[] data_in, int offset, int number_of_bytes_to_read)
        {
            byte crc = (byte)CRC.CRC8INIT, extract;
            byte sum;

            // The loop ends only when n equals the count, so a negative count does not stop it at
            // zero.
            for (short n = 0; n != number_of_bytes_to_read; n++)
            {
                extract = data_in[offset + n];
                for (sum = 0x08; sum > 0; sum--)
                {
                    byte feedback = (byte)((crc ^ extract) & 0x01);
                    if (feedback == 0x01)
                        crc ^= (byte)CRC.CRC8POLY;
                    crc >>= 1; crc &= 0x7F; if (feedback == 0x01)
                        crc |= 0x80;
                    extract >>= 1;
                }
            }
            return crc;
        }
        public static byte[] calc_crc(byte[] data_in, short number_of_bytes_to_read)
        {
            byte crc, extract;
            byte sum;
            byte[] result = new byte[1];

            crc = (byte)CRC.CRC8INIT;

            for (short n = 0; n != number_of_bytes_to_read; n++)
            {
                extract = data_in[n];
                for (sum = 0x08; sum > 0; sum--)
                {
                    byte feedback = (byte)((crc ^ extract) & 0x01);
                    if (feedback == 0x01)
                        crc ^= (byte)CRC.CRC8POLY;
                    crc >>= 1; crc &= 0x7F; if (feedback == 0x01)
                        crc |= 0x80;
                    extract >>= 1;
                }
            }

            result[0] = crc;
            return result;
        }
        /// <summary>
        /// Calcola il checksum della fifo
        /// </summary>
        /// <param name="data">puntatore al buffer dati</param>
        /// <param name="length">lunghezza del buffer dati</param>
        /// <returns>ritorna il checksum del buffer dati + parte bassa del registro preset</returns>
        public static byte Crc(byte[] data, int offset, int length)
        {
            byte check = 0xAA;
            for (int n = 0; n < length; n++)
            {
                check += data[offset + n];
            }
            return check;
        }

        private enum CRC
        {
            CRC8INIT = 0,
            CRC8POLY = 0x18,
        }
    }

}
