using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using BelraLin.Lib.IpUdp;
using BelraLin.Lib.IxroMex;
using Xunit;

namespace BelraLin.Tests
{
    /// <summary>
    /// The program's jobs, through its own classes joined as Form1 joins them, against the device
    /// stand-in.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Back colour a zone label shows when its bit is set in Gpio_Inputs; a clear bit is
        /// expected as Silver.
        /// </summary>
        private static readonly Color OPEN = Color.FromArgb(0, 72, 121);

        [Fact]
        public void TestLiveFollowsTheStatusFile()
        {
            // Gpio_Inputs 0x01 sets only bit 0, so zone 1 shows open and zone 2 does not; the
            // rewrite to 0x02 swaps them.
            using (var device = new Device("Gpio_Inputs=0x01\nConf_Inputs=0x03"))
            using (var form = new Form())
            {
                var dba = new IxroMex();
                var tab = new CTab_TestLive(dba, device.Com, "Test Live");
                form.Controls.Add(tab);
                form.Show();
                Label zone1 = Device.Field<Label>(tab, "labelI01");
                Label zone2 = Device.Field<Label>(tab, "labelI02");

                // Conf_Enable is expected false while the live view runs and true after OnLeave;
                // Pump stops when the colour matches or after 10 s, so the assertion after it
                // reports a timeout.
                tab.OnEnter();
                Assert.False(dba.Conf_Enable);
                Device.Pump(() => zone1.BackColor == OPEN, 10);
                Assert.Equal(OPEN, zone1.BackColor);
                Assert.Equal(Color.Silver, zone2.BackColor);

                File.WriteAllText(device.StatusFile, "Gpio_Inputs=0x02\nConf_Inputs=0x03");
                Device.Pump(() => zone2.BackColor == OPEN, 10);
                tab.OnLeave();
                Assert.Equal(Color.Silver, zone1.BackColor);
                Assert.Equal(OPEN, zone2.BackColor);
                Assert.True(dba.Conf_Enable);
            }
        }

        [Fact]
        public void ProgrammedParametersReadBack()
        {
            using (var device = new Device())
            {
                var dba = new IxroMex();
                // Fields of different widths and offsets, so the whole-image comparison after the
                // read catches a misplaced one.
                dba.Params.StringToBytes("segreta", dba.Params.f_000_WifiPassword);
                dba.Params.f_500_TipoUscite[2] = 3;
                dba.Params.f_501_TempoImpulso[2] = 4000;
                dba.Params.f_717_IngressoSopravvivenza[0] = 7;
                Assert.Equal(DialogResult.OK, Device.Run(new FormProgress(ProgressShow.ProgParams, dba, device.Com)));

                var read = new IxroMex();
                Assert.Equal(DialogResult.OK, Device.Run(new FormProgress(ProgressShow.ReadParams, read, device.Com)));
                Assert.Equal(dba.Params.ToByteArray(dba.Params), read.Params.ToByteArray(read.Params));
                Assert.Equal("AriesMB 1.0", read.AeFw);
            }
        }

        [Fact]
        public void EventsReadNewestFirst()
        {
            using (var device = new Device())
            {
                Assert.True(device.Com.MsgSndRcv(new xCmd_Sevice_Enter() { Mode = WorkingMode.Service }));
                Assert.True(device.Com.MsgSndRcv(new xCmd_Par_Save()));
                Assert.True(device.Com.MsgSndRcv(new xCmd_Sevice_Leave()));

                var dlg = new FormProgress(ProgressShow.ReadEvents_All, new IxroMex(), device.Com);
                Assert.Equal(DialogResult.OK, Device.Run(dlg));
                // the read's own service enter is the newest
                Assert.Equal(new[] { 627, 628, 306, 627 }, dlg.AEevents.Select(ev => ev.Code).ToArray());
                // Behind the newest event come the leave, the save and the enter sent above, in
                // reverse order; the newest event must carry the current time.
                Assert.True((DateTime.UtcNow - dlg.AEevents[0].Time).TotalMinutes < 1);
            }
        }

