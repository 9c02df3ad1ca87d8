/*
 * Shows and edits one wireless device slot from the shared parameter set as a row with a delete
 * button, the device code, a zone choice and five flag check boxes. OnEnter and ReLoad fill the
 * row from Params through UpDate. OnLeave writes the zone and flags back through ReSave. The
 * delete button clears the slot in Params and redraws the row. A slot whose code is 0 counts as
 * empty, and its whole row is disabled.
 */
using BelraLin.Lib.IxroMex;
using BelraLin.Lib.Common;
using System;
using System.Windows.Forms;

namespace BelraLin
{

	/// <summary>
	/// Summary description for UCtrl_Sensors.
	/// </summary>
	public class UCtrl_Sensors : UserControl, ITab
	{
		private System.ComponentModel.IContainer components = null;

		private IxroMex _dba;
		/// <summary>
		/// Zero-based slot index into the f_6xx arrays; the tab name shows it as _line + 1.
		/// </summary>
		private int _line = -1;
		private bool _ShowName = true;

		public UCtrl_Sensors()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public UCtrl_Sensors(IDatabase dba, int line)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_dba = (IxroMex)dba;
			_line = line;

			Load += UCtrl_Sensors_Load;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void UCtrl_Sensors_Load(object sender, EventArgs e)
		{
			// The zone list has "--" at index 0 for no zone, then "1" to "12" at indexes 1 to 12,
			// which are stored as zone values 0 to 11.
			cboZone.Items.Clear();
			cboZone.Items.Add("--");
			for (int k = 0; k < 12; k++)
			{
				cboZone.Items.Add((k + 1).ToString());
			}
			cboZone.SelectedIndex = 0;

            // Placeholder name; UpDate replaces it with the hex code or "---" once ReInit runs.
            txtName.Text = "Dispositivo " + (_line + 1).ToString();
			btnCanc.Click += btnCanc_Click;
        }

