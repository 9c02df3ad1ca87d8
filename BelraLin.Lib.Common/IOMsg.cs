/*
 * Maps each device command onto a class derived from CBaseMessage. The constructor hands the base
 * a command id and a request payload length. Writable properties put request fields at fixed
 * payload offsets through the TxSet accessors, and read-only ones decode the reply through the
 * RxGet accessors. A caller sets the request properties before the exchange and reads the reply
 * properties after it. xCmd_Par_Prog passes an index and a segment to the base instead of a
 * length, and the two classes with a variable data tail keep that length to bound their DataWrite
 * setters. E2pEvent carries one decoded event log record.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// The device messages. Offsets count from the first payload byte, all values little-endian.
    /// Reply members read the newest reply, so a message object can be sent again.
    /// </summary>
    public enum WorkingMode { Normal, Service, Edit_Param }

    /// <summary>
    /// Members are cast to the request byte by position, ParReload as 0 and FwReload as 1, so
    /// reordering them changes what is sent; the same holds for WorkingMode in xCmd_Sevice_Enter.
    /// </summary>
    public enum ResetCause { ParReload, FwReload }

    /// <summary>
    /// In this file it is filled only by xCmd_E2p_Evt_Read.AeEvent; its setters are internal to the
    /// assembly.
    /// </summary>
    public class E2pEvent
    {
        public bool Valid { get; internal set; }
        public DateTime Time { get; internal set; }
        public int Code { get; internal set; }
        public int Zone { get; internal set; }
    }

    public class xCmd_Sevice_Enter : CBaseMessage
    {
        /// <summary>
        /// Request payload of 2 bytes: Mode at offset 0, Reinit at 1.
        /// </summary>
        public xCmd_Sevice_Enter() : base(CommandIds.CMD_SERVICE_ENTER, 2) { }

        public WorkingMode Mode { get { return (WorkingMode)TxGetU8(0); } set { TxSetU8(0, (byte)value); } }
        public bool Reinit { get { return TxGetBOOL(1); } set { TxSetBOOL(1, value); } }
        /// <summary>
        /// Reply byte 0, cast to WorkingMode; a byte outside 0..2 gives an unnamed enum value
        /// rather than an error.
        /// </summary>
        public WorkingMode OldMode { get { return (WorkingMode)RxGetU8(0); } }
    }

    public class xCmd_Sevice_Leave : CBaseMessage
    {
        public xCmd_Sevice_Leave() : base(CommandIds.CMD_SERVICE_LEAVE, 0) { }
    }

    public class xCmd_Get_Sys_Info : CBaseMessage
    {
        public xCmd_Get_Sys_Info() : base(CommandIds.CMD_GET_SYS_INFO, 0) { }

        /// <summary>
        /// Three fixed 16-byte text fields at 0, 16 and 32, so the reply needs 48 bytes; trailing
        /// NUL padding is trimmed.
        /// </summary>
        public string BootloaderVersion { get { return RxGetSTR(0, 16).TrimEnd('\0'); } }
        public string FirmwareVersion { get { return RxGetSTR(16, 16).TrimEnd('\0'); } }
        public string SerialNumber { get { return RxGetSTR(32, 16).TrimEnd('\0'); } }
    }

    public class xCmd_Get_Par_Info : CBaseMessage
    {
        public xCmd_Get_Par_Info() : base(CommandIds.CMD_GET_PAR_INFO, 0) { }

        public ushort Size { get { return RxGetU16(0); } }
        public ushort StartBlock { get { return RxGetU16(2); } }
    }

    public class xCmd_Get_Stat : CBaseMessage
    {
        public xCmd_Get_Stat() : base(CommandIds.CMD_GET_STAT, 0) { }

        /// <summary>
        /// Fields are packed with no alignment. After the four-byte value at 0 come five single
        /// bytes at 4..8, so the first U16 starts at 9. The last byte sits at 33, which makes a
        /// 34-byte reply.
        /// </summary>
        public uint Last_Sensor { get { return RxGetU32(0); } }
        public byte Gpio_Inputs { get { return RxGetU8(4); } }
        public byte Conf_Inputs { get { return RxGetU8(5); } }
        public byte Gpio_Outputs { get { return RxGetU8(6); } }
        public byte Gpio_Rx433 { get { return RxGetU8(7); } }
        public byte Gpio_Flags { get { return RxGetU8(8); } }
        public ushort Stat_InCentrale { get { return RxGetU16(9); } }
        public ushort Conf_Pocket { get { return RxGetU16(11); } }
        public ushort Stat_Pocket { get { return RxGetU16(13); } }
        public byte Protocol { get { return RxGetU8(15); } }
        public byte Stat_Flags { get { return RxGetU8(16); } }
        public ushort Conf_Sensors { get { return RxGetU16(17); } }
        public ushort Stat_Sensors { get { return RxGetU16(19); } }
        public ushort Stat_SensorsLowBat { get { return RxGetU16(21); } }
        public ushort Stat_SensorsSuperv { get { return RxGetU16(23); } }
        public ushort Stat_SensorsTamper { get { return RxGetU16(25); } }
        public ushort BattLevel_AVuoto { get { return RxGetU16(27); } }
        public ushort BattLevel_Carico { get { return RxGetU16(29); } }
        public ushort BattCalib_Factor { get { return RxGetU16(31); } }
        public byte Stat_Centralina { get { return RxGetU8(33); } }
    }

    public class xCmd_Par_Read : CBaseMessage
    {
        public xCmd_Par_Read() : base(CommandIds.CMD_FSH_PAR_READ, 2) { }

        public ushort Index { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
        /// <summary>
        /// Returns the whole reply payload, whose length is whatever the device sent.
        /// </summary>
        public byte[] RxParamsSegment { get { return RxData; } }
    }

    public class xCmd_Par_Init : CBaseMessage
    {
        public xCmd_Par_Init() : base(CommandIds.CMD_FSH_PAR_INIT, 0) { }
    }

    public class xCmd_Par_Prog : CBaseMessage
    {
        /// <summary>
        /// The base constructor builds the payload from index and seg, so this class has no request
        /// properties of its own.
        /// </summary>
        public xCmd_Par_Prog(ushort index, byte[] seg) : base(CommandIds.CMD_FSH_PAR_PROG, index, seg) { }
    }

    public class xCmd_Par_Save : CBaseMessage
    {
        public xCmd_Par_Save() : base(CommandIds.CMD_FSH_PAR_SAVE, 2) { }

        public ushort Block { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
    }

    public class xCmd_E2p_Evt_Info : CBaseMessage
    {
        public xCmd_E2p_Evt_Info() : base(CommandIds.CMD_E2P_EVT_INFO, 0) { }

        public ushort Saved { get { return RxGetU16(0); } }
        public ushort First { get { return RxGetU16(2); } }
        public ushort MaxEvents { get { return RxGetU16(4); } }
    }

    public class xCmd_E2p_Evt_Read : CBaseMessage
    {
        public xCmd_E2p_Evt_Read() : base(CommandIds.CMD_E2P_EVT_READ, 2) { }

        /// <summary>
        /// Stored as a U16, so values wrap: 65536 is sent as 0 and -1 as 65535.
        /// </summary>
        public int Index { get { return TxGetU16(0); } set { TxSetU16(0, (ushort)value); } }
        public E2pEvent AeEvent
        {
            get
            {
                // Decodes an 8-byte record. A byte 0 counts as valid only when it is exactly 1.
                // Bytes 1..4 are seconds since the Unix epoch in UTC, so 86400 is one day after
                // the epoch. Bytes 5..6 hold the code and byte 7 the zone. Each get builds a new
                // object from the current reply.
                return new E2pEvent
                {
                    Valid = RxGetU8(0) == 1,
                    Time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(RxGetU32(1)),
                    Code = RxGetU16(5),
                    Zone = RxGetU8(7),
                };
            }
        }
    }

    public class xCmc_E2p_Mem_Read : CBaseMessage
    {
        /// <summary>
        /// Payload of 3 bytes: Address at 0..1, Bytes at 2.
        /// </summary>
        public xCmc_E2p_Mem_Read() : base(CommandIds.CMD_E2P_MEM_READ, 3) { }

        public ushort Address { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
        public byte Bytes { get { return TxGetU8(2); } set { TxSetU8(2, value); } }
        public byte[] DataReaded { get { return RxData; } }
    }

    public class xCmd_E2p_Mem_Save : CBaseMessage
    {
        /// <summary>
        /// Number of data bytes, fixed at construction. The payload is 3 + size, so size 16 gives
        /// 19 bytes with data at 3..18; Bytes is written separately and is not set from this value.
        /// </summary>
        private int _size;

        public xCmd_E2p_Mem_Save(int size) : base(CommandIds.CMD_E2P_MEM_SAVE, 3 + size) { _size = size; }

        public ushort Address { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
        public byte Bytes { get { return TxGetU8(2); } set { TxSetU8(2, value); } }
        /// <summary>
        /// Copies the first size bytes of the array into the request.
        /// </summary>
        public byte[] DataWrite { set { for (int i = 0; i < _size; i++) TxSetU8(3 + i, value[i]); } }
    }

    public class xCmd_Sys_Reset : CBaseMessage
    {
        public xCmd_Sys_Reset() : base(CommandIds.CMD_SYS_RESET, 1) { }

        /// <summary>
        /// Request byte 0 is the enum value cast to byte.
        /// </summary>
        public ResetCause Cause { get { return (ResetCause)TxGetU8(0); } set { TxSetU8(0, (byte)value); } }
    }

    public class xCmd_BootLoader_Enter : CBaseMessage
    {
        public xCmd_BootLoader_Enter() : base(CommandIds.CMD_BLD_ENTER, 0) { }
    }

    public class xCmd_BootLoader_Block_Init : CBaseMessage
    {
        public xCmd_BootLoader_Block_Init() : base(CommandIds.CMD_BLD_BLOCK_INIT, 0) { }
    }

    public class xCmd_BootLoader_Block_Data : CBaseMessage
    {
        private int _length;

        /// <summary>
        /// Payload is 2 + length: Offset at 0..1, then the data. DataWrite reads
        /// value[0..length-1], so an array shorter than length throws IndexOutOfRangeException.
        /// </summary>
        public xCmd_BootLoader_Block_Data(int length) : base(CommandIds.CMD_BLD_BLOCK_DATA, 2 + length) { _length = length; }

        public ushort Offset { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
        /// <summary>
        /// Copies the first length bytes of the array into the request.
        /// </summary>
        public byte[] DataWrite { set { for (int i = 0; i < _length; i++) TxSetU8(2 + i, value[i]); } }
    }

    public class xCmd_BootLoader_Block_Write : CBaseMessage
    {
        public xCmd_BootLoader_Block_Write() : base(CommandIds.CMD_BLD_BLOCK_WRITE, 4) { }

        public ushort Block { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
        /// <summary>
        /// Second U16 of the 4-byte request, at offsets 2..3 after Block.
        /// </summary>
        public ushort Checksum { get { return TxGetU16(2); } set { TxSetU16(2, value); } }
    }

    public class xCmd_BootLoader_Block_Erase : CBaseMessage
    {
        public xCmd_BootLoader_Block_Erase() : base(CommandIds.CMD_BLD_BLOCK_ERASE, 2) { }

        /// <summary>
        /// Same single-U16 layout as xCmd_Par_Save.Block.
        /// </summary>
        public ushort Block { get { return TxGetU16(0); } set { TxSetU16(0, value); } }
    }
}
