/*
 * Edits one output's settings in the shared parameter set as a single row: a combo for bistable or
 * impulsive type, a pulse time in seconds, and a label that covers the row when the output is
 * reserved for a plant function. The ITab calls drive it: OnEnter and ReLoad call ReInit, which
 * fills the fields from Params through UpDate(false) and then picks the reservation label. OnLeave
 * calls ReSave, which writes the combo and the time back. Changing the combo after Load calls
 * UpDate(true), which stores the type at once and resets the time to that type's default.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelraLin.Lib.IxroMex;
using BelraLin.Lib.Common;


namespace BelraLin
{
	/// <summary>
	/// Summary description for UCtrl_Outputs.
	/// </summary>
	public class UCtrl_Outputs : UserControl, ITab
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Parameter store shared with the other tabs; the IDatabase passed in must be an IxroMex
		/// or the cast throws InvalidCastException.
		/// </summary>
		private IxroMex _dba;
		/// <summary>
		/// Zero-based index into the per-output parameter arrays; it is shown to the user, and
		/// compared with stored output numbers, as _line + 1.
		/// </summary>
		private int _line = -1;

		/// <summary>
		/// Leaves _dba null and _line at -1 and hooks no Load handler, so the ITab members need the
		/// two-argument constructor.
		/// </summary>
		public UCtrl_Outputs()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public UCtrl_Outputs(IDatabase dba, int line)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_dba = (IxroMex)dba;
			_line = line;

			Load += UCtrl_Outputs_Load;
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

		private void UCtrl_Outputs_Load(object sender, System.EventArgs e)
		{
			cboTipo.Items.Clear();
			cboTipo.Items.Add("BISTABILE");
			cboTipo.Items.Add("IMPULSIVA");

			// SelectedIndex is set before the handler is attached, so the output's type in Params
			// is left as it is until ReInit shows it.
			cboTipo.SelectedIndex = 0;
			cboTipo.SelectedIndexChanged += CboTipo_SelectedIndexChanged;

			numTime.ValueChanged += NumTime_ValueChanged;
		}

		private void CboTipo_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpDate(true);
		}

		private void NumTime_ValueChanged(object sender, EventArgs e)
		{
			if (cboTipo.SelectedIndex == 2 || cboTipo.SelectedIndex == 3)
			{
				if (numTime.Value < 0.5M)
					numTime.Value = 0.5M;
			}
		}

		private void UpDate(bool autoUpdate)
		{
			// The type is read before either branch, so in the save branch it still holds the old
			// value; the switch below reads the array again for that reason.
			pOType tp = (pOType)(_dba.Params.f_500_TipoUscite[_line]);

			if (!autoUpdate)
			{
				// Disabled while the fields are filled from Params; the end of the method enables
				// it again.
				Enabled = false;

				try
				{
					// Both bistable types show as index 0 and both impulsive types as index 1;
					// saving stores BistabileAperta or InpulsivaInChiuso, so BistabileChiusa and
					// InpulsivaInAperto are not preserved.
					if ((tp == pOType.BistabileAperta) || (tp == pOType.BistabileChiusa))
						cboTipo.SelectedIndex = 0;
					else
						cboTipo.SelectedIndex = 1;
				}
				catch { cboTipo.SelectedIndex = 0; }


				// Pulse time is stored in milliseconds and shown in seconds, e.g. 2500 becomes
				// 2.5; SetNum gets the 0.5 to 600 range along with that value.
				Utility.SetNum(numTime, 0.5M, 600.0M, _dba.Params.f_501_TempoImpulso[_line] / 1000.0M);
			}
			else
			{
				if (cboTipo.SelectedIndex == 0)
					_dba.Params.f_500_TipoUscite[_line] = (UInt16)pOType.BistabileAperta;
				else
					_dba.Params.f_500_TipoUscite[_line] = (UInt16)pOType.InpulsivaInChiuso;
			}

			// Reading the array again lets the switch see the type just written in the save
			// branch.
			switch ((pOType)(_dba.Params.f_500_TipoUscite[_line]))
			{
				case pOType.BistabileAperta: case pOType.BistabileChiusa:
					numTime.Visible = false;

					// Only a user change zeroes the time; a reload keeps the value taken from
					// f_501 above.
					if (autoUpdate)
						Utility.SetNum(numTime, 0.0M, 600.0M, 0.0M);
					break;
				case pOType.InpulsivaInAperto: case pOType.InpulsivaInChiuso:
					numTime.Visible = true;

					// A user switch to impulsive starts the pulse at 3.0 seconds with a 0.5 second
					// minimum.
					if (autoUpdate)
						Utility.SetNum(numTime, 0.5M, 600.0M, 3.0M);
					break;
				// Type values other than the four listed are handled like bistable: the time is
				// hidden and, on a user change, set to zero.
				default:
					numTime.Visible = false;
					if (autoUpdate)
						Utility.SetNum(numTime, 0.0M, 600.0M, 0.0M);
					break;
			}

			// Pending window messages are processed before the combo's text highlight is cleared
			// and the control is enabled again.
			Application.DoEvents();
			cboTipo.SelectionLength = 0;
			Enabled = true;
		}

		#region ITab Interface
		public string TabName
		{
			// e.g. _line 0 gives "Uscita 1".
			get { return "Uscita " + (_line + 1).ToString(); }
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
			// The reservation checks below run in order and only the first match sets the label.
			// Each of f_503 to f_509 holds one 1-based output number in element 0, so this output
			// matches when that number equals _line + 1. If nothing matches, the label is hidden
			// and the combo and time stay usable.
			this.UpDate(false);

            if (_dba.Params.f_503_NumUscitaAttivaImpianto[0] == (_line + 1))
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Attiva Impianto";
            }
            else if(_dba.Params.f_504_UscitaFisicaImpianto[0] == (_line + 1))
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Stato Impianto";
            }
            else if (_dba.Params.f_505_NumUscitaOnOffRele[0] == (_line + 1))
            {
                // For InpulsivaInChiuso the label is docked left, leaving room beside it instead of
                // covering the whole row.
                if(_dba.Params.f_500_TipoUscite[_line]==(ushort)pOType.InpulsivaInChiuso)
                { 
                    lblFunc.Dock = DockStyle.Left;
                }
                else
                { 
                    lblFunc.Dock = DockStyle.Fill;
                }
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Relè On/Off";
            }
            else if (_dba.Params.f_506_NumUscitaOnRele[0] == (_line + 1))
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Relè On";
            }
            else if (_dba.Params.f_507_NumUscitaOffRele[0] == (_line + 1))
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Relè Off";
            }
            else if (_dba.Params.f_508_NumUscitaBloccoSPont[0] == (_line + 1))
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Blocco delle Spontanee";
            }
            else if (_dba.Params.f_509_NumUscitaDisabSensori[0] == (_line + 1))
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Disabilita Sensori Filari";
            }
            else if (_dba.Params.f_202_UscitePocket[_line] == 0xAA) 
            {
                // The pocket flag is kept per output in f_202; this case shows the time box even
                // when UpDate hid it for a bistable type.
                lblFunc.Dock = DockStyle.Left;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Uscita Pocket";
                numTime.Visible = true;
            }
            else if (_dba.Params.f_208_ModoAbilitaRep[0] == 1 && (_line + 1) == 6)
            {
                // Mode 1 of f_208 reserves output 6 (_line 5) and mode 2 reserves output 8 (_line
                // 7).
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Abilita/Disabilita REP";
            }
            else if (_dba.Params.f_208_ModoAbilitaRep[0] == 2 && (_line + 1) == 8)
            {
                lblFunc.Dock = DockStyle.Fill;
                lblFunc.Visible = true;
                lblFunc.Text = "Riservata Abilita/Disabilita REP";
            }
            else
            {
                lblFunc.Visible = false;
                lblFunc.Text = "";
            }

            return true;
		}
        public bool ReSave()
        {
            // Same mapping as the save branch of UpDate: index 0 stores BistabileAperta and any
            // other index stores InpulsivaInChiuso; the rest-state value is always written as 0.
            if(cboTipo.SelectedIndex == 0)
            { _dba.Params.f_500_TipoUscite[_line] = (int)pOType.BistabileAperta; }
            else
            { _dba.Params.f_500_TipoUscite[_line] = (int)pOType.InpulsivaInChiuso; }

            _dba.Params.f_502_StatoRiposo[_line] = 0;
            // Seconds back to milliseconds, e.g. 2.5 becomes 2500; the time is saved even while
            // the box is hidden.
            _dba.Params.f_501_TempoImpulso[_line] = (UInt32)(numTime.Value * 1000);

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
			numTime = new System.Windows.Forms.NumericUpDown();
			cboTipo = new System.Windows.Forms.ComboBox();
			lblFunc = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)numTime).BeginInit();
			SuspendLayout();
			// 
			// numTime
			// 
			numTime.Anchor = System.Windows.Forms.AnchorStyles.Right;
			numTime.Cursor = System.Windows.Forms.Cursors.Hand;
			numTime.DecimalPlaces = 1;
			numTime.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			numTime.Increment = new decimal(new int[] { 2, 0, 0, 65536 });
			numTime.Location = new System.Drawing.Point(355, 11);
			numTime.Name = "numTime";
			numTime.Size = new System.Drawing.Size(65, 21);
			numTime.TabIndex = 1;
			numTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			numTime.Value = new decimal(new int[] { 2, 0, 0, 65536 });
			// 
			// cboTipo
			// 
			cboTipo.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			cboTipo.BackColor = System.Drawing.SystemColors.Window;
			cboTipo.Cursor = System.Windows.Forms.Cursors.Hand;
			cboTipo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cboTipo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(72)))), ((int)(((byte)(121)))));
			cboTipo.FormattingEnabled = true;
			cboTipo.Location = new System.Drawing.Point(3, 11);
			cboTipo.Name = "cboTipo";
			cboTipo.Size = new System.Drawing.Size(324, 21);
			cboTipo.TabIndex = 2;
			// 
			// lblFunc
			// 
			lblFunc.BackColor = System.Drawing.Color.Transparent;
			lblFunc.Dock = System.Windows.Forms.DockStyle.Left;
			lblFunc.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblFunc.Location = new System.Drawing.Point(0, 0);
			lblFunc.Name = "lblFunc";
			lblFunc.Size = new System.Drawing.Size(327, 42);
			lblFunc.TabIndex = 8;
			lblFunc.Text = "Riservata";
			lblFunc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UCtrl_Outputs
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(lblFunc);
			Controls.Add(cboTipo);
			Controls.Add(numTime);
			Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Margin = new System.Windows.Forms.Padding(1);
			Name = "UCtrl_Outputs";
			Size = new System.Drawing.Size(444, 42);
			((System.ComponentModel.ISupportInitialize)numTime).EndInit();
			ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.NumericUpDown numTime;
		private System.Windows.Forms.ComboBox cboTipo;
		private System.Windows.Forms.Label lblFunc;
	}
}
