// Stand-in for the device: the panel that the program reaches over UDP is not rebuilt here. This
// plain stand-in answers the program's frames so that every device job runs on this machine:
//   mono DeviceStub.exe PORT STATUSFILE
// It keeps the parameter image, the EEPROM, the event log and the flash blocks while it runs, and
// answers CMD_GET_STAT from STATUSFILE (lines Member=value), read again on every request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BelraLin.Lib.Common;

namespace BelraLin.DeviceStub
{
    public class DeviceStub : IDisposable
    {
        private const int BLOCK_SIZE = 3072;
        private const ushort START_BLOCK = 0x60;
        private static readonly string[] STAT = { "Last_Sensor:4", "Gpio_Inputs:1", "Conf_Inputs:1", "Gpio_Outputs:1", "Gpio_Rx433:1",
            "Gpio_Flags:1", "Stat_InCentrale:2", "Conf_Pocket:2", "Stat_Pocket:2", "Protocol:1", "Stat_Flags:1", "Conf_Sensors:2",
            "Stat_Sensors:2", "Stat_SensorsLowBat:2", "Stat_SensorsSuperv:2", "Stat_SensorsTamper:2", "BattLevel_AVuoto:2",
            "BattLevel_Carico:2", "BattCalib_Factor:2", "Stat_Centralina:1" };

        private readonly UdpClient _udp;
        private readonly string _statusFile;
        private byte _mode;
        private readonly byte[] _params = new byte[2048];
        private readonly byte[] _e2p = new byte[256];
        private readonly byte[][] _events = new byte[64][];
        private int _saved, _first = -1;
        private bool _bootloader;
        private readonly byte[] _block = new byte[BLOCK_SIZE];
        private ushort _blockSum;
        public readonly Dictionary<int, byte[]> Flash = new Dictionary<int, byte[]>();

        public DeviceStub(int port, string statusFile)
        {
            _udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            _statusFile = statusFile;
        }

        public static void Main(string[] args)
        {
            using (var stub = new DeviceStub(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("Stand-in del dispositivo su 127.0.0.1:" + args[0]);
                stub.Serve();
            }
        }

        /// <summary>
        /// Answers every datagram to its sender until the socket is closed.
        /// </summary>
        public void Serve()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] rx;
                try { rx = _udp.Receive(ref from); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { if (_udp.Client == null) return; continue; }

                string text = Encoding.ASCII.GetString(rx).Trim();
                if (text.Length < 2 || text[0] != '<' || text[text.Length - 1] != '>')
                    continue;
                byte[] frame;
                try
                {
                    frame = new byte[(text.Length - 2) / 2];
                    for (int i = 0; i < frame.Length; i++)
                        frame[i] = Convert.ToByte(text.Substring(1 + 2 * i, 2), 16);
                }
                catch (FormatException) { continue; }

                var req = new xRcv_BaseMessage(frame);
                if (!req.IsValid)
                    continue;
                CBaseMessage rsp = Answer(req);
                Console.WriteLine("{0} {1}", req.MsgID, rsp.Hdr_1 == (byte)ReturnCode.RSP_ACK ? "ACK" : "NACK");

                var sb = new StringBuilder("<");
                foreach (byte b in rsp.TxDataBuffer)
                    sb.AppendFormat("{0:X2}", b);
                sb.Append('>');
                byte[] tx = Encoding.ASCII.GetBytes(sb.ToString());
                _udp.Send(tx, tx.Length, from);
            }
        }

