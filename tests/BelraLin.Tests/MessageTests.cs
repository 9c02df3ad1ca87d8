/*
 * Checks how commands encode their requests and parse their replies, with no transport involved.
 * Reply wraps a hand-built payload in an acknowledgement frame that carries the command's own id
 * and hands it to Parse. Each test then reads the parsed members or inspects the bytes a command
 * would send. Multi-byte fields are low byte first.
 */
using System;
using System.Linq;
using System.Text;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using Xunit;

namespace BelraLin.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Asserting Parse here means every test starts from a reply the command accepted.
        /// </summary>
        private static void Reply(CBaseMessage cmd, byte[] payload)
        {
            cmd.RxDataBuffer = new xRsp_Ack(cmd.MsgID, 0, payload).TxDataBuffer;
            Assert.True(cmd.Parse());
        }

        [Fact]
        public void StatReadsItsMembersFromTheReply()
        {
            // Bytes 0-3, 44 00 00 11, give 0x11000044; bytes 31-32, 10 27, give 0x2710 = 10000;
            // bytes left unset stay zero.
            byte[] p = new byte[34];
            p[0] = 0x44; p[3] = 0x11;          // Last_Sensor
            p[4] = 0x05;                       // Gpio_Inputs
            p[9] = 0x34; p[10] = 0x12;         // Stat_InCentrale
            p[15] = 3;                         // Protocol
            p[25] = 0x80; p[26] = 0x01;        // Stat_SensorsTamper
            p[31] = 0x10; p[32] = 0x27;        // BattCalib_Factor
            p[33] = 5;                         // Stat_Centralina
            var cmd = new xCmd_Get_Stat();
            Reply(cmd, p);

            Assert.Equal(0x11000044u, cmd.Last_Sensor);
            Assert.Equal(0x05, cmd.Gpio_Inputs);
            Assert.Equal(0x1234, cmd.Stat_InCentrale);
            Assert.Equal(3, cmd.Protocol);
            Assert.Equal(0x0180, cmd.Stat_SensorsTamper);
            Assert.Equal(10000, cmd.BattCalib_Factor);
            Assert.Equal(5, cmd.Stat_Centralina);
        }

        [Fact]
        public void EventReadsTheNewestReply()
        {
            var cmd = new xCmd_E2p_Evt_Read() { Index = 513 };
            // Index 513 = 0x0201 goes out low byte first at offsets 6 and 7.
            Assert.Equal(new byte[] { 0x01, 0x02 }, new[] { cmd.TxDataBuffer[6], cmd.TxDataBuffer[7] });

            // Bytes 5 and 6, 31 01, give the code 0x0131 = 305, and byte 7 gives the zone; a later
            // all-zero reply makes the same command report its event as not valid.
            Reply(cmd, new byte[] { 1, 0x80, 0xF0, 0x05, 0x2F, 0x31, 0x01, 7 });
            Assert.True(cmd.AeEvent.Valid);
            Assert.Equal(new DateTime(1995, 1, 1, 0, 0, 0, DateTimeKind.Utc), cmd.AeEvent.Time);
            Assert.Equal(305, cmd.AeEvent.Code);
            Assert.Equal(7, cmd.AeEvent.Zone);

            Reply(cmd, new byte[8]);
            Assert.False(cmd.AeEvent.Valid);
        }

        [Fact]
        public void SysInfoStringsLoseTheirNulPadding()
        {
            // Three 16-byte fields at offsets 0, 16 and 32; their zero tails must not appear in
            // the strings.
            byte[] p = new byte[48];
            Encoding.ASCII.GetBytes("AriesBB 1.0").CopyTo(p, 0);
            Encoding.ASCII.GetBytes("AriesMB 2.1").CopyTo(p, 16);
            Encoding.ASCII.GetBytes("2026000042").CopyTo(p, 32);
            var cmd = new xCmd_Get_Sys_Info();
            Reply(cmd, p);

            Assert.Equal("AriesBB 1.0", cmd.BootloaderVersion);
            Assert.Equal("AriesMB 2.1", cmd.FirmwareVersion);
            Assert.Equal("2026000042", cmd.SerialNumber);
        }

        [Fact]
        public void WriteRequestsCarryAddressAndDataAtTheirOffsets()
        {
            var prog = new xCmd_Par_Prog(0x0130, new byte[] { 9, 8, 7 });
            // Expected: length 12 over two bytes, the id, a zero, FF FF, address 0x0130 as 30 01,
            // then the data.
            Assert.Equal(new byte[] { 12, 0, (byte)CommandIds.CMD_FSH_PAR_PROG, 0, 0xFF, 0xFF, 0x30, 0x01, 9, 8, 7 },
                         prog.TxDataBuffer.Take(11).ToArray());

            // Bytes = 4 keeps four of the five data bytes; the payload is the address 60 00, the
            // count and the data, and the last frame byte is the CRC-8 of all before it.
            var save = new xCmd_E2p_Mem_Save(4) { Address = 0x0060, Bytes = 4, DataWrite = new byte[] { 1, 2, 3, 4, 5 } };
            var rx = new xRcv_BaseMessage(save.TxDataBuffer);
            Assert.True(rx.IsValid);
            Assert.Equal(CommandIds.CMD_E2P_MEM_SAVE, rx.MsgID);
            Assert.Equal(new byte[] { 0x60, 0x00, 4, 1, 2, 3, 4 }, rx.RxData);
            Assert.Equal(crc8.Crc(save.TxDataBuffer, 0, save.TxDataBuffer.Length - 1), save.TxDataBuffer[save.TxDataBuffer.Length - 1]);
        }
    }
}