        [Fact]
        public void BattezzaThenLeggiShowsTheSerialWritten()
        {
            using (var device = new Device())
            using (var form = new FormBattezzaVendi(new IxroMex(), device.Com))
            {
                form.Show();
                Label info = Device.Field<Label>(form, "lblInfo");
                // Showing the form starts an exchange whose success puts COMPLETATA in lblInfo;
                // Pump waits up to 20 s for it.
                Device.Pump(() => info.Text.Contains("COMPLETATA"), 20);
                Device.Field<NumericUpDown>(form, "numSn2").Value = 42;

                Device.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal("Programmazione Parametri di Fabbrica COMPLETATA", info.Text);
                Device.Field<Button>(form, "btnRead").PerformClick();

                // Serial is the year followed by numSn2 padded to six digits, so 42 in 2026 gives
                // 2026000042; the SSID adds the AriesAP- prefix, and both labels are trimmed of
                // trailing NULs.
                string sn = DateTime.Now.Year + "000042";
                Assert.Equal("Lettura Parametri di Fabbrica COMPLETATA", info.Text);
                Assert.Equal(sn, Device.Field<Label>(form, "lblSN").Text);
                Assert.Equal("AriesAP-" + sn, Device.Field<Label>(form, "lblWS").Text.TrimEnd('\0'));

                // each unit gets a Wi-Fi password of its own
                string password = Device.Field<Label>(form, "lblWP").Text.TrimEnd('\0');
                Device.Field<Button>(form, "btnSave").PerformClick();
                Device.Field<Button>(form, "btnRead").PerformClick();
                // Only the first password's length is checked; the one from the second save only
                // has to differ from it.
                Assert.Equal(10, password.Length);
                Assert.NotEqual(password, Device.Field<Label>(form, "lblWP").Text.TrimEnd('\0'));
            }
        }

        [Fact]
        public void BattezzaWithoutAnswerIsLoggedAsNotProgrammed()
        {
            // never opened: every exchange fails at once
            using (var form = new FormBattezzaVendi(new IxroMex(), new IpUdp(IntPtr.Zero)))
            {
                form.Show();
                Device.Field<NumericUpDown>(form, "numSn2").Value = 77;
                Device.Field<Button>(form, "btnSave").PerformClick();

                // With every exchange failing, the save reports FALLITA and still adds a line to
                // the factory log in the Personal folder, holding Non Programmato and the serial
                // year + 000077.
                Assert.Equal("Programmazione Parametri di Fabbrica FALLITA", Device.Field<Label>(form, "lblInfo").Text);
                string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TorvaDor", "Usb", "Fabbrica", "Aries Programmazione.txt");
                string line = File.ReadAllLines(log).Last();
                Assert.Contains("Non Programmato", line);
                Assert.Contains(DateTime.Now.Year + "000077", line);
            }
        }

        /// <summary>
        /// Three blocks: 0 data, 1 the V3 application header (CodeFirstBlock 1, CodeUsedBlocks 2),
        /// 2 all 0xFF, so it is erased; three bytes hold two address units. Written encrypted to file.
        /// </summary>
        private static byte[] Firmware(string file)
        {
            // Bytes follow i * 7 cut to a byte, so blocks 0 and 1 are never all 0xFF; block 2 is
            // then overwritten with 0xFF.
            byte[] raw = Enumerable.Range(0, 3 * 3072).Select(i => (byte)(i * 7)).ToArray();
            for (int i = 2 * 3072; i < raw.Length; i++)
                raw[i] = 0xFF;
            uint sig = HexHeader.V3_APPL_SIGNATURE;
            // Each three-byte unit holds two bytes and a zero: signature low half, signature high
            // half, then CodeFirstBlock 1; the last two bytes give CodeUsedBlocks 2. The header
            // goes to the start of block 1.
            byte[] head = { (byte)sig, (byte)(sig >> 8), 0, (byte)(sig >> 16), (byte)(sig >> 24), 0, 1, 0, 0, 2, 0 };
            Array.Copy(head, 0, raw, 3072, head.Length);
            // The upload must decrypt this with the empty passphrase; ProgressReportsFailures uses
            // another one so that decryption fails.
            File.WriteAllBytes(file, Crypto.Encrypt(raw, ""));
            return raw;
        }

        [Fact]
        public void FirmwareIsUploadedBlockByBlock()
        {
            string file = Path.GetTempFileName();
            byte[] raw = Firmware(file);

            using (var device = new Device())
            {
                Assert.Equal(DialogResult.OK, Device.Run(new FormProgress(ProgressShow.UploadFw, new IxroMex(), device.Com, file)));
                // Blocks 0 and 1 must arrive byte for byte; block 2 only has to read as all 0xFF,
                // which is how erased flash reads.
                Assert.Equal(raw.Take(3072), device.Stub.Flash[0]);
                Assert.Equal(raw.Skip(3072).Take(3072), device.Stub.Flash[1]);
                Assert.True(device.Stub.Flash[2].All(b => b == 0xFF));
            }
            File.Delete(file);
        }