        private CBaseMessage Answer(CBaseMessage req)
        {
            CommandIds id = req.MsgID;
            byte[] data = req.RxData ?? new byte[0];
            switch (id)
            {
                case CommandIds.CMD_SERVICE_ENTER:
                    byte old = _mode;
                    _mode = data[0];
                    Log(627);
                    return Ack(id, new byte[] { old });
                case CommandIds.CMD_SERVICE_LEAVE:
                    _mode = 0;
                    Log(628);
                    return Ack(id, null);
                case CommandIds.CMD_GET_SYS_INFO:
                    byte[] info = new byte[48];
                    Encoding.ASCII.GetBytes("AriesBB 1.0").CopyTo(info, 0);
                    Encoding.ASCII.GetBytes("AriesMB 1.0").CopyTo(info, 16);
                    Array.Copy(_e2p, 2, info, 32, 10);
                    return Ack(id, info);
                case CommandIds.CMD_GET_PAR_INFO:
                    return Ack(id, new byte[] { (byte)_params.Length, (byte)(_params.Length >> 8), (byte)START_BLOCK, START_BLOCK >> 8 });
                case CommandIds.CMD_GET_STAT:
                    return Ack(id, Status());
                case CommandIds.CMD_FSH_PAR_READ:
                    return Copy(id, _params, U16(data, 0), 128, null);
                case CommandIds.CMD_FSH_PAR_INIT:
                    Array.Clear(_params, 0, _params.Length);
                    return Ack(id, null);
                case CommandIds.CMD_FSH_PAR_PROG:
                    return Copy(id, _params, U16(data, 0), data.Length - 2, Slice(data, 2));
                case CommandIds.CMD_FSH_PAR_SAVE:
                    Log(306);
                    return Ack(id, null);
                case CommandIds.CMD_E2P_EVT_INFO:
                    int first = Math.Max(_first, 0);
                    return Ack(id, new byte[] { (byte)_saved, (byte)(_saved >> 8), (byte)first, (byte)(first >> 8), (byte)_events.Length, 0 });
                case CommandIds.CMD_E2P_EVT_READ:
                    int index = U16(data, 0);
                    if (index >= _events.Length)
                        return new xRsp_NAck(id, 0);
                    return Ack(id, _events[index] ?? new byte[8]);
                case CommandIds.CMD_E2P_MEM_READ:
                    return Copy(id, _e2p, U16(data, 0), data[2], null);
                case CommandIds.CMD_E2P_MEM_SAVE:
                    return Copy(id, _e2p, U16(data, 0), data[2], Slice(data, 3));
                case CommandIds.CMD_SYS_RESET:
                    _bootloader = data[0] == 1;
                    _mode = 0;
                    Log(305);
                    return Ack(id, null);
            }

            if (!_bootloader)
                return new xRsp_NAck(id, 0);
            switch (id)
            {
                case CommandIds.CMD_BLD_ENTER:
                    return Ack(id, null);
                case CommandIds.CMD_BLD_BLOCK_INIT:
                    Array.Clear(_block, 0, BLOCK_SIZE);
                    _blockSum = 0;
                    return Ack(id, null);
                case CommandIds.CMD_BLD_BLOCK_DATA:
                    byte[] seg = Slice(data, 2);
                    foreach (byte b in seg)
                        _blockSum += b;
                    return Copy(id, _block, U16(data, 0), seg.Length, seg);
                case CommandIds.CMD_BLD_BLOCK_WRITE:
                    if (U16(data, 2) != _blockSum)
                        return new xRsp_NAck(id, 0);
                    Flash[U16(data, 0)] = (byte[])_block.Clone();
                    return Ack(id, null);
                case CommandIds.CMD_BLD_BLOCK_ERASE:
                    byte[] erased = new byte[BLOCK_SIZE];
                    for (int i = 0; i < BLOCK_SIZE; i++)
                        erased[i] = 0xFF;
                    Flash[U16(data, 0)] = erased;
                    return Ack(id, null);
            }
            return new xRsp_NAck(id, 0);
        }

        /// <summary>
        /// Reads from memory (write null) or writes into it; a range past its end is refused.
        /// </summary>
        private CBaseMessage Copy(CommandIds id, byte[] memory, int address, int count, byte[] write)
        {
            if (count < 0 || address + count > memory.Length || (write != null && write.Length < count))
                return new xRsp_NAck(id, 0);
            if (write != null)
            {
                Array.Copy(write, 0, memory, address, count);
                return Ack(id, null);
            }
            return Ack(id, Slice(memory, address, count));
        }

        private void Log(int code)
        {
            _first = (_first + 1) % _events.Length;
            _saved = Math.Min(_saved + 1, _events.Length);
            uint time = (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            _events[_first] = new byte[] { 1, (byte)time, (byte)(time >> 8), (byte)(time >> 16), (byte)(time >> 24), (byte)code, (byte)(code >> 8), 0 };
        }

        private byte[] Status()
        {
            var values = new Dictionary<string, uint>();
            foreach (string line in File.ReadAllLines(_statusFile))
            {
                string[] kv = line.Split('=');
                if (kv.Length != 2)
                    continue;
                string v = kv[1].Trim();
                values[kv[0].Trim()] = v.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToUInt32(v.Substring(2), 16) : uint.Parse(v);
            }
            var stat = new List<byte>();
            foreach (string member in STAT)
            {
                string[] nw = member.Split(':');
                values.TryGetValue(nw[0], out uint value);
                for (int i = 0; i < int.Parse(nw[1]); i++)
                    stat.Add((byte)(value >> (8 * i)));
            }
            return stat.ToArray();
        }

        private static CBaseMessage Ack(CommandIds id, byte[] data)
        {
            return data == null ? new xRsp_Ack(id, 0) : new xRsp_Ack(id, 0, data);
        }

        private static int U16(byte[] data, int offset)
        {
            return data[offset] | (data[offset + 1] << 8);
        }

        private static byte[] Slice(byte[] data, int offset, int count = -1)
        {
            byte[] result = new byte[count < 0 ? data.Length - offset : count];
            Array.Copy(data, offset, result, 0, result.Length);
            return result;
        }

        public void Dispose()
        {
            _udp.Close();
        }
    }
}
