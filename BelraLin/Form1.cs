/*
 * Builds the main window and routes its actions. One IxroMex (_dba) and one IpUdp (_com) are
 * shared by every tab row and by every dialog the buttons open. Each tab page keeps its row
 * controls in Tag. On every page change the rows of the page being left get OnLeave before the
 * rows of the new page get OnEnter, and _page remembers which page was entered. Buttons that write
 * the model out call LeavePage first, and those that load parameters into the model call
 * ReLoadRows afterwards. Device work runs inside FormProgress or FormBattezzaVendi dialogs.
 */
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using BelraLin.Lib.IpUdp;
using BelraLin.Lib.IxroMex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BelraLin
{
    public class Form1 : Form
    {
        IxroMex         _dba;
        IpUdp           _com;
        /// <summary>
        /// Page whose rows last got OnEnter. It is null until Shown, and Rows(null) yields nothing,
        /// so a LeavePage before then does nothing.
        /// </summary>
        TabPage         _page;

        #region CONTROLLI

        private TextBox txtIp;
        private TextBox txtPort;
        private Button btnConnetti;
        private Label lblStato;
        private TabControl tabControl1;
        private TabPage pageEventi;
        private ListBox lstEventi;
        private FlowLayoutPanel panelComandi;
        private ComboBox cboEventi;

        #endregion

        //------------------------------------------------------------------
        // Costruttore 
        //------------------------------------------------------------------
        public Form1()
        {
            // Must run first, because AddPage and the event hookups below use tabControl1 and
            // pageEventi, which it creates.
            InitializeComponent();

            _dba = new IxroMex();
            // Reading Handle creates the window handle now, before the form is shown, if it does
            // not exist yet.
            _com = new IpUdp(Handle);

            var outputs = new List<Control>();
            // Eight output rows with indices 0..7 and sixteen sensor rows with indices 0..15, all
            // on the same _dba.
            for (int i = 0; i < 8; i++)
                outputs.Add(new UCtrl_Outputs(_dba, i));
            var sensors = new List<Control>();
            for (int i = 0; i < 16; i++)
                sensors.Add(new UCtrl_Sensors(_dba, i));

            // Pages appear in the order they are added. The Eventi page goes last and has no Tag,
            // so page changes to or from it call no row methods.
            AddPage("Test Live", new CTab_TestLive(_dba, _com, "Test Live"));
            AddPage("Uscite", outputs.ToArray());
            AddPage("Wireless", sensors.ToArray());
            tabControl1.TabPages.Add(pageEventi);

            // EnterPage runs once at Shown so the rows of the first visible page get OnEnter;
            // after that every index change pairs LeavePage with EnterPage.
            Shown += Form1_Shown;
            FormClosed += (s, e) => _com.Close();
            tabControl1.SelectedIndexChanged += TabControl1_SelectedIndexChanged;
        }

        //------------------------------------------------------------------
        // Pagina con una riga per ogni ITab, ognuna col suo TabName
        //------------------------------------------------------------------
        private void AddPage(string text, params Control[] rows)
        {
            var page = new TabPage(text) { AutoScroll = true };
            // A single row fills the page without a label. Several rows go into a two-column
            // table, label then row, so each row gets its own line. Every control passed here must
            // implement ITab, since both the label text and Rows cast to it.
            if (rows.Length == 1)
            {
                rows[0].Dock = DockStyle.Fill;
                page.Controls.Add(rows[0]);
            }
            else
            {
                var table = new TableLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
                foreach (Control row in rows)
                {
                    table.Controls.Add(new Label() { Text = ((ITab)row).TabName, AutoSize = true, Anchor = AnchorStyles.Left });
                    table.Controls.Add(row);
                }
                page.Controls.Add(table);
            }
            // The array stored here is what Rows reads back; pages added without AddPage have no
            // Tag.
            page.Tag = rows;
            tabControl1.TabPages.Add(page);
        }

        private IEnumerable<ITab> Rows(TabPage page)
        {
            if (page != null && page.Tag != null)
                foreach (Control row in (Control[])page.Tag)
                    yield return (ITab)row;
        }

        //------------------------------------------------------------------
        // Cambio pagina: OnLeave della pagina lasciata, OnEnter della nuova
        //------------------------------------------------------------------
        private void Form1_Shown(object sender, EventArgs e)
        {
            EnterPage();
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LeavePage must come first, while _page still holds the page being left; EnterPage
            // then overwrites it with the new selection.
            LeavePage();
            EnterPage();
        }

        private void LeavePage()
        {
            foreach (ITab tab in Rows(_page))
                tab.OnLeave();
        }

        private void EnterPage()
        {
            _page = tabControl1.SelectedTab;
            foreach (ITab tab in Rows(_page))
                tab.OnEnter();
            // The command bar is enabled from Conf_Enable each time a page is entered, not when
            // that flag changes.
            panelComandi.Enabled = _dba.Conf_Enable;
        }

        private void ReLoadRows()
        {
            foreach (ITab tab in Rows(_page))
                tab.ReLoad(_dba);
        }

        //------------------------------------------------------------------
        // Connessione
        //------------------------------------------------------------------
        private void BtnConnetti_Click(object sender, EventArgs e)
        {
            // The old connection is closed before the address and port text are opened; the label
            // then shows the result of IsOpen.
            _com.Close();
            _com.Open(txtIp.Text, txtPort.Text);
            lblStato.Text = _com.IsOpen() ? "Connesso" : "Non connesso";
        }

        //------------------------------------------------------------------
        // File di configurazione
        //------------------------------------------------------------------
        private string CartellaConfigurazioni()
        {
            // The folder is the user's documents folder plus three resource-named subfolders.
            // CreateDirectory creates any missing level and does nothing when all of them exist.
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir = Path.Combine(dir, Lib.Common.Properties.Resources.DirTorvaDor);
            dir = Path.Combine(dir, Lib.Common.Properties.Resources.DirTarget);
            dir = Path.Combine(dir, Lib.Common.Properties.Resources.DirConfigurazioni);
            Directory.CreateDirectory(dir);
            return dir;
        }

        private void BtnApri_Click(object sender, EventArgs e)
        {
            using var dlg = new OpenFileDialog() { InitialDirectory = CartellaConfigurazioni(), Filter = "Configurazione (*.cfg)|*.cfg" };
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // A null result means the file could not be loaded. Only Params is copied from the
            // loaded database into _dba, and only the rows of the current page get ReLoad.
            IDatabase dba = _dba.LoadFile(dlg.FileName);
            if (dba == null)
            {
                MessageBox.Show(this, "File di configurazione corrotto", "Errore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _dba.Params = dba.Params;
            ReLoadRows();
        }

        private void BtnSalva_Click(object sender, EventArgs e)
        {
            using var dlg = new SaveFileDialog() { InitialDirectory = CartellaConfigurazioni(), Filter = "Configurazione (*.cfg)|*.cfg", DefaultExt = "cfg" };
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            // The rows on show get their OnLeave before _dba is written, the same order
            // BtnProgrammaParametri_Click keeps before programming.
            LeavePage();
            _dba.SaveFile(_dba, dlg.FileName);
        }

        //------------------------------------------------------------------
        // Parametri ed eventi dell'apparato
        //------------------------------------------------------------------
        private void BtnLeggiParametri_Click(object sender, EventArgs e)
        {
            // Rows reload only when the dialog returns OK.
            using var dlg = new FormProgress(ProgressShow.ReadParams, _dba, _com);
            if (dlg.ShowDialog(this) == DialogResult.OK)
                ReLoadRows();
        }

        private void BtnProgrammaParametri_Click(object sender, EventArgs e)
        {
            LeavePage();
            using var dlg = new FormProgress(ProgressShow.ProgParams, _dba, _com);
            dlg.ShowDialog(this);
        }

        private void BtnLeggiEventi_Click(object sender, EventArgs e)
        {
            // The combo index picks the mode by position: the items 50, 100, 400 and Tutti map to
            // these four in order, so index 2 gives ReadEvents_400. An item added to the combo
            // needs a matching entry here.
            var modi = new ProgressShow[] { ProgressShow.ReadEvents_50, ProgressShow.ReadEvents_100, ProgressShow.ReadEvents_400, ProgressShow.ReadEvents_All };
            using var dlg = new FormProgress(modi[cboEventi.SelectedIndex], _dba, _com);
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            lstEventi.Items.Clear();
            foreach (E2pEvent ev in dlg.AEevents)
            {
                // Codes found in CID show their text and others show their number. Times are
                // converted to local time and shown as day/month/year with a 24-hour clock.
                string code = _dba.CID.ContainsKey(ev.Code) ? _dba.CID[ev.Code] : ev.Code.ToString();
                lstEventi.Items.Add(string.Format("{0:dd/MM/yyyy HH:mm:ss}   {1}   Zona {2}", ev.Time.ToLocalTime(), code, ev.Zone));
            }
            // When Eventi was not already selected, this raises SelectedIndexChanged, so the rows
            // of the page being left get OnLeave.
            tabControl1.SelectedTab = pageEventi;
        }

        private void BtnBattezza_Click(object sender, EventArgs e)
        {
            using var dlg = new FormBattezzaVendi(_dba, _com);
            dlg.ShowDialog(this);
        }

        #region Designer

        private void AddButton(string text, EventHandler click)
        {
            // Buttons appear in the order of the AddButton calls, since panelComandi flows left to
            // right.
            var btn = new Button() { Text = text, AutoSize = true };
            btn.Click += click;
            panelComandi.Controls.Add(btn);
        }

        /// <summary>
        /// tabControl1 is added to Controls first because WinForms docks from the last control
        /// added backward. panelCom takes the top, panelComandi the bottom, and the tabs fill what
        /// remains. cboEventi starts at index 0, so BtnLeggiEventi_Click never indexes with -1.
        /// </summary>
        private void InitializeComponent()
        {
            var panelCom = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            this.txtIp = new TextBox() { Text = "127.0.0.1", Width = 120 };
            this.txtPort = new TextBox() { Text = "10001", Width = 60 };
            this.btnConnetti = new Button() { Text = "Connetti", AutoSize = true };
            this.lblStato = new Label() { Text = "Non connesso", AutoSize = true, Anchor = AnchorStyles.Left };
            this.btnConnetti.Click += BtnConnetti_Click;
            panelCom.Controls.Add(new Label() { Text = "IP", AutoSize = true, Anchor = AnchorStyles.Left });
            panelCom.Controls.Add(this.txtIp);
            panelCom.Controls.Add(new Label() { Text = "Porta", AutoSize = true, Anchor = AnchorStyles.Left });
            panelCom.Controls.Add(this.txtPort);
            panelCom.Controls.Add(this.btnConnetti);
            panelCom.Controls.Add(this.lblStato);

            this.tabControl1 = new TabControl() { Dock = DockStyle.Fill };
            this.lstEventi = new ListBox() { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F) };
            this.pageEventi = new TabPage("Eventi");
            this.pageEventi.Controls.Add(this.lstEventi);

            this.panelComandi = new FlowLayoutPanel() { Dock = DockStyle.Bottom, AutoSize = true };
            AddButton("Apri", BtnApri_Click);
            AddButton("Salva", BtnSalva_Click);
            AddButton("Leggi Parametri", BtnLeggiParametri_Click);
            AddButton("Programma Parametri", BtnProgrammaParametri_Click);
            this.cboEventi = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
            this.cboEventi.Items.AddRange(new object[] { "50", "100", "400", "Tutti" });
            this.cboEventi.SelectedIndex = 0;
            this.panelComandi.Controls.Add(this.cboEventi);
            AddButton("Leggi Eventi", BtnLeggiEventi_Click);
            AddButton("Battezza e Vendi", BtnBattezza_Click);
            AddButton("Logger", (s, e) => _com.Logger());

            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelComandi);
            this.Controls.Add(panelCom);
            this.ClientSize = new Size(900, 650);
            this.Font = new Font("Verdana", 9F);
            this.Text = "BelraLin";
        }

        #endregion
    }
}
