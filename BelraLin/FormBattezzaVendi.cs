/*
 * Reads and writes the factory identity of a device over a command link and shows it on a Windows
 * form. When the form loads it reads the device: it enters edit mode, fetches the system info,
 * reads four string fields and one battery block, and stores the decoded values in the _e2pr_
 * fields. ShowParams then copies those fields to the labels and numeric controls. Saving goes the
 * other way: it builds the serial from the two numeric fields, writes serial, date, SSID, a random
 * password and the battery block, then appends one line to a log file. Other buttons check the
 * device version and hand a firmware or configuration file to a FormProgress dialog, all on the UI
 * thread.
 */
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BelraLin
{
    public class FormBattezzaVendi : Form
    {
        /// <summary>
        /// Supplies LoadFile for the configuration presets and is passed to the firmware upload
        /// dialog. It is null when the form is built with the parameterless constructor.
        /// </summary>
        IDatabase       _dba;
        /// <summary>
        /// Carries every device command through MsgSndRcv, whose false return each caller here
        /// treats as a failed step.
        /// </summary>
        IComIO          _com;

        #region PARAMETER_E2PR_DEFS

        /// <summary>
        /// Addresses and lengths are byte offsets in device memory. The serial occupies bytes 2 to
        /// 11 and the date bytes 12 to 21, so the two fields sit back to back.
        /// </summary>
        const int P0_SIGNATURE_ADDR = 0;                    // Parametri diagnostici
        const int P0_SIGNATURE_SIZE = 2;
        const int P0_SNUM_ADDR      = 2;
        const int P0_DATA_ADDR      = 12;
        const int P0_SNUM_SIZE      = 10;
        /// <summary>
        /// Ten bytes hold a dd/MM/yyyy date exactly, for example 05/03/2024, with no room for a
        /// terminator.
        /// </summary>
        const int P0_DATA_SIZE      = 10;                   // XX/XX/XXXX_^

        /// <summary>
        /// The SSID field spans bytes 64 to 95. The password starts at 96 and is read and written
        /// as 16 bytes, covering 96 to 111.
        /// </summary>
        const int P1_SSID_ADDR      = 64;                    // Parametri Wifi
        const int P1_PSWD_ADDR      = 96;
        const int P1_SSID_SIZE      = 32;
        const int P1_PSWD_SIZE      = 10;

        #endregion

        #region PARAMETERS

        /// <summary>
        /// Holds the decoded device strings that ShowParams displays. "???" marks a field that has
        /// not been read or that a failed read never reached, because InitParams restores this
        /// value at the start of every read.
        /// </summary>
        string  _e2pr_sn   = "???";
        string  _e2pr_data = "???";
        /// <summary>
        /// The bootloader and firmware strings are also written to the save log, so a save made
        /// after a failed read logs "???" here.
        /// </summary>
        string  _e2pr_boot = "???";
        string  _e2pr_appl = "???";
        string  _e2pr_ssid = "???";
        string  _e2pr_pswd = "???";

        /// <summary>
        /// Holds the raw battery-block integers as ReadParams decodes them. The first three are in
        /// 1/10000 V, the fourth in tenths and the last three in whole units. ShowParams scales
        /// them before display.
        /// </summary>
        int     _e2pr_bat1 = 0;
        int     _e2pr_bat2 = 0;
        int     _e2pr_bat3 = 0;
        int     _e2pr_bat4 = 0;
        int     _e2pr_bat5 = 0;
        int     _e2pr_bat6 = 0;
        int     _e2pr_bat7 = 0;

        #endregion

        #region CONTROLLI

        /// <summary>
        /// Designer container, released in Dispose. The controls below are all created in
        /// InitializeComponent.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel8;
        private CheckBox chkNuovo;
        /// <summary>
        /// numSn1 holds the four-digit year part and numSn2 the six-digit counter. Together they
        /// make the ten-character serial that SaveParams writes and the log records.
        /// </summary>
        private NumericUpDown numSn1;
        private NumericUpDown numSn2;
        private Button btnRead;
        private Button btnUpld;
        private Button btnProgCLIENTE;
        private Button btnProgUHF;
        private Button btnProgVHF;
        private Button btnSave;
        private Label label22;
        private Label label15;
        private Label label8;
        private TextBox txtNote;
        private Panel panel1;
        private Label label24;
        private Label label23;
        private Label label14;
        private Label label12;
        private Label label10;
        private Label label7;
        private Label label6;
        private NumericUpDown num7;
        private NumericUpDown num6;
        private NumericUpDown num5;
        private NumericUpDown num4;
        private NumericUpDown num3;
        private NumericUpDown num2;
        /// <summary>
        /// num1 to num7 display the seven battery-block values, and SaveParams encodes the battery
        /// block from them.
        /// </summary>
        private NumericUpDown num1;
        private Label lblBat7;
        private Label lblBat6;
        private Label lblBat5;
        private Label lblBat4;
        private Label lblBat3;
        private Label lblBat2;
        /// <summary>
        /// lblBat1 to lblBat7 caption num1 to num7. ShowParams colours them to flag device values
        /// outside the control limits.
        /// </summary>
        private Label lblBat1;
        /// <summary>
        /// Single status line, written only through Info, Pass and Fail.
        /// </summary>
        private Label lblInfo;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        /// <summary>
        /// lblSN, lblDP, lblVB, lblVF, lblWS and lblWP display the six string fields, in the grid
        /// cells set in InitializeComponent.
        /// </summary>
        private Label lblSN;
        private Label label21;
        private Label lblDP;
        private Label lblVB;
        private Label lblVF;
        private Label lblWS;
        private Label lblWP;

        #endregion

        #region Helper xxx

        //------------------------------------------------------------------
        // Costruttore 
        //------------------------------------------------------------------
        public FormBattezzaVendi()
        {
            // Builds the controls only. _dba and _com stay null and no Load handler is attached.
            InitializeComponent();
        }

        //------------------------------------------------------------------
        // Costruttore 
        //------------------------------------------------------------------
        public FormBattezzaVendi(IDatabase dba, IComIO com)
        {
            InitializeComponent();

            // The parameterless constructor leaves these null and attaches no Load handler. Only
            // this constructor makes the form usable with a device.
            _dba = dba;
            _com = com;

            // Device access waits for the Load handler, so the controls exist when the first
            // automatic read runs.
            Load += FormBattezzaVendi_Load;
            this.Text = "Battezza e Vendi !!!";
        }

        //------------------------------------------------------------------
        // Form inizializzazione
        //------------------------------------------------------------------
        private void FormBattezzaVendi_Load(object sender, EventArgs e)
        {
            // Clears the designer placeholder text before the automatic read writes its own
            // status.
            Info("");

            // The handler is attached before Checked is set, so it runs once and fixes the year
            // field to the current year.
            chkNuovo.CheckedChanged += ChkNuovo_CheckedChanged;
            chkNuovo.Checked = true;


            // Inizializzazione Controlli
            Utility.SetNum(num1, 10, 13.8M, 13.2M);
            // These defaults are replaced during the automatic read below. ShowParams calls SetNum
            // again with the decoded battery values, or with the earlier field values (zero on
            // first load) when the battery read is not reached.
            Utility.SetNum(num2, 10, 13.8M, 11.2M);
            Utility.SetNum(num3, 10, 13.8M, 10.6M);
            Utility.SetNum(num4, 5, 30M, 15M);
            Utility.SetNum(num5, 5, 30M, 20M);
            Utility.SetNum(num6, 20, 100M, 50M);
            Utility.SetNum(num7, 5, 70M, 20M);

            // Threshold controls are read-only. Their values come only from the device read or the
            // defaults written by SetNum.
            num1.Enabled = false;
            num2.Enabled = false;
            num3.Enabled = false;
            num4.Enabled = false;
            num5.Enabled = false;
            num6.Enabled = false;
            num7.Enabled = false;


            // The read and save handlers are attached before the automatic read below. It calls
            // the read handler itself: the form is not visible yet, so btnRead.PerformClick would
            // do nothing.
            btnRead.Click += btnRead_Click;
            btnSave.Click += btnSave_Click;

            // Autolettura Parametri
            btnRead_Click(btnRead, EventArgs.Empty);

            // Routine di programmazione firmware
            btnUpld.Click += BtnUpld_Click;
            // Each of these handlers first checks the device version through FirmwarePresent
            // before it touches a file or the device.
            btnProgVHF.Click += BtnProgVHF_Click;
            btnProgUHF.Click += BtnProgUHF_Click;
            btnProgCLIENTE.Click += BtnProgCLIENTE_Click;
        }

        //------------------------------------------------------------------
        // Evento click del bottone Upload Firmware
        //------------------------------------------------------------------
        private void BtnUpld_Click(object sender, EventArgs e)
        {
            // With bootCheck=true, a device that has only a bootloader is still accepted, so
            // firmware can be uploaded to a blank application area.
            if (!FirmwarePresent(true))
                return;

            // The dialog starts in the Personal folder plus three resource subfolders. The same
            // base path is used for configurations and for the factory log.
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir = Path.Combine(dir, Lib.Common.Properties.Resources.DirTorvaDor);
            dir = Path.Combine(dir, Lib.Common.Properties.Resources.DirTarget);
            dir = Path.Combine(dir, Lib.Common.Properties.Resources.DirFirmware);

            using OpenFileDialog selezionaFileDlg = new OpenFileDialog();
            selezionaFileDlg.InitialDirectory = dir;
            selezionaFileDlg.Title = dir;
            selezionaFileDlg.CheckPathExists = true;
            selezionaFileDlg.DefaultExt = "bin";
            // The .bin filter is listed first, with all files second. The chosen path is passed
            // unchanged to the upload dialog.
            selezionaFileDlg.Filter = "Firmware Aries (*.bin)|*.bin|Tutti i file (*.*)|*.*";
            selezionaFileDlg.Multiselect = false;

            if (selezionaFileDlg.ShowDialog() != DialogResult.OK)
                return;

            // FormProgress carries out the upload. Its result is not read here, so any outcome is
            // reported by that dialog alone.
            using var dlg = new FormProgress(ProgressShow.UploadFw, _dba, _com, selezionaFileDlg.FileName);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
        }

        //------------------------------------------------------------------
        // Firmware Presente
        //------------------------------------------------------------------
        private bool FirmwarePresent(bool bootCheck)
        {
            // Verifica presenza parametro
            var reqGi = new xCmd_Get_Sys_Info();
            // One builder collects the lines of whichever error message is shown. A call builds
            // and shows at most one message.
            StringBuilder msg = new StringBuilder();

           
            // Every path below shows a message box and returns false. Callers do nothing further
            // and show no status of their own.
            if (!_com.MsgSndRcv(reqGi))
            {
                msg.AppendLine("L'apparato non risponde ai comandi.");
                msg.AppendLine("  - Verificare che l'apparato sia alimentato");
                msg.AppendLine("  - Verificare di aver selezionato la COM corretta");
                msg.AppendLine("  - Eventualmente fare un Reset");


                // The font is set on the static FONT field right before each Show call, so every
                // error box uses Verdana italic 10.
                FlexibleMessageBox.FONT = new Font("Verdana", 10, FontStyle.Italic);
                FlexibleMessageBox.Show(this,
                                        msg.ToString(),
                                        "Errore...",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);

                return false;
            }

            // Parameter programming needs the application firmware itself, so only an "AriesMB"
            // firmware string is accepted here.
            if (!bootCheck)
            {
                // The match is on the start of the string. For example, a device reporting a
                // firmware string that begins "AriesBB" is rejected here, and the message shows
                // that string.
                if (!reqGi.FirmwareVersion.StartsWith("AriesMB"))
                {
                    msg.AppendLine("L'apparato connesso è incompatibile");
                    msg.AppendLine("Firmware : " + reqGi.FirmwareVersion);

                    FlexibleMessageBox.FONT = new Font("Verdana", 10, FontStyle.Italic);
                    FlexibleMessageBox.Show(this,
                                            msg.ToString(),
                                            "Errore...",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);

                    return false;
                }
            }
            else //bootCheck
            {
                // Either bootloader prefix is accepted. Any other prefix, including an empty
                // string, rejects the device.
                if (!reqGi.BootloaderVersion.StartsWith("AriesBB") && !reqGi.BootloaderVersion.StartsWith("AriesMB"))
                {
                    msg.AppendLine("L'apparato connesso è incompatibile");
                    msg.AppendLine("Bootloader : " + reqGi.BootloaderVersion);
                    msg.AppendLine("Firmware   : " + reqGi.FirmwareVersion);

                    FlexibleMessageBox.FONT = new Font("Verdana", 10, FontStyle.Italic);
                    FlexibleMessageBox.Show(this,
                                            msg.ToString(),
                                            "Errore...",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);

                    return false;
                }
            }



            // The device answered, and its version prefix matched the mode that was asked for.
            return true;
        }

        //------------------------------------------------------------------
        // Programmazione Parametri Impianto
        //------------------------------------------------------------------
        private bool ProgrammaParametri(string filename)
        {
            // The file name appears in the status line before any disk or device access, and a
            // later Fail or Pass replaces it.
            Info(string.Format("Programmazione Parametri <{0}> ...", filename));

            // For example, "Finale Mono VHF.cfg" resolves to Personal, DirTorvaDor, DirTarget,
            // DirConfigurazioni, then the file name, each folder taken from resources.
            string file = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            file = Path.Combine(file, Lib.Common.Properties.Resources.DirTorvaDor);
            file = Path.Combine(file, Lib.Common.Properties.Resources.DirTarget);
            file = Path.Combine(file, Lib.Common.Properties.Resources.DirConfigurazioni);
            file = Path.Combine(file, filename);

            if (!File.Exists(file))
            {
                Fail(string.Format("File di configurazione <{0}> assente", filename));
                return false;
            }

            // A null result is treated as an unreadable or corrupt configuration, and nothing is
            // sent to the device.
            IDatabase dbaFile = _dba.LoadFile(file);
            if (dbaFile == null)
            {
                Fail(string.Format("File di configurazione <{0}> corrotto", filename));
                return false;
            }

            // Programma i parametri
            using var dlg = new FormProgress(ProgressShow.ProgParams, dbaFile, _com);
            // The dialog receives the loaded file database, not _dba, so the device is given the
            // file's parameters.
            dlg.StartPosition = FormStartPosition.CenterParent;
            // Anything other than OK from the progress dialog, including closing it, counts as
            // failure.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                Fail(string.Format("Programmazione parametri <{0}> FALLITA", filename));
                return false;
            }


            // The green status stays until the next Info, Pass or Fail call.
            Pass(string.Format("Programmazione parametri <{0}> COMPLETATA", filename));

            return true;
        }

        //------------------------------------------------------------------
        private void BtnProgVHF_Click(object sender, EventArgs e)
        {
            if (!FirmwarePresent(false))
                return;

            // The device must run the application firmware before a preset configuration is
            // loaded. The file name must exist in the Configurazioni folder.
            ProgrammaParametri("Finale Mono VHF.cfg");
        }

        //------------------------------------------------------------------
        private void BtnProgUHF_Click(object sender, EventArgs e)
        {
            // Same gate as the VHF button: the application firmware is required, and only the
            // preset file name differs.
            if (!FirmwarePresent(false))
                return;

            ProgrammaParametri("Finale Mono UHF.cfg");
        }

        //------------------------------------------------------------------
        private void BtnProgCLIENTE_Click(object sender, EventArgs e)
        {
            // Same gate again, followed by the customer preset file.
            if (!FirmwarePresent(false))
                return;

            ProgrammaParametri("Finale Mono CLIENTE.cfg");
        }

        #endregion

        #region HELPER NEW

        //------------------------------------------------------------------
        // Checkbox Nuovo apparato
        //------------------------------------------------------------------
        private void ChkNuovo_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking keeps the current year value and only unlocks the field, so an earlier
            // year can be entered by hand.
            if (chkNuovo.Checked)
            {
                // For a new device, the serial's year part always follows the clock and cannot be
                // edited. The year must stay within numSn1's designer range, or setting Value
                // throws.
                numSn1.Value = DateTime.Now.Year;
                numSn1.Enabled = false;
                numSn2.Enabled = true;
            }
            else
            {
                numSn1.Enabled = true;
                numSn2.Enabled = true;
            }
        }

        #endregion

        #region Helper Label di Stato

        //------------------------------------------------------------------
        // Imposta testo della label di info
        //------------------------------------------------------------------
        private void Info(string info)
        {
            // DoEvents repaints the status label at once, because the serial calls that follow
            // block the UI thread.
            lblInfo.Text            = info;
            // Info resets the background to the neutral system colour, while Pass and Fail set
            // green or red.
            lblInfo.BackColor       = System.Drawing.SystemColors.Control;
            System.Windows.Forms.Application.DoEvents();

        }

        //------------------------------------------------------------------
        // Imposta testo della label di PASS
        //------------------------------------------------------------------
        private void Pass(string info)
        {
            // Green background marks a finished step.
            lblInfo.Text = info;
            lblInfo.BackColor = System.Drawing.Color.LightGreen;
            System.Windows.Forms.Application.DoEvents();
        }

        //------------------------------------------------------------------
        // Imposta testo della label di FAIL
        //------------------------------------------------------------------
        private void Fail(string info)
        {
            // Red background marks a failed step. The text stays until the next status call.
            lblInfo.Text            = info;
            lblInfo.BackColor       = System.Drawing.Color.LightCoral;
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region INDIRIZZO E2PR

        //------------------------------------------------------------------
        // Lettura parametri di fabbrica dall'apparato
        //------------------------------------------------------------------
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Sets the neutral status first, so the label shows progress while the read blocks.
            Info("Lettura Parametri di Fabbrica ...");
            // The short pause keeps the status message visible before the blocking read starts.
            Thread.Sleep(200);

            // ReadParams stops at the first step that fails, so only the fields read before that
            // step hold device values.
            if (!ReadParams())
                Fail("Lettura Parametri di Fabbrica FALLITA");
            else
                Pass("Lettura Parametri di Fabbrica COMPLETATA");

            // ShowParams runs on both outcomes, so after a failed read every string field not
            // reached shows "???".
            ShowParams();
        }

        //------------------------------------------------------------------
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same pause as the read handler, so the message paints before the blocking writes.
            Info("Programmazione Parametri di Fabbrica ...");
            Thread.Sleep(200);

            // Verifica e aggiorna parametri prima di salvare
            Utility.SetNum(num1, 10, 13.8M, 13.2M);
            Utility.SetNum(num2, 10, 13.8M, 11.2M);
            Utility.SetNum(num3, 10, 13.8M, 10.6M);
            Utility.SetNum(num4, 5, 30M, 15M);
            Utility.SetNum(num5, 5, 30M, 20M);
            Utility.SetNum(num6, 20, 100M, 50M);
            Utility.SetNum(num7, 5, 70M, 20M);

            // Programma i parametri di fabbrica
            bool programmato = SaveParams();
            // The outcome decides the label colour and is also recorded in the log line below,
            // whether or not the write succeeded.
            if (!programmato)
                Fail("Programmazione Parametri di Fabbrica FALLITA");
            else
                Pass("Programmazione Parametri di Fabbrica COMPLETATA");

            // Salvataggio Log
            string e2pr_sn = numSn1.Value.ToString("0000") + numSn2.Value.ToString("000000");

            // The log line holds the short date, the outcome padded to 20 characters, the serial,
            // and the bootloader and firmware strings from the last read. For example, year 2024
            // and number 17 give the serial 2024000017.
            string logMes = string.Format("{0}   {1}   {2}   {3}   {4}",
                                            DateTime.Now.ToShortDateString(),
                                            (programmato ? "Programmato" : "Non Programmato").PadRight(20),
                                            e2pr_sn,
                                            _e2pr_boot,
                                            _e2pr_appl);

            // The log folder sits under the same Personal, DirTorvaDor and DirTarget base used for
            // firmware and configurations.
            string origine = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Lib.Common.Properties.Resources.DirTorvaDor);
            origine = Path.Combine(origine, Lib.Common.Properties.Resources.DirTarget);
            string dir_log = Path.Combine(origine, "Fabbrica");
            // CreateDirectory does nothing if the folder already exists, so the first save on a
            // new bench creates it.
            Directory.CreateDirectory(dir_log);

            // One line is added per programming attempt, with its outcome, and the file is created
            // if it is missing.
            File.AppendAllText(Path.Combine(dir_log, "Aries Programmazione.txt"), logMes + Environment.NewLine);
        }

        //------------------------------------------------------------------
        // Reset parametri di fabbrica
        //------------------------------------------------------------------
        private void InitParams()
        {
            // Only the string fields are reset. The battery integers keep their last values until
            // the next complete read.
            _e2pr_sn = "???";
            _e2pr_data = "???";
            _e2pr_boot = "???";
            _e2pr_appl = "???";
            _e2pr_ssid = "???";
            _e2pr_pswd = "???";
        }

        //------------------------------------------------------------------
        // Visualizzazione parametri di fabbrica
        //------------------------------------------------------------------
        private void ShowParams()
        {
            // Strings are shown as decoded, so any zero padding read from the device stays in the
            // label text.
            lblSN.Text = _e2pr_sn;
            lblDP.Text = _e2pr_data;
            lblVB.Text = _e2pr_boot;
            lblVF.Text = _e2pr_appl;
            lblWS.Text = _e2pr_ssid;
            lblWP.Text = _e2pr_pswd;

            // Bat-1
            decimal d1 = ((decimal)_e2pr_bat1) / 10000;
            // Scaling mirrors SaveParams. For example, raw 132000 gives 13.2 and raw 150 in the
            // fourth field gives 15.0, while the last three are shown unscaled.
            decimal d2 = ((decimal)_e2pr_bat2) / 10000;
            decimal d3 = ((decimal)_e2pr_bat3) / 10000;
            decimal d4 = ((decimal)_e2pr_bat4) / 10;
            decimal d5 = _e2pr_bat5;
            decimal d6 = _e2pr_bat6;
            decimal d7 = _e2pr_bat7;

            // SetNum receives the unchecked device value. The colour test below compares that same
            // value with each control's Minimum and Maximum.
            Utility.SetNum(num1, 10, 13.8M, d1);
            Utility.SetNum(num2, 10, 13.8M, d2);
            Utility.SetNum(num3, 10, 13.8M, d3);
            Utility.SetNum(num4, 5, 30M, d4);
            Utility.SetNum(num5, 5, 30M, d5);
            Utility.SetNum(num6, 20, 100M, d6);
            Utility.SetNum(num7, 5, 70M, d7);

            // The label turns red when the raw value read from the device falls outside the
            // control's range, which flags memory that was never programmed or is out of spec.
            lblBat1.ForeColor = (d1 < num1.Minimum || d1 > num1.Maximum) ? Color.Red : Color.Black;
            lblBat2.ForeColor = (d2 < num2.Minimum || d2 > num2.Maximum) ? Color.Red : Color.Black;
            lblBat3.ForeColor = (d3 < num3.Minimum || d3 > num3.Maximum) ? Color.Red : Color.Black;

            lblBat4.ForeColor = (d4 < num4.Minimum || d4 > num4.Maximum) ? Color.Red : Color.Black;
            lblBat5.ForeColor = (d5 < num5.Minimum || d5 > num5.Maximum) ? Color.Red : Color.Black;
            lblBat6.ForeColor = (d6 < num6.Minimum || d6 > num6.Maximum) ? Color.Red : Color.Black;
            lblBat7.ForeColor = (d7 < num7.Minimum || d7 > num7.Maximum) ? Color.Red : Color.Black;


            // The pause and DoEvents let the refreshed values paint before the next blocking
            // serial call.
            Application.DoEvents();
            // Called at the start of ReadParams as well, so this pause also follows the reset to
            // "???".
            Thread.Sleep(200);
        }

        //------------------------------------------------------------------
        // e2p_read
        //------------------------------------------------------------------
        private bool E2pr_Read(int addr, int size, out byte[] buff)
        {
            // buff stays null on failure, so callers must test the return value before touching
            // it.
            buff = null;

            // The address is cast to 16 bits and the size to 8 bits, so one command covers at most
            // 255 bytes.
            var cmdGpr = new xCmc_E2p_Mem_Read()
            {
                Address = (ushort)addr,
                Bytes   = (byte)size,
            };


            // On a failed exchange buff is left null and false is returned, with nothing else
            // changed.
            if (!_com.MsgSndRcv(cmdGpr))
            {
                return false;
            }

            // Array.Copy throws if the reply holds fewer than size bytes.
            buff = new byte[size];
            // Only the requested number of bytes is copied out of the reply.
            Array.Copy(cmdGpr.DataReaded, buff, size);

            // On success buff has exactly size bytes, which the callers decode by fixed offsets.
            return true;
        }

        //------------------------------------------------------------------
        // e2pr_save
        //------------------------------------------------------------------
        private bool E2pr_Save(int addr, int size, byte[] buff)
        {
            // The command is built for size bytes, and the buffer is grown to match below.
            var cmdGpr = new xCmd_E2p_Mem_Save(size);

            // Allinea valori con dimensione di salvataggio
            if (size > buff.Length)
                Array.Resize(ref buff, size);

            // Ok
            cmdGpr.Address   = (ushort)addr;
            // Bytes is the field size, so a shorter buffer goes out zero-padded after the Resize
            // above. For example, an 18-character SSID fills its 32-byte field with 14 trailing
            // zeros.
            cmdGpr.Bytes     = (byte)size;
            cmdGpr.DataWrite = buff;

            // A false return stops the caller at this field. Fields written earlier in the same
            // save remain on the device.
            if (!_com.MsgSndRcv(cmdGpr))
            {
                return false;
            }

            // True means only that the exchange succeeded. Nothing is read back to check the data.
            return true;
        }

        //------------------------------------------------------------------
        // Salvataggio parametri di fabbrica
        //------------------------------------------------------------------
        private bool SaveParams()
        {
            // The device is put into parameter edit mode before any memory write. If it does not
            // answer, nothing is written.
            var cmdSve = new xCmd_Sevice_Enter()
            {
                Mode = WorkingMode.Edit_Param
            };
            // Writes start only after edit mode is entered, and the first failure makes the method
            // return false.
            if (!_com.MsgSndRcv(cmdSve))
            {
                return false;
            }

            // --- SN ---
            string e2pr_sn = numSn1.Value.ToString("0000") + numSn2.Value.ToString("000000");
            // For example, year 2024 and number 17 give "2024000017", exactly the ten bytes of the
            // serial field.
            string data = e2pr_sn;
            var buff = System.Text.Encoding.ASCII.GetBytes(data);

            if (!E2pr_Save(P0_SNUM_ADDR, P0_SNUM_SIZE, buff))            
            {
                return false;
            }

            // --- Data ---
            data = DateTime.Now.ToString("dd/MM/yyyy");
            // The date comes from the PC clock at save time. In this format string the slash
            // stands for the current culture's date separator.
            buff = System.Text.Encoding.ASCII.GetBytes(data);
            if (!E2pr_Save(P0_DATA_ADDR, P0_DATA_SIZE, buff))
            {
                return false;
            }

            // --- Wifi SSID ---
            data = "AriesAP-" + e2pr_sn;
            // For serial 2024000017 the SSID is "AriesAP-2024000017", which is 18 bytes padded to
            // the 32-byte field.
            buff = System.Text.Encoding.ASCII.GetBytes(data);
            if (!E2pr_Save(P1_SSID_ADDR, P1_SSID_SIZE, buff))
            {
                return false;
            }

            // --- Wifi PASSWORD ---
            // Each unit gets its own random password of P1_PSWD_SIZE characters, taken from 32
            // letters and digits that cannot be mistaken for one another.
            const string CARATTERI = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            // Each random byte picks a character by modulo 32. Since 256 is a multiple of 32,
            // every character is equally likely.
            buff = new byte[P1_PSWD_SIZE];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(buff);
            for (int n = 0; n < buff.Length; n++)
                buff[n] = (byte)CARATTERI[buff[n] % CARATTERI.Length];
            // The password field is written as P1_PSWD_SIZE + 6 = 16 bytes, the same length
            // ReadParams reads back. The 10 characters are zero-padded to 16.
            if (!E2pr_Save(P1_PSWD_ADDR, P1_PSWD_SIZE + 6, buff))
            {
                return false;
            }



            // Altri
            int x = 0;


            // --- Parametri batteria ---
            int d32 = 0;
            // i is the write cursor into the block and reaches 20 after the last value.
            int i = 0;


            // Block layout, 20 bytes, little-endian: three 32-bit thresholds (12 bytes), then four
            // 16-bit values (8 bytes). ReadParams decodes it in the same order, so the two methods
            // must change together.
            buff = new byte[20];
            // Volts are stored in units of 1/10000 V. For example, 13.2 V becomes 132000
            // (0x000203A0), written as A0 03 02 00.
            d32 = (Int32)(num1.Value * 10000);
            buff[i++] = (byte)d32;
            buff[i++] = (byte)(d32 >> 8);
            buff[i++] = (byte)(d32 >> 16);
            buff[i++] = (byte)(d32 >> 24);

            d32 = (Int32)(num2.Value * 10000);
            buff[i++] = (byte)d32;
            buff[i++] = (byte)(d32 >> 8);
            buff[i++] = (byte)(d32 >> 16);
            buff[i++] = (byte)(d32 >> 24);

            d32 = (Int32)(num3.Value * 10000);
            buff[i++] = (byte)d32;
            buff[i++] = (byte)(d32 >> 8);
            buff[i++] = (byte)(d32 >> 16);
            buff[i++] = (byte)(d32 >> 24);

            // Only the low 16 bits are kept. For example, 15.0 becomes 150, written as 96 00.
            d32 = (Int32)(num4.Value * 10);
            buff[i++] = (byte)d32;
            buff[i++] = (byte)(d32 >> 8);

            // num5 to num7 are stored as whole numbers, and any fraction is dropped by the cast.
            x = (int)num5.Value;
            // For example, 20 becomes 14 00.
            buff[i++] = (byte)x;
            buff[i++] = (byte)(x >> 8);
            x = (int)num6.Value;
            buff[i++] = (byte)x;
            buff[i++] = (byte)(x >> 8);
            x = (int)num7.Value;
            buff[i++] = (byte)x;
            buff[i++] = (byte)(x >> 8);

            // Ok
            if (!E2pr_Save(P1_SSID_SIZE, 20, buff))
            {
                return false;
            }


            // Every field and the battery block were accepted by the device in order.
            return true;
        }

        //------------------------------------------------------------------
        // Lettura parametri di fabbrica dall'apparato
        //------------------------------------------------------------------
        private bool ReadParams()
        {
            // Fields are reset to "???" and shown first, so a read that fails partway never leaves
            // the previous device's values on screen.
            InitParams();
            // Showing before any device call also clears the labels of a device swapped on the
            // bench.
            ShowParams();

            var cmdSve = new xCmd_Sevice_Enter()
            {
                Mode = WorkingMode.Edit_Param
            };

            // Same edit-mode entry as SaveParams. The memory reads run only if it succeeds.
            if (!_com.MsgSndRcv(cmdSve))
            {
                return false;
            }

            // Versione SW
            var cmdGI = new xCmd_Get_Sys_Info();
            if (!_com.MsgSndRcv(cmdGI))
            {
                return false;
            }
            // The version strings are kept in fields because btnSave_Click writes them into the
            // programming log.
            _e2pr_boot = cmdGI.BootloaderVersion;
            // Stored before the memory reads, so the version strings survive even if a later read
            // fails.
            _e2pr_appl = cmdGI.FirmwareVersion;

            // Numero di serie
            byte[] buff;
            // From here on buff is reused for each field and replaced by every successful read.
            if (!E2pr_Read(P0_SNUM_ADDR, P0_SNUM_SIZE, out buff))
            {
                return false;
            }
            // Every byte of the field is decoded, so zero padding ends up inside the string as NUL
            // characters.
            _e2pr_sn = System.Text.Encoding.ASCII.GetString(buff, 0, P0_SNUM_SIZE);


            // Data
            if (!E2pr_Read(P0_DATA_ADDR, P0_DATA_SIZE, out buff))
            {
                return false;
            }
            // A date written by SaveParams decodes back as the same ten characters.
            _e2pr_data = System.Text.Encoding.ASCII.GetString(buff, 0, P0_DATA_SIZE);


            // SSID
            if (!E2pr_Read(P1_SSID_ADDR, P1_SSID_SIZE, out buff))
            {
                return false;
            }
            // The 32-byte field keeps its trailing zero padding as NUL characters in the string.
            _e2pr_ssid = System.Text.Encoding.ASCII.GetString(buff, 0, P1_SSID_SIZE);


            // PSWD
            if (!E2pr_Read(P1_PSWD_ADDR, P1_PSWD_SIZE + 6, out buff))
            {
                return false;
            }
            // 16 bytes are read, matching the length written by SaveParams.
            _e2pr_pswd = System.Text.Encoding.ASCII.GetString(buff, 0, P1_PSWD_SIZE + 6);

            // Altri
            int x = 0;


            // --- Parametri batteria ---
            if (!E2pr_Read(P1_SSID_SIZE, 20, out buff))
            {
                return false;
            }
            // x is the read cursor. It walks all 20 bytes in the order SaveParams wrote them.
            x = 0;
            _e2pr_bat1 = 0;
            // Bytes are reassembled low byte first, mirroring SaveParams. A fourth byte of 0x80 or
            // more makes the value negative.
            _e2pr_bat1 |= buff[x++];
            _e2pr_bat1 |= buff[x++] << 8;
            _e2pr_bat1 |= buff[x++] << 16;
            _e2pr_bat1 |= buff[x++] << 24;

            _e2pr_bat2 = 0;
            _e2pr_bat2 |= buff[x++];
            _e2pr_bat2 |= buff[x++] << 8;
            _e2pr_bat2 |= buff[x++] << 16;
            _e2pr_bat2 |= buff[x++] << 24;

            _e2pr_bat3 = 0;
            _e2pr_bat3 |= buff[x++];
            _e2pr_bat3 |= buff[x++] << 8;
            _e2pr_bat3 |= buff[x++] << 16;
            _e2pr_bat3 |= buff[x++] << 24;

            // The 16-bit fields are not sign-extended, so they always decode to 0..65535.
            _e2pr_bat4 = 0;
            // For example, bytes 96 00 give 150, which ShowParams displays as 15.0.
            _e2pr_bat4 |= buff[x++];
            _e2pr_bat4 |= buff[x++] << 8;

            _e2pr_bat5 = 0;
            _e2pr_bat5 |= buff[x++];
            _e2pr_bat5 |= buff[x++] << 8;

            _e2pr_bat6 = 0;
            _e2pr_bat6 |= buff[x++];
            _e2pr_bat6 |= buff[x++] << 8;

            _e2pr_bat7 = 0;
            _e2pr_bat7 |= buff[x++];
            _e2pr_bat7 |= buff[x++] << 8;



            // All fields now hold device values, ready for ShowParams.
            return true;
        }


        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer components, then the resources of the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column layout with four rows: the serial fields and buttons on top, the
        /// status label, a two-column grid of six captions with their values, and the battery panel
        /// at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormBattezzaVendi));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel8 = new Panel();
            this.chkNuovo = new CheckBox();
            this.numSn1 = new NumericUpDown();
            this.numSn2 = new NumericUpDown();
            this.btnRead = new Button();
            this.btnUpld = new Button();
            this.btnProgCLIENTE = new Button();
            this.btnProgUHF = new Button();
            this.btnProgVHF = new Button();
            this.btnSave = new Button();
            this.label22 = new Label();
            this.label15 = new Label();
            this.label8 = new Label();
            this.txtNote = new TextBox();
            this.panel1 = new Panel();
            this.label24 = new Label();
            this.label23 = new Label();
            this.label14 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.num7 = new NumericUpDown();
            this.num6 = new NumericUpDown();
            this.num5 = new NumericUpDown();
            this.num4 = new NumericUpDown();
            this.num3 = new NumericUpDown();
            this.num2 = new NumericUpDown();
            this.num1 = new NumericUpDown();
            this.lblBat7 = new Label();
            this.lblBat6 = new Label();
            this.lblBat5 = new Label();
            this.lblBat4 = new Label();
            this.lblBat3 = new Label();
            this.lblBat2 = new Label();
            this.lblBat1 = new Label();
            this.lblInfo = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.lblSN = new Label();
            this.label21 = new Label();
            this.lblDP = new Label();
            this.lblVB = new Label();
            this.lblVF = new Label();
            this.lblWS = new Label();
            this.lblWP = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.numSn1)).BeginInit();
            ((ISupportInitialize)(this.numSn2)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.num7)).BeginInit();
            ((ISupportInitialize)(this.num6)).BeginInit();
            ((ISupportInitialize)(this.num5)).BeginInit();
            ((ISupportInitialize)(this.num4)).BeginInit();
            ((ISupportInitialize)(this.num3)).BeginInit();
            ((ISupportInitialize)(this.num2)).BeginInit();
            ((ISupportInitialize)(this.num1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 619F));
            this.tableLayoutPanel1.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblInfo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 223F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 181F));
            this.tableLayoutPanel1.Size = new Size(830, 545);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.chkNuovo);
            this.panel8.Controls.Add(this.numSn1);
            this.panel8.Controls.Add(this.numSn2);
            this.panel8.Controls.Add(this.btnRead);
            this.panel8.Controls.Add(this.btnUpld);
            this.panel8.Controls.Add(this.btnProgCLIENTE);
            this.panel8.Controls.Add(this.btnProgUHF);
            this.panel8.Controls.Add(this.btnProgVHF);
            this.panel8.Controls.Add(this.btnSave);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.label15);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.txtNote);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(824, 104);
            this.panel8.TabIndex = 25;
            // 
            // chkNuovo
            // 
            this.chkNuovo.Anchor = AnchorStyles.None;
            this.chkNuovo.AutoSize = true;
            this.chkNuovo.Location = new Point(15, 65);
            this.chkNuovo.Name = "chkNuovo";
            this.chkNuovo.Size = new Size(133, 20);
            this.chkNuovo.TabIndex = 25;
            this.chkNuovo.Text = "Nuovo Apparato";
            this.chkNuovo.UseVisualStyleBackColor = true;
            // 
            // numSn1
            // 
            this.numSn1.Anchor = AnchorStyles.None;
            this.numSn1.BackColor = SystemColors.ControlLightLight;
            this.numSn1.BorderStyle = BorderStyle.FixedSingle;
            this.numSn1.Font = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numSn1.ForeColor = Color.Blue;
            this.numSn1.Location = new Point(45, 14);
            this.numSn1.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            this.numSn1.Minimum = new decimal(new int[] { 2022, 0, 0, 0 });
            this.numSn1.Name = "numSn1";
            this.numSn1.Size = new Size(113, 31);
            this.numSn1.TabIndex = 13;
            this.numSn1.TextAlign = HorizontalAlignment.Center;
            this.numSn1.Value = new decimal(new int[] { 2022, 0, 0, 0 });
            // 
            // numSn2
            // 
            this.numSn2.Anchor = AnchorStyles.None;
            this.numSn2.BackColor = SystemColors.ControlLightLight;
            this.numSn2.BorderStyle = BorderStyle.FixedSingle;
            this.numSn2.Font = new Font("Verdana", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.numSn2.ForeColor = Color.Blue;
            this.numSn2.Location = new Point(186, 14);
            this.numSn2.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numSn2.Name = "numSn2";
            this.numSn2.Size = new Size(113, 31);
            this.numSn2.TabIndex = 13;
            this.numSn2.TextAlign = HorizontalAlignment.Center;
            // 
            // btnRead
            // 
            this.btnRead.Anchor = AnchorStyles.None;
            this.btnRead.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Image = ((Image)(resources.GetObject("btnRead.Image")));
            this.btnRead.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRead.Location = new Point(428, 9);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new Size(112, 40);
            this.btnRead.TabIndex = 19;
            this.btnRead.Text = "Leggi\r\nApparato";
            this.btnRead.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRead.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRead.UseVisualStyleBackColor = true;
            // 
            // btnUpld
            // 
            this.btnUpld.Anchor = AnchorStyles.None;
            this.btnUpld.BackColor = Color.CornflowerBlue;
            this.btnUpld.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnUpld.Image = ((Image)(resources.GetObject("btnUpld.Image")));
            this.btnUpld.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUpld.Location = new Point(708, 55);
            this.btnUpld.Name = "btnUpld";
            this.btnUpld.Size = new Size(112, 40);
            this.btnUpld.TabIndex = 19;
            this.btnUpld.Text = "Aggiorna Firmware";
            this.btnUpld.TextAlign = ContentAlignment.MiddleLeft;
            this.btnUpld.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnUpld.UseVisualStyleBackColor = false;
            // 
            // btnProgCLIENTE
            // 
            this.btnProgCLIENTE.Anchor = AnchorStyles.None;
            this.btnProgCLIENTE.BackColor = Color.NavajoWhite;
            this.btnProgCLIENTE.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnProgCLIENTE.Image = ((Image)(resources.GetObject("btnProgCLIENTE.Image")));
            this.btnProgCLIENTE.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnProgCLIENTE.Location = new Point(592, 55);
            this.btnProgCLIENTE.Name = "btnProgCLIENTE";
            this.btnProgCLIENTE.Size = new Size(112, 40);
            this.btnProgCLIENTE.TabIndex = 19;
            this.btnProgCLIENTE.Text = "Finale Cliente";
            this.btnProgCLIENTE.TextAlign = ContentAlignment.MiddleLeft;
            this.btnProgCLIENTE.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnProgCLIENTE.UseVisualStyleBackColor = false;
            // 
            // btnProgUHF
            // 
            this.btnProgUHF.Anchor = AnchorStyles.None;
            this.btnProgUHF.BackColor = Color.NavajoWhite;
            this.btnProgUHF.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnProgUHF.Image = ((Image)(resources.GetObject("btnProgUHF.Image")));
            this.btnProgUHF.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnProgUHF.Location = new Point(708, 10);
            this.btnProgUHF.Name = "btnProgUHF";
            this.btnProgUHF.Size = new Size(112, 40);
            this.btnProgUHF.TabIndex = 19;
            this.btnProgUHF.Text = "Finale UHF";
            this.btnProgUHF.TextAlign = ContentAlignment.MiddleLeft;
            this.btnProgUHF.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnProgUHF.UseVisualStyleBackColor = false;
            // 
            // btnProgVHF
            // 
            this.btnProgVHF.Anchor = AnchorStyles.None;
            this.btnProgVHF.BackColor = Color.NavajoWhite;
            this.btnProgVHF.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnProgVHF.Image = ((Image)(resources.GetObject("btnProgVHF.Image")));
            this.btnProgVHF.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnProgVHF.Location = new Point(592, 9);
            this.btnProgVHF.Name = "btnProgVHF";
            this.btnProgVHF.Size = new Size(112, 40);
            this.btnProgVHF.TabIndex = 19;
            this.btnProgVHF.Text = "Finale VHF";
            this.btnProgVHF.TextAlign = ContentAlignment.MiddleLeft;
            this.btnProgVHF.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnProgVHF.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.None;
            this.btnSave.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(309, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(112, 40);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Battezza\r\nApparato";
            this.btnSave.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Anchor = AnchorStyles.None;
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new Point(9, 23);
            this.label22.Name = "label22";
            this.label22.Size = new Size(36, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Anno";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(165, 23);
            this.label15.Name = "label15";
            this.label15.Size = new Size(21, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "N°";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.None;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(165, 69);
            this.label8.Name = "label8";
            this.label8.Size = new Size(33, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Note";
            // 
            // txtNote
            // 
            this.txtNote.Anchor = AnchorStyles.None;
            this.txtNote.BackColor = Color.Khaki;
            this.txtNote.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Location = new Point(204, 64);
            this.txtNote.MaxLength = 20;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(336, 23);
            this.txtNote.TabIndex = 22;
            this.txtNote.TextAlign = HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.num7);
            this.panel1.Controls.Add(this.num6);
            this.panel1.Controls.Add(this.num5);
            this.panel1.Controls.Add(this.num4);
            this.panel1.Controls.Add(this.num3);
            this.panel1.Controls.Add(this.num2);
            this.panel1.Controls.Add(this.num1);
            this.panel1.Controls.Add(this.lblBat7);
            this.panel1.Controls.Add(this.lblBat6);
            this.panel1.Controls.Add(this.lblBat5);
            this.panel1.Controls.Add(this.lblBat4);
            this.panel1.Controls.Add(this.lblBat3);
            this.panel1.Controls.Add(this.lblBat2);
            this.panel1.Controls.Add(this.lblBat1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 367);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(824, 175);
            this.panel1.TabIndex = 27;
            // 
            // label24
            // 
            this.label24.Anchor = AnchorStyles.None;
            this.label24.AutoSize = true;
            this.label24.Cursor = Cursors.Hand;
            this.label24.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(670, 136);
            this.label24.Name = "label24";
            this.label24.Size = new Size(19, 13);
            this.label24.TabIndex = 42;
            this.label24.Text = "%";
            // 
            // label23
            // 
            this.label23.Anchor = AnchorStyles.None;
            this.label23.AutoSize = true;
            this.label23.Cursor = Cursors.Hand;
            this.label23.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(670, 99);
            this.label23.Name = "label23";
            this.label23.Size = new Size(21, 13);
            this.label23.TabIndex = 41;
            this.label23.Text = "Hz";
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.None;
            this.label14.AutoSize = true;
            this.label14.Cursor = Cursors.Hand;
            this.label14.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(670, 62);
            this.label14.Name = "label14";
            this.label14.Size = new Size(37, 13);
            this.label14.TabIndex = 40;
            this.label14.Text = "msec";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Cursor = Cursors.Hand;
            this.label12.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(670, 25);
            this.label12.Name = "label12";
            this.label12.Size = new Size(26, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "mV";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Cursor = Cursors.Hand;
            this.label10.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(359, 99);
            this.label10.Name = "label10";
            this.label10.Size = new Size(15, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "V";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Cursor = Cursors.Hand;
            this.label7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(359, 62);
            this.label7.Name = "label7";
            this.label7.Size = new Size(15, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "V";
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Cursor = Cursors.Hand;
            this.label6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(359, 25);
            this.label6.Name = "label6";
            this.label6.Size = new Size(15, 13);
            this.label6.TabIndex = 38;
            this.label6.Text = "V";
            // 
            // num7
            // 
            this.num7.Anchor = AnchorStyles.None;
            this.num7.Cursor = Cursors.Hand;
            this.num7.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num7.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.num7.Location = new Point(596, 131);
            this.num7.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num7.Name = "num7";
            this.num7.Size = new Size(72, 22);
            this.num7.TabIndex = 37;
            this.num7.TextAlign = HorizontalAlignment.Center;
            this.num7.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // num6
            // 
            this.num6.Anchor = AnchorStyles.None;
            this.num6.Cursor = Cursors.Hand;
            this.num6.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num6.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.num6.Location = new Point(596, 94);
            this.num6.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num6.Name = "num6";
            this.num6.Size = new Size(72, 22);
            this.num6.TabIndex = 36;
            this.num6.TextAlign = HorizontalAlignment.Center;
            this.num6.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // num5
            // 
            this.num5.Anchor = AnchorStyles.None;
            this.num5.Cursor = Cursors.Hand;
            this.num5.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num5.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.num5.Location = new Point(596, 57);
            this.num5.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num5.Name = "num5";
            this.num5.Size = new Size(72, 22);
            this.num5.TabIndex = 35;
            this.num5.TextAlign = HorizontalAlignment.Center;
            this.num5.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // num4
            // 
            this.num4.Anchor = AnchorStyles.None;
            this.num4.Cursor = Cursors.Hand;
            this.num4.DecimalPlaces = 1;
            this.num4.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.num4.Location = new Point(596, 20);
            this.num4.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num4.Name = "num4";
            this.num4.Size = new Size(72, 22);
            this.num4.TabIndex = 34;
            this.num4.TextAlign = HorizontalAlignment.Center;
            this.num4.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // num3
            // 
            this.num3.Anchor = AnchorStyles.None;
            this.num3.Cursor = Cursors.Hand;
            this.num3.DecimalPlaces = 1;
            this.num3.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.num3.Location = new Point(284, 94);
            this.num3.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num3.Name = "num3";
            this.num3.Size = new Size(72, 22);
            this.num3.TabIndex = 33;
            this.num3.TextAlign = HorizontalAlignment.Center;
            this.num3.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // num2
            // 
            this.num2.Anchor = AnchorStyles.None;
            this.num2.Cursor = Cursors.Hand;
            this.num2.DecimalPlaces = 1;
            this.num2.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.num2.Location = new Point(284, 57);
            this.num2.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num2.Name = "num2";
            this.num2.Size = new Size(72, 22);
            this.num2.TabIndex = 32;
            this.num2.TextAlign = HorizontalAlignment.Center;
            this.num2.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // num1
            // 
            this.num1.Anchor = AnchorStyles.None;
            this.num1.Cursor = Cursors.Hand;
            this.num1.DecimalPlaces = 1;
            this.num1.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.num1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.num1.Location = new Point(284, 20);
            this.num1.Maximum = new decimal(new int[] { 138, 0, 0, 65536 });
            this.num1.Name = "num1";
            this.num1.Size = new Size(72, 22);
            this.num1.TabIndex = 31;
            this.num1.TextAlign = HorizontalAlignment.Center;
            this.num1.Value = new decimal(new int[] { 138, 0, 0, 65536 });
            // 
            // lblBat7
            // 
            this.lblBat7.Anchor = AnchorStyles.None;
            this.lblBat7.AutoSize = true;
            this.lblBat7.Cursor = Cursors.Hand;
            this.lblBat7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat7.Location = new Point(396, 136);
            this.lblBat7.Name = "lblBat7";
            this.lblBat7.Size = new Size(179, 13);
            this.lblBat7.TabIndex = 30;
            this.lblBat7.Text = "Duty Cycle Impulsi di Ricarica";
            // 
            // lblBat6
            // 
            this.lblBat6.Anchor = AnchorStyles.None;
            this.lblBat6.AutoSize = true;
            this.lblBat6.Cursor = Cursors.Hand;
            this.lblBat6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat6.Location = new Point(396, 99);
            this.lblBat6.Name = "lblBat6";
            this.lblBat6.Size = new Size(175, 13);
            this.lblBat6.TabIndex = 29;
            this.lblBat6.Text = "Frequenza Impulsi di Ricarica";
            // 
            // lblBat5
            // 
            this.lblBat5.Anchor = AnchorStyles.None;
            this.lblBat5.AutoSize = true;
            this.lblBat5.Cursor = Cursors.Hand;
            this.lblBat5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat5.Location = new Point(396, 62);
            this.lblBat5.Name = "lblBat5";
            this.lblBat5.Size = new Size(127, 13);
            this.lblBat5.TabIndex = 28;
            this.lblBat5.Text = "Durata Carico Fittizio";
            // 
            // lblBat4
            // 
            this.lblBat4.Anchor = AnchorStyles.None;
            this.lblBat4.AutoSize = true;
            this.lblBat4.Cursor = Cursors.Hand;
            this.lblBat4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat4.Location = new Point(396, 25);
            this.lblBat4.Name = "lblBat4";
            this.lblBat4.Size = new Size(203, 13);
            this.lblBat4.TabIndex = 27;
            this.lblBat4.Text = "Fattore di Calibrazione - 1 peso = ";
            // 
            // lblBat3
            // 
            this.lblBat3.Anchor = AnchorStyles.None;
            this.lblBat3.AutoSize = true;
            this.lblBat3.Cursor = Cursors.Hand;
            this.lblBat3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat3.Location = new Point(118, 99);
            this.lblBat3.Name = "lblBat3";
            this.lblBat3.Size = new Size(127, 13);
            this.lblBat3.TabIndex = 26;
            this.lblBat3.Text = "Soglia Batteria Morta";
            // 
            // lblBat2
            // 
            this.lblBat2.Anchor = AnchorStyles.None;
            this.lblBat2.AutoSize = true;
            this.lblBat2.Cursor = Cursors.Hand;
            this.lblBat2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat2.Location = new Point(118, 62);
            this.lblBat2.Name = "lblBat2";
            this.lblBat2.Size = new Size(166, 13);
            this.lblBat2.TabIndex = 24;
            this.lblBat2.Text = "Insorgenza Batteria Scarica";
            // 
            // lblBat1
            // 
            this.lblBat1.Anchor = AnchorStyles.None;
            this.lblBat1.AutoSize = true;
            this.lblBat1.Cursor = Cursors.Hand;
            this.lblBat1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBat1.Location = new Point(118, 25);
            this.lblBat1.Name = "lblBat1";
            this.lblBat1.Size = new Size(155, 13);
            this.lblBat1.TabIndex = 25;
            this.lblBat1.Text = "Ripristino Batteria Scarica";
            // 
            // lblInfo
            // 
            this.lblInfo.BorderStyle = BorderStyle.FixedSingle;
            this.lblInfo.Dock = DockStyle.Fill;
            this.lblInfo.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new Point(3, 110);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(824, 31);
            this.lblInfo.TabIndex = 14;
            this.lblInfo.Text = "Label di Info";
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label17, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label19, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label20, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblSN, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label21, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblDP, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblVB, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblVF, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblWS, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblWP, 1, 5);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 144);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
            this.tableLayoutPanel3.Size = new Size(824, 217);
            this.tableLayoutPanel3.TabIndex = 26;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = DockStyle.Fill;
            this.label16.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(406, 36);
            this.label16.TabIndex = 23;
            this.label16.Text = "N° Seriale";
            this.label16.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = DockStyle.Fill;
            this.label17.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(415, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(406, 36);
            this.label17.TabIndex = 23;
            this.label17.Text = "Data Produzione";
            this.label17.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = DockStyle.Fill;
            this.label18.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(3, 72);
            this.label18.Name = "label18";
            this.label18.Size = new Size(406, 36);
            this.label18.TabIndex = 23;
            this.label18.Text = "Versione Bootloader";
            this.label18.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = DockStyle.Fill;
            this.label19.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(415, 72);
            this.label19.Name = "label19";
            this.label19.Size = new Size(406, 36);
            this.label19.TabIndex = 23;
            this.label19.Text = "Versione Firmware";
            this.label19.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = DockStyle.Fill;
            this.label20.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(3, 144);
            this.label20.Name = "label20";
            this.label20.Size = new Size(406, 36);
            this.label20.TabIndex = 23;
            this.label20.Text = "Wifi SSID";
            this.label20.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Dock = DockStyle.Fill;
            this.lblSN.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSN.Location = new Point(3, 36);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new Size(406, 36);
            this.lblSN.TabIndex = 23;
            this.lblSN.Text = "QQQQQQQQQQQQQQQQQQ";
            this.lblSN.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = DockStyle.Fill;
            this.label21.Font = new Font("Verdana", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(415, 144);
            this.label21.Name = "label21";
            this.label21.Size = new Size(406, 36);
            this.label21.TabIndex = 23;
            this.label21.Text = "Wifi Password";
            this.label21.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lblDP
            // 
            this.lblDP.AutoSize = true;
            this.lblDP.Dock = DockStyle.Fill;
            this.lblDP.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDP.Location = new Point(415, 36);
            this.lblDP.Name = "lblDP";
            this.lblDP.Size = new Size(406, 36);
            this.lblDP.TabIndex = 23;
            this.lblDP.Text = "QQQQQQQQQQQQQQQQQQ";
            this.lblDP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVB
            // 
            this.lblVB.AutoSize = true;
            this.lblVB.Dock = DockStyle.Fill;
            this.lblVB.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVB.Location = new Point(3, 108);
            this.lblVB.Name = "lblVB";
            this.lblVB.Size = new Size(406, 36);
            this.lblVB.TabIndex = 23;
            this.lblVB.Text = "QQQQQQQQQQQQQQQQQQ";
            this.lblVB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVF
            // 
            this.lblVF.AutoSize = true;
            this.lblVF.Dock = DockStyle.Fill;
            this.lblVF.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVF.Location = new Point(415, 108);
            this.lblVF.Name = "lblVF";
            this.lblVF.Size = new Size(406, 36);
            this.lblVF.TabIndex = 23;
            this.lblVF.Text = "QQQQQQQQQQQQQQQQQQ";
            this.lblVF.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblWS
            // 
            this.lblWS.AutoSize = true;
            this.lblWS.Dock = DockStyle.Fill;
            this.lblWS.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWS.Location = new Point(3, 180);
            this.lblWS.Name = "lblWS";
            this.lblWS.Size = new Size(406, 37);
            this.lblWS.TabIndex = 23;
            this.lblWS.Text = "QQQQQQQQQQQQQQQQQQ";
            this.lblWS.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblWP
            // 
            this.lblWP.AutoSize = true;
            this.lblWP.Dock = DockStyle.Fill;
            this.lblWP.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWP.Location = new Point(415, 180);
            this.lblWP.Name = "lblWP";
            this.lblWP.Size = new Size(406, 37);
            this.lblWP.TabIndex = 23;
            this.lblWP.Text = "QQQQQQQQQQQQQQQQQQ";
            this.lblWP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormBattezzaVendi
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(830, 545);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "FormBattezzaVendi";
            this.Text = "FormBattezzaVendi";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((ISupportInitialize)(this.numSn1)).EndInit();
            ((ISupportInitialize)(this.numSn2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.num7)).EndInit();
            ((ISupportInitialize)(this.num6)).EndInit();
            ((ISupportInitialize)(this.num5)).EndInit();
            ((ISupportInitialize)(this.num4)).EndInit();
            ((ISupportInitialize)(this.num3)).EndInit();
            ((ISupportInitialize)(this.num2)).EndInit();
            ((ISupportInitialize)(this.num1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
