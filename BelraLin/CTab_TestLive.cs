/*
 * Polls a device for its live status and paints fixed grids of labels with the result: wired
 * zones, outputs, four RX buttons, central inputs, sixteen wireless zones, power and system state.
 * The constructor that takes a database and channel hooks the Load event, which registers both
 * timer handlers and fills the label arrays, so UpDate must not run before Load. OnEnter clears
 * Conf_Enable on the database, sets _InTest and starts the 500 ms _Test timer, whose tick calls
 * UpDate. OnLeave undoes all three. The 1500 ms _R433 timer only clears the last-sensor display.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BelraLin.Lib.Common;
using BelraLin.Lib.IxroMex;
using BelraLin.Lib.IOMsg;




namespace BelraLin
{
	public partial class CTab_TestLive : UserControl, ITab
	{
		private IxroMex _dba;
		private IComIO _com;
		/// <summary>
		/// Read by _Test_Tick to decide whether to re-arm the poll timer; written only by OnEnter
		/// and OnLeave.
		/// </summary>
		private bool _InTest;
		

		private string _TabName = "";
		
		
		
		
		public CTab_TestLive()
		{
			InitializeComponent();			
		}
		public CTab_TestLive(IDatabase dba, IComIO com, string tabName)
			: this()
		{
			_dba = (IxroMex)dba;
			_com = com;
			_TabName = tabName;
			// The Load handler is attached only here, so a control built with the parameterless
			// constructor never fills the arrays or wires the timers.
			this.Load += new EventHandler(CTab_TestLive_Load);		
		}

		private void CTab_TestLive_Load(object sender, EventArgs e)
		{
			_Test.Tick += new EventHandler(_Test_Tick);
			_Test.Interval = 500;

			_R433.Tick += new EventHandler(_R433_Tick);
			_R433.Interval = 1500;

			// Each array is filled in bit order: index i pairs with bit i of the matching status
			// mask, so I[2] (labelI03) shows bit 2 of Gpio_Inputs. Reordering these lines would
			// move each state onto the wrong label.
			int c = 0;
			I[c++] = labelI01;
			I[c++] = labelI02;
			I[c++] = labelI03;
			I[c++] = labelI04;
			I[c++] = labelI05;
			I[c++] = labelI06;
			I[c++] = labelI07;
			I[c++] = labelI08;

			c = 0;
			W[c++] = labelW01;
			W[c++] = labelW02;
			W[c++] = labelW03;
			W[c++] = labelW04;
			W[c++] = labelW05;
			W[c++] = labelW06;
			W[c++] = labelW07;
			W[c++] = labelW08;
			W[c++] = labelW09;
			W[c++] = labelW10;
			W[c++] = labelW11;
			W[c++] = labelW12;
			W[c++] = labelW13;
			W[c++] = labelW14;
			W[c++] = labelW15;
			W[c++] = labelW16;

			c = 0;
			C[c++] = labelC01;
			C[c++] = labelC02;
			C[c++] = labelC03;
			C[c++] = labelC04;
			C[c++] = labelC05;
			C[c++] = labelC06;
			C[c++] = labelC07;
			C[c++] = labelC08;
			C[c++] = labelC09;
			C[c++] = labelC10;
			C[c++] = labelC11;
			C[c++] = labelC12;

			c = 0;
			O[c++] = labelO01;
			O[c++] = labelO02;
			O[c++] = labelO03;
			O[c++] = labelO04;
			O[c++] = labelO05;
			O[c++] = labelO06;
			O[c++] = labelO07;
			O[c++] = labelO08;

			c = 0;
			P[c++] = labelP01;
			P[c++] = labelP02;
			P[c++] = labelP03;
			P[c++] = labelP04;

		}


		/// <summary>
		/// Acts as a one-shot. UpDate restarts it on every non-zero sensor code, so the code stays
		/// shown until 1500 ms pass with no new one.
		/// </summary>
		private void _R433_Tick(object sender, EventArgs e)
		{
			_R433.Stop();
			label4.Text = "-";
			label4.BackColor = Color.Silver;
		}


		private void UpDate()
		{
			xCmd_Get_Stat cmd = new xCmd_Get_Stat();
			
			// If the exchange fails, the method returns at once and every label keeps the state
			// painted by the last successful poll.
			if (!_com.MsgSndRcv(cmd, 500, 1))
			{
				return;
			}

			if (cmd.Last_Sensor != 0)
			{
				// "X8" pads to eight uppercase hex digits, so 0x1A2B shows as "00001A2B".
				label4.Text = cmd.Last_Sensor.ToString("X8");
				label4.BackColor = Color.FromArgb(0, 72, 121);
				_R433.Stop();
				_R433.Start();
			}


			Label robj;
			UInt32 u;
			float flow, fhigh;
			Label[] lOut;
			float[] fOut;

			



			
			//------------------
			//INGRESSI FILARI
			//------------------
			for (int i = 0; i < I.Length; i++)
			{
				string name = "Zona Filare n°" + (i + 1).ToString() + "\n";

				// A set bit means the zone is open and is painted dark blue; a clear bit means
				// closed and silver.
				if((cmd.Gpio_Inputs &(1<<i)) != 0)
				{
					name += "APERTO";
					I[i].ForeColor = Color.White;
					I[i].BackColor=Color.FromArgb(0,72,121);					
				}
				else
				{
					name += "CHIUSO";
					I[i].ForeColor = Color.Black;
					I[i].BackColor = Color.Silver;
				}

				// When the zone is not configured, its number and tooltip are blanked, but the
				// colour above still follows the input bit.
				if((cmd.Conf_Inputs &(1<<i)) != 0)
				{
					I[i].Text = (i + 1).ToString();
					toolTip1.SetToolTip(I[i], name);
				}
				else
				{
					I[i].Text = "";
					toolTip1.SetToolTip(I[i], "");
				}


			}

			//------------------
			//USCITE
			//------------------
			for (int i = 0; i < O.Length; i++)
			{
				string name = "Uscita n°" + (i + 1).ToString() + "\n";
				if ((cmd.Gpio_Outputs & (1 << i)) != 0)
				{
					name += "CHIUSA";
					O[i].ForeColor = Color.White;
					O[i].BackColor = Color.FromArgb(0, 72, 121);
				}
				else
				{
					name += "APERTA";
					O[i].ForeColor = Color.White;
					O[i].BackColor = Color.Silver;
				}
				toolTip1.SetToolTip(O[i], name);
			}

			//------------------
			//PULSANTI FILARI RX
			//------------------
			for (int i = 0; i < P.Length; i++)
			{
				if ((cmd.Gpio_Rx433 & (1 << i)) != 0)
				{
					P[i].BackColor = Color.FromArgb(0, 72, 121); 
				}
				else
				{
					P[i].BackColor = Color.Silver;
				}
			}

			//------------------
			//INGRESSI PC
			//------------------
			u = cmd.Stat_InCentrale;
			// Bits owned by Conf_Pocket are cleared from the central state and replaced by
			// Stat_Pocket. Example: 0b1010 & ~0b0011 = 0b1000, then | 0b0001 gives 0b1001.
			u &= ~(uint)cmd.Conf_Pocket;
			u |= (uint)cmd.Stat_Pocket;

			for (int i = 0; i < C.Length; i++)
			{
				// Only protocol 3 shows labels 9 to 12; any other protocol shows just the first
				// eight.
				if (cmd.Protocol != 3 && i >= 8)
				{
					C[i].Visible = false;
				}
				else
				{
					C[i].Visible = true;
				}
				if ((u & (1 <<i)) !=0)
				{
					C[i].BackColor = Color.Red;
				}
				else
				{
					C[i].BackColor = Color.Silver;
				}
				

			}

			//------------------
			//WIRELESS
			//------------------


			robj = labelCVIN;
			// Stat_Flags bit 0 drives the mains label, bit 1 the battery label, and bit 3 (value
			// 8) the panic label further down.
			if ((cmd.Stat_Flags & 1) != 0)
			{
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Red;
			}
			else
			{
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Silver;
			}
			robj = labelCBAT;
			if ((cmd.Stat_Flags & 2) != 0)
			{
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Red;
			}
			else
			{
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Silver;
			}

			for (int i = 0; i < W.Length; i++)
			{
				if ((cmd.Conf_Sensors & (1 << i)) == 0)
				{
					W[i].Text = "";
					toolTip1.SetToolTip(W[i], "");
				}
				else 
				{
					W[i].Text = (i + 1).ToString();

					string name = "Zona Wireless n°" + (i + 1).ToString();
					if ((cmd.Stat_Sensors & (1 << i)) != 0)
					{
						name += "\nStato    : ALLARME";
						W[i].BackColor = Color.Red;
					}
					else
					{
						name += "\nStato    : REGOLARE";
						W[i].BackColor = Color.Silver;
					}
					if ((cmd.Stat_SensorsLowBat & (1 << i)) != 0)
					{
						name += "\nBatteria : SCARICA";
					}
					else
					{
						name += "\nBatteria : CARICA";
					}
					if ((cmd.Stat_SensorsSuperv & (1 << i)) != 0)
					{
						name += "\nSupervisione : ALLARME";
					}
					else
					{
						name += "\nSupervisione : REGOLARE";
					}
					if ((cmd.Stat_SensorsTamper & (1 << i)) != 0)
					{
						name += "\nManomissione : ALLARME";
					}
					else
					{
						name += "\nManomissione : REGOLARE";
					}


					// The background shows only alarm state; a low-battery or supervision fault is
					// signalled by switching the number to black.
					if ((cmd.Stat_SensorsLowBat & (1 << i)) != 0 || (cmd.Stat_SensorsSuperv & (1 << i)) != 0)
					{
						W[i].ForeColor = Color.Black;
					} 
					else
					{
						W[i].ForeColor = Color.White;
					}


					// The tooltip is replaced only when its text changes, rather than being reset
					// on every 500 ms poll.
					if (name != toolTip1.GetToolTip(W[i]))
					{
						toolTip1.SetToolTip(W[i], name);
					}
				}
			}

			// These summary labels test the whole masks, so a bit for an unconfigured sensor still
			// lights them.
			if (cmd.Stat_SensorsTamper != 0)
			{
				labelWTP.BackColor = Color.Red;
			}
			else
			{
				labelWTP.BackColor = Color.Silver;
			}

			if (cmd.Stat_SensorsLowBat != 0)
			{
				labelWBT.ForeColor = Color.Black;
				labelWBT.BackColor = Color.Red;
			}
			else
			{
				labelWBT.ForeColor = Color.White;
				labelWBT.BackColor = Color.Silver;
			}


			if (cmd.Stat_SensorsSuperv != 0)
			{
				labelWSP.ForeColor = Color.Black;
				labelWSP.BackColor = Color.Red;
			}
			else
			{
				labelWSP.ForeColor = Color.White;
				labelWSP.BackColor = Color.Silver;
			}
			



			//------------------
			//STATI VARI
			//------------------

			robj = labelPAN;
			if ((cmd.Stat_Flags & 8) != 0)
			{
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Red;
			}
			else
			{
				robj.ForeColor = Color.Black;
				robj.BackColor = Color.Silver;
			}

			robj = labelTAM;
			if ((cmd.Gpio_Flags & 2) != 0)
			{
				robj.Text = "Tamper Aperto";
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Red;
			}
			else
			{
				robj.Text = "Tamper Chiuso";
				robj.ForeColor = Color.Black;
				robj.BackColor = Color.Silver;
			}

			robj = labelVIN;
			if ((cmd.Gpio_Flags & 1) != 0)
			{
				robj.ForeColor = Color.White;
				robj.BackColor = Color.Red;				
			}
			else
			{
				robj.ForeColor = Color.Black;
				robj.BackColor = Color.LightGreen;
			}

			// The raw level times the calibration factor is truncated to an integer before
			// division, giving volts. Example: 1250 × 100 = 125000, which gives 12.5 V.
			flow = (UInt32)(cmd.BattLevel_AVuoto * cmd.BattCalib_Factor) / 10000f;
			fhigh = (UInt32)(cmd.BattLevel_Carico * cmd.BattCalib_Factor) / 10000f;

			lOut = new Label[] { labelBATV, labelBATC };
			fOut = new float[]{flow,fhigh};

			lOut[0].Text = "Livello Batteria  " + flow.ToString("0.00 V");

			// Only the colour of the test label reflects the loaded-battery reading; its text
			// stays fixed.
			lOut[1].Text = "Test Batteria";

			
			for (int i = 0; i < 2; i++ )
			{
			
				// ≤ 11.2 V is red, ≤ 12.2 V orange, above that green. For example, 11.8 V is
				// orange and 12.5 V green.
				if (fOut[i] <= 11.2)
				{
					lOut[i].ForeColor = Color.White;
					lOut[i].BackColor = Color.Red;
				}
				else if (fOut[i] <= 12.2)
				{
					lOut[i].ForeColor = Color.White;
					lOut[i].BackColor = Color.Orange;
				}
				else
				{
					lOut[i].ForeColor = Color.Black;
					lOut[i].BackColor = Color.LightGreen;
				}
			}
			

			// A value outside 0 to 5 matches no case and leaves labelIMP as it was.
			switch (cmd.Stat_Centralina)
			{
				case 0: //IDLE
					labelIMP.Text = "Impianto Disinserito";
					labelIMP.BackColor = Color.Red;
					labelIMP.ForeColor = Color.White;
					break;
				case 1: //ACTIVATION
					labelIMP.Text = "Impianto Inserimento";
					labelIMP.BackColor = Color.Silver;
					labelIMP.ForeColor = Color.White;
					break;
				case 2: //EXIT
					labelIMP.Text = "Impianto In Uscita";
					labelIMP.BackColor = Color.Silver;
					labelIMP.ForeColor = Color.White;
					break;
				case 3: //SET
					labelIMP.Text = "Impianto Inserito";
					labelIMP.BackColor = Color.LightGreen;
					labelIMP.ForeColor = Color.Black;
					break;
				case 4: //ENTER
					labelIMP.Text = "Impianto In Ingresso";
					labelIMP.BackColor = Color.Orange;
					labelIMP.ForeColor = Color.White;
					break;
				case 5: //ALARM
					labelIMP.Text = "Impianto In Allarme";
					labelIMP.BackColor = Color.Red;
					labelIMP.ForeColor = Color.White;
					break;
			}

			// Gpio_Flags bit 0 drives mains, bit 1 tamper and bit 2 (value 4) enable.
			if ((cmd.Gpio_Flags & 4) != 0)
			{
				labelENA.Text = "Enable Aperto";
				labelENA.ForeColor = Color.Black;
				labelENA.BackColor = Color.FromArgb(177, 202, 228);
			}
			else
			{
				labelENA.Text = "Enable Chiuso";
				labelENA.ForeColor = Color.White;
				labelENA.BackColor = Color.Silver;
			}
			
		}



		private void _Test_Tick(object sender, EventArgs e)
		{
			// Stopping first makes the next 500 ms count from the end of UpDate. Re-arming only
			// while _InTest lets OnLeave end the loop.
			_Test.Stop();
			UpDate();
			if (!_InTest)
			{
				return;
			}
			_Test.Start();
		}

		//
		// iTAB INTERFACCE
		//

		public string TabName
		{
			get
			{
				return _TabName;
			}
		}

		/// <summary>
		/// Swaps the channel that the next UpDate uses.
		/// </summary>
		public void OnComIO(IComIO com)
		{
			_com = com;
		}

		public bool OnEnter()
		{
			
			// Conf_Enable is cleared while this tab is active and restored in OnLeave, so the two
			// calls must stay paired.
			_dba.Conf_Enable = false;
			_InTest = true;
			_Test.Start();
			return true;
		}

		public bool OnLeave()
		{			
			_dba.Conf_Enable = true;
			_InTest = false;
			_Test.Stop(); 
			return true;
		}
		/// <summary>
		/// The dba argument is ignored; ReInit only returns true.
		/// </summary>
		public bool ReLoad(IDatabase dba)
		{
			
			ReInit();
			return true;
		}

		public bool ReInit()
		{
			
			return true;
		}

		public bool ReSave()
		{
			
			return true;
		}
		
		
	}
}