        [Fact]
        public void FirmwareUploadFailsWhenAnEraseFails()
        {
            // block 2 is all 0xFF, and its erase gets no answer
            string file = Path.GetTempFileName();
            Firmware(file);

            using (var device = new Device())
                Assert.Equal(DialogResult.Abort, Device.Run(new FormProgress(ProgressShow.UploadFw, new IxroMex(), new NoEraseOf(2, device.Com), file), 5));
            File.Delete(file);
        }

        /// <summary>
        /// Passes every call through to the wrapped IComIO except an erase of the chosen block,
        /// which fails without reaching the device; OnDeviceChange is dropped.
        /// </summary>
        private class NoEraseOf : IComIO
        {
            private readonly int _block;
            private readonly IComIO _com;
            public NoEraseOf(int block, IComIO com) { _block = block; _com = com; }
            public void OnDeviceChange(Message m) { }
            public bool Open(string PortName, string BaudRate) { return _com.Open(PortName, BaudRate); }
            public bool Close() { return _com.Close(); }
            public bool IsOpen() { return _com.IsOpen(); }
            public bool Logger() { return _com.Logger(); }
            public bool MsgSndRcv(CBaseMessage IOMsg, int milliseconds = 500, int retry = 1)
            {
                if (IOMsg is xCmd_BootLoader_Block_Erase erase && erase.Block == _block)
                    return false;
                return _com.MsgSndRcv(IOMsg, milliseconds, retry);
            }
        }

        [Fact]
        public void ProgressReportsFailures()
        {
            string file = Path.GetTempFileName();
            // A block encrypted under another passphrase makes the upload end with Cancel.
            File.WriteAllBytes(file, Crypto.Encrypt(new byte[3072], "altra"));
            using (var device = new Device())
                Assert.Equal(DialogResult.Cancel, Device.Run(new FormProgress(ProgressShow.UploadFw, new IxroMex(), device.Com, file), 5));
            File.Delete(file);

            var com = new IpUdp(IntPtr.Zero);
            // Device ports start at 10101, so nothing answers on 10099 and the parameter read ends
            // with Abort; Close still runs if the assertion fails.
            com.Open("127.0.0.1", "10099");
            try
            {
                Assert.Equal(DialogResult.Abort, Device.Run(new FormProgress(ProgressShow.ReadParams, new IxroMex(), com), 5));
            }
            finally
            {
                com.Close();
            }
        }

        [Fact]
        public void OutputRowKeepsAnImpulsiveTypeAndItsTime()
        {
            var dba = new IxroMex();
            dba.Params.f_500_TipoUscite[4] = 3;
            dba.Params.f_501_TempoImpulso[4] = 2500;
            using (var form = new Form())
            {
                var row = new UCtrl_Outputs(dba, 4);
                form.Controls.Add(row);
                form.Show();

                // ReInit loads row 4's controls from Params and ReSave writes them back; the
                // second ReInit checks the trip, with type 3 shown as combo index 1.
                row.ReInit();
                row.ReSave();
                row.ReInit();
                Assert.Equal(3, dba.Params.f_500_TipoUscite[4]);
                Assert.Equal(2500u, dba.Params.f_501_TempoImpulso[4]);
                Assert.Equal(1, Device.Field<ComboBox>(row, "cboTipo").SelectedIndex);
            }
        }

        [Fact]
        public void SensorRowKeepsItsZoneAndEachModeBit()
        {
            var dba = new IxroMex();
            dba.Params.f_602_CodiceSensore[3] = 0x1234;
            using (var form = new Form())
            {
                var row = new UCtrl_Sensors(dba, 3);
                form.Controls.Add(row);
                form.Show();

                // Each mode bit is set alone, with zone 5, so a bit the row drops or moves shows
                // after ReSave.
                foreach (pSFlag bit in new[] { pSFlag.TEST, pSFlag.T1BASSO, pSFlag.T2BASSO, pSFlag.IMPULSIVO, pSFlag.NOALLARME })
                {
                    dba.Params.f_620_ZonaSensore[3] = 5;
                    dba.Params.f_619_ModoSensore[3] = (ushort)bit;
                    row.ReInit();
                    row.ReSave();
                    Assert.Equal(5, dba.Params.f_620_ZonaSensore[3]);
                    Assert.Equal((ushort)bit, dba.Params.f_619_ModoSensore[3]);
                }

                // Zone 0xff must also survive the round trip unchanged.
                dba.Params.f_620_ZonaSensore[3] = 0xff;
                row.ReInit();
                row.ReSave();
                Assert.Equal(0xff, dba.Params.f_620_ZonaSensore[3]);
            }
        }
    }
}
