/*
 * Declares the shared vocabulary of the library: enums for hardware version, database sections,
 * command identifiers and response codes, and parameter enums for protocols, inputs, outputs,
 * buttons and sensors. It also declares the interfaces that connect tabs, the device link and the
 * configuration data. CommandIds and ReturnCode are values that CBaseMessage writes into a frame:
 * the identifier goes into bytes 2 and 3, low byte first, and xRsp_Ack puts RSP_ACK into header
 * byte Hdr_1. ITab implementations receive an IComIO for message traffic and an IDatabase to load
 * from. IDataSection turns one section into message payloads and back.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// None is the zero value, so an unset HardwareVersion reads as None.
    /// </summary>
    public enum SelleToVersion { None, V1, V2 };

    /// <summary>
    /// The high nibble groups related sections: Iot, Wifi and Pstn under 0x1x, Centralina and
    /// Notifiche under 0x2x, and the input, output and sensor entries under 0x3x.
    /// </summary>
    public enum DatabaseSectionId
    {
        Iot  = 0x10,
        Wifi = 0x11,
        Pstn = 0x12,
        Centralina = 0x20,
        Notifiche = 0x21,
        Input = 0x30,
        Tamper = 0x31,
        Enable = 0x32,
        MainVIn = 0x33,
        Battery = 0x34,
        RxButton = 0x35,
        Rele = 0x36,
        Output = 0x37,
        Sensor = 0x38,
    };

    public enum AppyCancelMode { DoOnClose, DoNothing }

    public enum WhichButtons { ApplyCancel, Ok, Cancel, Close, AllButtons }

    #region Command IDs
    /// <summary>
    /// Every value fits in one byte, but CBaseMessage still stores the identifier as two bytes.
    /// Parse casts any received 16-bit value to this enum without checking it, so an undefined
    /// number gives an unnamed CommandIds value rather than an error.
    /// </summary>
    public enum CommandIds
    {
        #region = Values 0x00 - 0x1F are used for messages to the Service Monitor =
        CMD_UNKNOWN = 0x00,
        CMD_SERVICE_ENTER = 0x10,
        CMD_SERVICE_LEAVE = 0x11,
        CMD_GET_SYS_INFO  = 0x12,
        CMD_GET_PAR_INFO  = 0x13,
        #endregion

        #region = Values 0x20 - 0x3F are used for messages to the panel =
        CMD_SET_TIME = 0x20,
        CMD_GET_TIME = 0x21,
        CMD_GET_STAT = 0x22,
        CMD_GET_RADIO = 0x23,
        CMD_LOG_RADIO = 0x24,
        CMD_GET_GPIO = 0x30,
        CMD_SET_RELE = 0x31,
        CMD_SET_BUZZ = 0x32,
        CMD_SET_OUTS = 0x33,
        CMD_SET_LEDS = 0x34,
        CMD_SET_SERV = 0x35,
        CMD_LED_BEEP = 0x36,
        CMD_SET_BATT = 0x37,
        CMD_SET_RETE = 0x38,
        CMD_GET_BATT = 0x39,
        CMD_SET_TXON = 0x3A,
        CMD_RADIO_IO = 0x3B,
        CMD_GET_RX433 = 0x3C,
        #endregion

        #region = Values 0x40 - 0xAF are used for pass thru messages to the Service Monitor =
        CMD_COM_ATSND = 0x40,
        CMD_COM_ATRCV = 0x41,
        #endregion        

        #region = Values 0xB0 - 0xCF are used for messages to the comm radio =
        CMD_RADIO_SERVICE_SND = 0xB0,
        CMD_RADIO_SERVICE_RCV = 0xB1,
        CMD_RCV_RX433_READ = 0xC0,
        CMD_RCV_RX433_PROG = 0xC1,
        CMD_RCV_RX433_SAVE = 0xC2,
        CMD_RCV_RX433_LAST = 0xC3,
        #endregion        

        #region = Values 0xD0 - 0xDF are used for messages to the Flash Parameters =
        CMD_FSH_PAR_READ  = 0xD0,
        CMD_FSH_PAR_INIT  = 0xD1,
        CMD_FSH_PAR_PROG  = 0xD2,
        CMD_FSH_PAR_SAVE  = 0xD3,
        #endregion        

        #region = Values 0xE0 - 0xEF are used for messages to the EEprom reading =
        CMD_E2P_EVT_INFO  = 0xE0,
        CMD_E2P_EVT_READ  = 0xE1,
        CMD_E2P_EVT_CANC  = 0xE2,
        CMD_E2P_MEM_READ  = 0xE3,
        CMD_E2P_MEM_SAVE  = 0xE4,
        #endregion        

        #region = Values 0xF5 - 0xFF are used for messages to the Boot Loader =
        CMD_SYS_RESET = 0xF5,
        CMD_BLD_ENTER = 0xFA,
        CMD_BLD_LEAVE = 0xFB,
        CMD_BLD_BLOCK_INIT = 0xFC,
        CMD_BLD_BLOCK_DATA = 0xFD,
        CMD_BLD_BLOCK_WRITE = 0xFE,
        CMD_BLD_BLOCK_ERASE = 0xFF,
        #endregion
    }
    #endregion

    #region Return Codes
    /// <summary>
    /// RSP_ACK is the byte that xRsp_Ack writes into Hdr_1.
    /// </summary>
    public enum ReturnCode
    {
         RSP_ACK = 0xAA,
         RSP_NACK = 0xEE,
    }
    #endregion

    public enum  pProtocollo    { Proteus, Cripto, Upr51, Upr52, Sindata }
    public enum  pCollegamento  { InDiretta, ViaRep, ViaRep2Salti }

    public enum  pIMode         { Chiuso,   Aperto }
    public enum  pIType         { NonUsato, H24, Condizionato }
    /// <summary>
    /// Each member is a distinct bit, so members can be combined with | and tested with HasFlag.
    /// For example, Insorgenza | Silenzioso is 0x11.
    /// </summary>
    [System.FlagsAttribute] public enum pIFlag { Insorgenza = 0x01, Ripristino = 0x02, RitardatoIngresso = 0x04, RitandatoUscita = 0x08, Silenzioso = 0x10, Autoesclusione = 0x20 }

    public enum  pOMode         { Chiuso,         Aperto }
    public enum  pOType         { BistabileAperta, BistabileChiusa, InpulsivaInAperto, InpulsivaInChiuso }
    /// <summary>
    /// Inserimenti through InAllarme use the low byte, and the Uscita members use bits 8, 9 and 12.
    /// A combined value therefore needs 16 bits.
    /// </summary>
    [System.FlagsAttribute] public enum pBMode { Inserimenti = 0x0001, Disinserimenti = 0x0002, InUscita = 0x0004, InIngresso = 0x0008, InAllarme = 0x0010, 
                                                                    UscitaInserimenti = 0x0100, UscitaDisinserimenti = 0x0200, UscitaInAllarme = 0x1000 }

    /// <summary>
    /// The underlying values are not consecutive. Casting any number other than 0, 0x0C or 0x0D
    /// gives an unnamed value.
    /// </summary>
    public enum  pSType         { None = 0x0, SensoreIR = 0x0C, Contatto = 0x0D }
    /// <summary>
    /// The flags run up to 0x400, so a combined value can exceed one byte. For example, H24 |
    /// NOALLARME is 0x401.
    /// </summary>
    [System.FlagsAttribute] public enum pSFlag { H24 = 0x01, RitardatoIngresso = 0x02, RitandatoUscita = 0x04, Supervisionato = 0x08, Silenzioso = 0x10, Autoesclusione = 0x20,
                                                TEST = 0x40, T1BASSO = 0x80, T2BASSO = 0x100, IMPULSIVO = 0x200, NOALLARME = 0x400 }

    public enum  pSEvent        { Superv_Batt_Low, Superv_Batt_Ok, Tamper, End_Alarm, Alarm, Programm } 

    /// <summary>
    /// MsgSndRcv sends the message and tries up to retry times within milliseconds, filling the reply
    /// into the message; the exact behaviour depends on the implementation.
    /// </summary>
    public interface IComIO
    {
        /// <summary>
        /// Receives a System.Windows.Forms.Message, the type delivered to a window procedure.
        /// </summary>
        void OnDeviceChange(Message m);
        bool Open(string PortName, string BaudRate);
        bool Close();
        bool IsOpen();
        bool Logger();
        bool MsgSndRcv(CBaseMessage IOMsg, int milliseconds = 500, int retry = 1);
    }

    public interface IApplyCancel
    {
        string ObjectName { get; }
        void Apply();
        void Cancel();
    }

    /// <summary>
    /// OnComIO supplies the link used for message exchange, and ReLoad supplies the database to
    /// read from. The other members return a bool whose meaning each implementation defines.
    /// </summary>
    public interface ITab
    {
        string TabName { get; }
        void OnComIO(IComIO com);
        bool OnEnter();
        bool OnLeave();
        bool ReLoad(IDatabase dba);
        bool ReInit();
        bool ReSave();
    }

    #region IDatabase
    /// <summary>
    /// Each Remap_ method returns a bool and must assign its out errore text on every path, as C#
    /// requires for out parameters. SaveFile takes the database to write as an argument, while
    /// LoadFile returns a new IDatabase instead of filling the one it is called on.
    /// </summary>
    public interface IDatabase
    {
        bool Avanzate { get; set; }
        MyParams Params { get; set; }
        StringBuilder VerificaProgrammazione();
        SelleToVersion HardwareVersion { get; set; }
        bool Defaults();
        bool SaveFile(IDatabase dba, string path);
        IDatabase LoadFile(string path);
        bool Remap_I_TamperApparato(int line, out string errore);
        bool Remap_I_TamperSensori(int line, out string errore);
        bool Remap_I_AnomaliaSensori(int line, out string errore);
        bool Remap_I_StatoImpianto(int line, out string errore);
        bool Remap_I_PanicoTelecomando(int line, out string errore);
        bool Remap_I_MancanzaRete(int line, out string errore);
        bool Remap_I_BatteriaScarica(int line, out string errore);
        bool Remap_I_Sopravvivenza(int line, out string errore);
        bool Remap_U_InsDisImpianto(int line, out string errore);
        bool Remap_U_StatoImpianto(int u, out string errore);
        bool Remap_U_ReleOnOff(int line, bool impulsiva, out string errore);
        bool Remap_U_ReleOn(int line, out string errore);
        bool Remap_U_ReleOff(int line, out string errore);
        bool Remap_U_BloccoSpontanee(int line, out string errore);
        bool Remap_U_DisabilitaSensori(int line, out string errore);
        bool Remap_U_UscitaPocket(int u, out string errore);
        bool Remap_U_UscitaAbilitaRep(int u, out string errore);
    }
    #endregion

    #region IData
    public interface IData
    {
        List<IDataSection> ListDataSection { get; }
    }
    #endregion

    #region IDataSection
    /// <summary>
    /// MsgDataSet and MsgDataGet each build a byte array payload for a message. RspDataSet takes a
    /// response buffer and reports a bool result.
    /// </summary>
    public interface IDataSection
    {
        void Defaults();

        byte[] MsgDataSet();
        byte[] MsgDataGet();

        bool RspDataSet(byte[] buffer);
    }
    #endregion

}