		private void btnCanc_Click(object sender, EventArgs e)
		{
			// Only a registered slot can be deleted, and only after the user confirms with OK.
			if (_dba.Params.f_602_CodiceSensore[_line] != 0)
			{
				if (FlexibleMessageBox.Show("Eliminare pernamentemente il dispositivo ?", "Attenzione",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
					return;

				_dba.Params.f_602_CodiceSensore[_line] = 0;
				_dba.Params.f_603_TipoSensore[_line] = 0;
				_dba.Params.f_619_ModoSensore[_line] = 0;
				// 0xff is the no-zone value, matching index 0 of the zone list.
				_dba.Params.f_620_ZonaSensore[_line] = 0xff;

				UpDate(true);
			}
		}

		private void UpDate(bool autoUpdate)
		{
			this.Enabled = true;
			if (_dba.Params.f_602_CodiceSensore[_line] != 0)
			{
				// The code is shown as eight hex digits, e.g. 0x1A2B becomes "00001A2B", and the
				// box is disabled so it cannot be edited.
				txtName.Text = _dba.Params.f_602_CodiceSensore[_line].ToString("X8");
				txtName.TextAlign = HorizontalAlignment.Center;
				txtName.Enabled = false;

				// e.g. stored zone 3 selects index 4, which reads "4".
				if (_dba.Params.f_620_ZonaSensore[_line] == 0xff)
					cboZone.SelectedIndex = 0;
				else
					cboZone.SelectedIndex = _dba.Params.f_620_ZonaSensore[_line] + 1;

				pSFlag mode = (pSFlag)(_dba.Params.f_619_ModoSensore[_line]);

                checkBox1.Checked = ((mode & pSFlag.TEST) == pSFlag.TEST);
                checkBox2.Checked = ((mode & pSFlag.T1BASSO) == pSFlag.T1BASSO);
                checkBox3.Checked = ((mode & pSFlag.T2BASSO) == pSFlag.T2BASSO);
                checkBox4.Checked = ((mode & pSFlag.IMPULSIVO) == pSFlag.IMPULSIVO);
                // The fifth box is inverted: checked means NOALLARME is clear.
                checkBox5.Checked = !((mode & pSFlag.NOALLARME) == pSFlag.NOALLARME);

                Enabled = true;

                // Row colour tells SensoreIR and Contatto apart; any other type is silver.
                if (_dba.Params.f_603_TipoSensore[_line] == (ushort)pSType.SensoreIR)
                    BackColor = System.Drawing.Color.LightSeaGreen;
                else if (_dba.Params.f_603_TipoSensore[_line] == (ushort)pSType.Contatto)
                    BackColor = System.Drawing.Color.Khaki;
                else
                    BackColor = System.Drawing.Color.Silver;
			}
			else
			{
				txtName.Text = "---";
				txtName.TextAlign = HorizontalAlignment.Center;
				cboZone.SelectedIndex = 0;
				 
				checkBox1.Checked = false;
				checkBox2.Checked = false;
				checkBox3.Checked = false;
				checkBox4.Checked = false;
				checkBox5.Checked = false;

				// An empty slot disables the whole row, so none of its fields can be edited.
				this.Enabled = false;
				this.BackColor = System.Drawing.Color.Silver;
			}
		}

		#region ITab Interface
		public void ShowCode()
		{
			_ShowName = false;
		}
		public void ShowName()
		{
			_ShowName = true;
		}
		public string TabName
		{
			get { return "Wireless " + (_line + 1).ToString(); }
		}
		public void OnComIO(IComIO com)
		{
		}
		public bool OnEnter()
		{
			this.ReInit();
			return true;
		}
		public bool OnLeave()
		{
			this.ReSave();
			return true;
		}
		public bool ReLoad(IDatabase dba)
		{
			this._dba = (IxroMex)dba;
			this.ReInit();
			return true;
		}
		public bool ReInit()
		{
			this.UpDate(false);

			return true;
		}
		public bool ReSave()
		{
			// e.g. index 4 stores zone 3, and index 0 stores 0xff.
			if (cboZone.SelectedIndex == 0)
				_dba.Params.f_620_ZonaSensore[_line] = 0xff;
			else
				_dba.Params.f_620_ZonaSensore[_line] = (UInt16)(cboZone.SelectedIndex - 1);

			// The mode word is rebuilt only from the five bits the boxes show, so any other bits
			// in f_619 are not kept; on an empty slot the unchecked fifth box writes NOALLARME.
			pSFlag mode = 0;

			if (checkBox1.Checked) mode |= pSFlag.TEST;
			if (checkBox2.Checked) mode |= pSFlag.T1BASSO;
			if (checkBox3.Checked) mode |= pSFlag.T2BASSO;
			if (checkBox4.Checked) mode |= pSFlag.IMPULSIVO;
			if (checkBox5.Checked == false) mode |= pSFlag.NOALLARME;

			_dba.Params.f_619_ModoSensore[_line] = (UInt16)mode;

            return true;
		}

		#endregion

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            cboZone = new ComboBox();
            txtName = new TextBox();
            checkBox1 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox3 = new CheckBox();
            btnCanc = new Button();
            checkBox4 = new CheckBox();
            checkBox5 = new CheckBox();
            SuspendLayout();
            // 
            // cboZone
            // 
            cboZone.Anchor = AnchorStyles.Right;
            cboZone.Cursor = Cursors.Hand;
            cboZone.DropDownStyle = ComboBoxStyle.DropDownList;
            cboZone.FlatStyle = FlatStyle.Popup;
            cboZone.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboZone.FormattingEnabled = true;
            cboZone.Location = new System.Drawing.Point(146, 11);
            cboZone.Name = "cboZone";
            cboZone.Size = new System.Drawing.Size(49, 22);
            cboZone.TabIndex = 0;
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtName.BorderStyle = BorderStyle.FixedSingle;
            txtName.Cursor = Cursors.Hand;
            txtName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Location = new System.Drawing.Point(30, 11);
            txtName.MaxLength = 12;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(110, 23);
            txtName.TabIndex = 7;
            txtName.Text = "Cucina";
            // 
            // checkBox1
            // 
            checkBox1.Anchor = AnchorStyles.Right;
            checkBox1.AutoSize = true;
            checkBox1.Cursor = Cursors.Hand;
            checkBox1.Location = new System.Drawing.Point(220, 15);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(15, 14);
            checkBox1.TabIndex = 8;
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            checkBox2.Anchor = AnchorStyles.Right;
            checkBox2.AutoSize = true;
            checkBox2.Cursor = Cursors.Hand;
            checkBox2.Location = new System.Drawing.Point(256, 15);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(15, 14);
            checkBox2.TabIndex = 8;
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            checkBox3.Anchor = AnchorStyles.Right;
            checkBox3.AutoSize = true;
            checkBox3.Cursor = Cursors.Hand;
            checkBox3.Location = new System.Drawing.Point(286, 15);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(15, 14);
            checkBox3.TabIndex = 8;
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // btnCanc
            // 
            btnCanc.Anchor = AnchorStyles.Left;
            btnCanc.BackColor = System.Drawing.Color.Gray;
            btnCanc.Cursor = Cursors.Hand;
            btnCanc.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnCanc.FlatAppearance.BorderSize = 0;
            btnCanc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            btnCanc.FlatStyle = FlatStyle.Flat;
            btnCanc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            btnCanc.ForeColor = System.Drawing.Color.Snow;
            btnCanc.Location = new System.Drawing.Point(4, 11);
            btnCanc.Name = "btnCanc";
            btnCanc.Size = new System.Drawing.Size(20, 23);
            btnCanc.TabIndex = 9;
            btnCanc.Text = "X";
            btnCanc.UseVisualStyleBackColor = false;
            // 
            // checkBox4
            // 
            checkBox4.Anchor = AnchorStyles.Right;
            checkBox4.AutoSize = true;
            checkBox4.Cursor = Cursors.Hand;
            checkBox4.Location = new System.Drawing.Point(344, 15);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(15, 14);
            checkBox4.TabIndex = 8;
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            checkBox5.Anchor = AnchorStyles.Right;
            checkBox5.AutoSize = true;
            checkBox5.Cursor = Cursors.Hand;
            checkBox5.Location = new System.Drawing.Point(414, 15);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(15, 14);
            checkBox5.TabIndex = 8;
            checkBox5.UseVisualStyleBackColor = true;
            // 
            // UCtrl_Sensors
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.LightSeaGreen;
            Controls.Add(btnCanc);
            Controls.Add(checkBox5);
            Controls.Add(checkBox4);
            Controls.Add(checkBox3);
            Controls.Add(checkBox2);
            Controls.Add(checkBox1);
            Controls.Add(txtName);
            Controls.Add(cboZone);
            Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new Padding(0);
            Name = "UCtrl_Sensors";
            Size = new System.Drawing.Size(463, 45);
            ResumeLayout(false);
            PerformLayout();

		}
        #endregion
        private ComboBox cboZone;
        private TextBox txtName;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private Button btnCanc;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
    }
}
