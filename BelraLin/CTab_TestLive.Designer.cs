namespace BelraLin
{
    partial class CTab_TestLive
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label74 = new System.Windows.Forms.Label();
            this.labelO04 = new System.Windows.Forms.Label();
            this.labelO02 = new System.Windows.Forms.Label();
            this.labelO03 = new System.Windows.Forms.Label();
            this.labelO01 = new System.Windows.Forms.Label();
            this.labelWSP = new System.Windows.Forms.Label();
            this.labelI08 = new System.Windows.Forms.Label();
            this.labelWBT = new System.Windows.Forms.Label();
            this.labelWTP = new System.Windows.Forms.Label();
            this.labelW01 = new System.Windows.Forms.Label();
            this.labelI01 = new System.Windows.Forms.Label();
            this.labelW16 = new System.Windows.Forms.Label();
            this.labelI07 = new System.Windows.Forms.Label();
            this.labelW15 = new System.Windows.Forms.Label();
            this.labelW08 = new System.Windows.Forms.Label();
            this.labelW14 = new System.Windows.Forms.Label();
            this.labelW03 = new System.Windows.Forms.Label();
            this.labelW13 = new System.Windows.Forms.Label();
            this.labelW10 = new System.Windows.Forms.Label();
            this.labelW12 = new System.Windows.Forms.Label();
            this.labelW11 = new System.Windows.Forms.Label();
            this.labelW04 = new System.Windows.Forms.Label();
            this.labelW09 = new System.Windows.Forms.Label();
            this.labelI02 = new System.Windows.Forms.Label();
            this.labelI06 = new System.Windows.Forms.Label();
            this.labelW07 = new System.Windows.Forms.Label();
            this.labelI03 = new System.Windows.Forms.Label();
            this.labelI05 = new System.Windows.Forms.Label();
            this.labelW02 = new System.Windows.Forms.Label();
            this.labelW06 = new System.Windows.Forms.Label();
            this.labelW05 = new System.Windows.Forms.Label();
            this.labelI04 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelC01 = new System.Windows.Forms.Label();
            this.labelC04 = new System.Windows.Forms.Label();
            this.labelC05 = new System.Windows.Forms.Label();
            this.labelCBAT = new System.Windows.Forms.Label();
            this.labelC12 = new System.Windows.Forms.Label();
            this.labelC09 = new System.Windows.Forms.Label();
            this.labelC06 = new System.Windows.Forms.Label();
            this.labelC03 = new System.Windows.Forms.Label();
            this.labelCVIN = new System.Windows.Forms.Label();
            this.labelC07 = new System.Windows.Forms.Label();
            this.labelC11 = new System.Windows.Forms.Label();
            this.labelC10 = new System.Windows.Forms.Label();
            this.labelC02 = new System.Windows.Forms.Label();
            this.labelC08 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTAM = new System.Windows.Forms.Label();
            this.labelIMP = new System.Windows.Forms.Label();
            this.labelPAN = new System.Windows.Forms.Label();
            this.labelENA = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelBATC = new System.Windows.Forms.Label();
            this.labelBATV = new System.Windows.Forms.Label();
            this.labelVIN = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelP01 = new System.Windows.Forms.Label();
            this.labelP02 = new System.Windows.Forms.Label();
            this.labelP03 = new System.Windows.Forms.Label();
            this.labelP04 = new System.Windows.Forms.Label();
            this.labelO05 = new System.Windows.Forms.Label();
            this.labelO06 = new System.Windows.Forms.Label();
            this.labelO07 = new System.Windows.Forms.Label();
            this.labelO08 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(951, 412);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 20;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.label74, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelO04, 13, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelO02, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelO03, 12, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelO01, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelWSP, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelI08, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelWBT, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelWTP, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelW01, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelI01, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelW16, 8, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelI07, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelW15, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelW08, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelW14, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelW03, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelW13, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelW10, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelW12, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelW11, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelW04, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelW09, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelI02, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelI06, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelW07, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelI03, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelI05, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelW02, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelW06, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelW05, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelI04, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label73, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label75, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.label77, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label1, 15, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTAM, 15, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelIMP, 15, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelPAN, 17, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelENA, 15, 7);
            this.tableLayoutPanel1.Controls.Add(this.label2, 15, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelBATC, 15, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelBATV, 15, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelVIN, 15, 1);
            this.tableLayoutPanel1.Controls.Add(this.label76, 10, 4);
            this.tableLayoutPanel1.Controls.Add(this.label4, 10, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelP01, 10, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP02, 12, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelP03, 10, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelP04, 12, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelO05, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelO06, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelO07, 12, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelO08, 13, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 412);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label74, 8);
            this.label74.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label74.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(125, 148);
            this.label74.Margin = new System.Windows.Forms.Padding(2);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(252, 28);
            this.label74.TabIndex = 4;
            this.label74.Text = "Zone Wireless";
            this.label74.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelO04
            // 
            this.labelO04.BackColor = System.Drawing.Color.Silver;
            this.labelO04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO04.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO04.ForeColor = System.Drawing.Color.White;
            this.labelO04.Location = new System.Drawing.Point(509, 52);
            this.labelO04.Margin = new System.Windows.Forms.Padding(2);
            this.labelO04.Name = "labelO04";
            this.labelO04.Size = new System.Drawing.Size(28, 28);
            this.labelO04.TabIndex = 0;
            this.labelO04.Text = "4";
            this.labelO04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO04.Visible = false;
            // 
            // labelO02
            // 
            this.labelO02.BackColor = System.Drawing.Color.Silver;
            this.labelO02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO02.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO02.ForeColor = System.Drawing.Color.White;
            this.labelO02.Location = new System.Drawing.Point(445, 52);
            this.labelO02.Margin = new System.Windows.Forms.Padding(2);
            this.labelO02.Name = "labelO02";
            this.labelO02.Size = new System.Drawing.Size(28, 28);
            this.labelO02.TabIndex = 0;
            this.labelO02.Text = "2";
            this.labelO02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO02.Visible = false;
            // 
            // labelO03
            // 
            this.labelO03.BackColor = System.Drawing.Color.Silver;
            this.labelO03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO03.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO03.ForeColor = System.Drawing.Color.White;
            this.labelO03.Location = new System.Drawing.Point(477, 52);
            this.labelO03.Margin = new System.Windows.Forms.Padding(2);
            this.labelO03.Name = "labelO03";
            this.labelO03.Size = new System.Drawing.Size(28, 28);
            this.labelO03.TabIndex = 0;
            this.labelO03.Text = "3";
            this.labelO03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO03.Visible = false;
            // 
            // labelO01
            // 
            this.labelO01.BackColor = System.Drawing.Color.Silver;
            this.labelO01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO01.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO01.ForeColor = System.Drawing.Color.White;
            this.labelO01.Location = new System.Drawing.Point(413, 52);
            this.labelO01.Margin = new System.Windows.Forms.Padding(2);
            this.labelO01.Name = "labelO01";
            this.labelO01.Size = new System.Drawing.Size(28, 28);
            this.labelO01.TabIndex = 0;
            this.labelO01.Text = "1";
            this.labelO01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO01.Visible = false;
            // 
            // labelWSP
            // 
            this.labelWSP.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelWSP, 4);
            this.labelWSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWSP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWSP.ForeColor = System.Drawing.Color.White;
            this.labelWSP.Location = new System.Drawing.Point(253, 244);
            this.labelWSP.Margin = new System.Windows.Forms.Padding(2);
            this.labelWSP.Name = "labelWSP";
            this.labelWSP.Size = new System.Drawing.Size(124, 28);
            this.labelWSP.TabIndex = 0;
            this.labelWSP.Text = "Supervisione";
            this.labelWSP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI08
            // 
            this.labelI08.BackColor = System.Drawing.Color.Silver;
            this.labelI08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI08.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI08.ForeColor = System.Drawing.Color.White;
            this.labelI08.Location = new System.Drawing.Point(349, 52);
            this.labelI08.Margin = new System.Windows.Forms.Padding(2);
            this.labelI08.Name = "labelI08";
            this.labelI08.Size = new System.Drawing.Size(28, 28);
            this.labelI08.TabIndex = 0;
            this.labelI08.Text = "8";
            this.labelI08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWBT
            // 
            this.labelWBT.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelWBT, 2);
            this.labelWBT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWBT.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWBT.ForeColor = System.Drawing.Color.White;
            this.labelWBT.Location = new System.Drawing.Point(189, 244);
            this.labelWBT.Margin = new System.Windows.Forms.Padding(2);
            this.labelWBT.Name = "labelWBT";
            this.labelWBT.Size = new System.Drawing.Size(60, 28);
            this.labelWBT.TabIndex = 0;
            this.labelWBT.Text = "Batteria";
            this.labelWBT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWTP
            // 
            this.labelWTP.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelWTP, 2);
            this.labelWTP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWTP.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWTP.ForeColor = System.Drawing.Color.White;
            this.labelWTP.Location = new System.Drawing.Point(125, 244);
            this.labelWTP.Margin = new System.Windows.Forms.Padding(2);
            this.labelWTP.Name = "labelWTP";
            this.labelWTP.Size = new System.Drawing.Size(60, 28);
            this.labelWTP.TabIndex = 0;
            this.labelWTP.Text = "Tamper";
            this.labelWTP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW01
            // 
            this.labelW01.BackColor = System.Drawing.Color.Silver;
            this.labelW01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW01.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW01.ForeColor = System.Drawing.Color.White;
            this.labelW01.Location = new System.Drawing.Point(125, 180);
            this.labelW01.Margin = new System.Windows.Forms.Padding(2);
            this.labelW01.Name = "labelW01";
            this.labelW01.Size = new System.Drawing.Size(28, 28);
            this.labelW01.TabIndex = 0;
            this.labelW01.Text = "1";
            this.labelW01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI01
            // 
            this.labelI01.BackColor = System.Drawing.Color.Silver;
            this.labelI01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI01.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI01.ForeColor = System.Drawing.Color.White;
            this.labelI01.Location = new System.Drawing.Point(125, 52);
            this.labelI01.Margin = new System.Windows.Forms.Padding(2);
            this.labelI01.Name = "labelI01";
            this.labelI01.Size = new System.Drawing.Size(28, 28);
            this.labelI01.TabIndex = 0;
            this.labelI01.Text = "1";
            this.labelI01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW16
            // 
            this.labelW16.BackColor = System.Drawing.Color.Silver;
            this.labelW16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW16.ForeColor = System.Drawing.Color.White;
            this.labelW16.Location = new System.Drawing.Point(349, 212);
            this.labelW16.Margin = new System.Windows.Forms.Padding(2);
            this.labelW16.Name = "labelW16";
            this.labelW16.Size = new System.Drawing.Size(28, 28);
            this.labelW16.TabIndex = 0;
            this.labelW16.Text = "16";
            this.labelW16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI07
            // 
            this.labelI07.BackColor = System.Drawing.Color.Silver;
            this.labelI07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI07.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI07.ForeColor = System.Drawing.Color.White;
            this.labelI07.Location = new System.Drawing.Point(317, 52);
            this.labelI07.Margin = new System.Windows.Forms.Padding(2);
            this.labelI07.Name = "labelI07";
            this.labelI07.Size = new System.Drawing.Size(28, 28);
            this.labelI07.TabIndex = 0;
            this.labelI07.Text = "7";
            this.labelI07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW15
            // 
            this.labelW15.BackColor = System.Drawing.Color.Silver;
            this.labelW15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW15.ForeColor = System.Drawing.Color.White;
            this.labelW15.Location = new System.Drawing.Point(317, 212);
            this.labelW15.Margin = new System.Windows.Forms.Padding(2);
            this.labelW15.Name = "labelW15";
            this.labelW15.Size = new System.Drawing.Size(28, 28);
            this.labelW15.TabIndex = 0;
            this.labelW15.Text = "15";
            this.labelW15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW08
            // 
            this.labelW08.BackColor = System.Drawing.Color.Silver;
            this.labelW08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW08.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW08.ForeColor = System.Drawing.Color.White;
            this.labelW08.Location = new System.Drawing.Point(349, 180);
            this.labelW08.Margin = new System.Windows.Forms.Padding(2);
            this.labelW08.Name = "labelW08";
            this.labelW08.Size = new System.Drawing.Size(28, 28);
            this.labelW08.TabIndex = 0;
            this.labelW08.Text = "8";
            this.labelW08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW14
            // 
            this.labelW14.BackColor = System.Drawing.Color.Silver;
            this.labelW14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW14.ForeColor = System.Drawing.Color.White;
            this.labelW14.Location = new System.Drawing.Point(285, 212);
            this.labelW14.Margin = new System.Windows.Forms.Padding(2);
            this.labelW14.Name = "labelW14";
            this.labelW14.Size = new System.Drawing.Size(28, 28);
            this.labelW14.TabIndex = 0;
            this.labelW14.Text = "14";
            this.labelW14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW03
            // 
            this.labelW03.BackColor = System.Drawing.Color.Silver;
            this.labelW03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW03.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW03.ForeColor = System.Drawing.Color.White;
            this.labelW03.Location = new System.Drawing.Point(189, 180);
            this.labelW03.Margin = new System.Windows.Forms.Padding(2);
            this.labelW03.Name = "labelW03";
            this.labelW03.Size = new System.Drawing.Size(28, 28);
            this.labelW03.TabIndex = 0;
            this.labelW03.Text = "3";
            this.labelW03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW13
            // 
            this.labelW13.BackColor = System.Drawing.Color.Silver;
            this.labelW13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW13.ForeColor = System.Drawing.Color.White;
            this.labelW13.Location = new System.Drawing.Point(253, 212);
            this.labelW13.Margin = new System.Windows.Forms.Padding(2);
            this.labelW13.Name = "labelW13";
            this.labelW13.Size = new System.Drawing.Size(28, 28);
            this.labelW13.TabIndex = 0;
            this.labelW13.Text = "13";
            this.labelW13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW10
            // 
            this.labelW10.BackColor = System.Drawing.Color.Silver;
            this.labelW10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW10.ForeColor = System.Drawing.Color.White;
            this.labelW10.Location = new System.Drawing.Point(157, 212);
            this.labelW10.Margin = new System.Windows.Forms.Padding(2);
            this.labelW10.Name = "labelW10";
            this.labelW10.Size = new System.Drawing.Size(28, 28);
            this.labelW10.TabIndex = 0;
            this.labelW10.Text = "10";
            this.labelW10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW12
            // 
            this.labelW12.BackColor = System.Drawing.Color.Silver;
            this.labelW12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW12.ForeColor = System.Drawing.Color.White;
            this.labelW12.Location = new System.Drawing.Point(221, 212);
            this.labelW12.Margin = new System.Windows.Forms.Padding(2);
            this.labelW12.Name = "labelW12";
            this.labelW12.Size = new System.Drawing.Size(28, 28);
            this.labelW12.TabIndex = 0;
            this.labelW12.Text = "12";
            this.labelW12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW11
            // 
            this.labelW11.BackColor = System.Drawing.Color.Silver;
            this.labelW11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW11.ForeColor = System.Drawing.Color.White;
            this.labelW11.Location = new System.Drawing.Point(189, 212);
            this.labelW11.Margin = new System.Windows.Forms.Padding(2);
            this.labelW11.Name = "labelW11";
            this.labelW11.Size = new System.Drawing.Size(28, 28);
            this.labelW11.TabIndex = 0;
            this.labelW11.Text = "11";
            this.labelW11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW04
            // 
            this.labelW04.BackColor = System.Drawing.Color.Silver;
            this.labelW04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW04.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW04.ForeColor = System.Drawing.Color.White;
            this.labelW04.Location = new System.Drawing.Point(221, 180);
            this.labelW04.Margin = new System.Windows.Forms.Padding(2);
            this.labelW04.Name = "labelW04";
            this.labelW04.Size = new System.Drawing.Size(28, 28);
            this.labelW04.TabIndex = 0;
            this.labelW04.Text = "4";
            this.labelW04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW09
            // 
            this.labelW09.BackColor = System.Drawing.Color.Silver;
            this.labelW09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW09.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW09.ForeColor = System.Drawing.Color.White;
            this.labelW09.Location = new System.Drawing.Point(125, 212);
            this.labelW09.Margin = new System.Windows.Forms.Padding(2);
            this.labelW09.Name = "labelW09";
            this.labelW09.Size = new System.Drawing.Size(28, 28);
            this.labelW09.TabIndex = 0;
            this.labelW09.Text = "9";
            this.labelW09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI02
            // 
            this.labelI02.BackColor = System.Drawing.Color.Silver;
            this.labelI02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI02.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI02.ForeColor = System.Drawing.Color.White;
            this.labelI02.Location = new System.Drawing.Point(157, 52);
            this.labelI02.Margin = new System.Windows.Forms.Padding(2);
            this.labelI02.Name = "labelI02";
            this.labelI02.Size = new System.Drawing.Size(28, 28);
            this.labelI02.TabIndex = 0;
            this.labelI02.Text = "2";
            this.labelI02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI06
            // 
            this.labelI06.BackColor = System.Drawing.Color.Silver;
            this.labelI06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI06.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI06.ForeColor = System.Drawing.Color.White;
            this.labelI06.Location = new System.Drawing.Point(285, 52);
            this.labelI06.Margin = new System.Windows.Forms.Padding(2);
            this.labelI06.Name = "labelI06";
            this.labelI06.Size = new System.Drawing.Size(28, 28);
            this.labelI06.TabIndex = 0;
            this.labelI06.Text = "6";
            this.labelI06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW07
            // 
            this.labelW07.BackColor = System.Drawing.Color.Silver;
            this.labelW07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW07.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW07.ForeColor = System.Drawing.Color.White;
            this.labelW07.Location = new System.Drawing.Point(317, 180);
            this.labelW07.Margin = new System.Windows.Forms.Padding(2);
            this.labelW07.Name = "labelW07";
            this.labelW07.Size = new System.Drawing.Size(28, 28);
            this.labelW07.TabIndex = 0;
            this.labelW07.Text = "7";
            this.labelW07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI03
            // 
            this.labelI03.BackColor = System.Drawing.Color.Silver;
            this.labelI03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI03.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI03.ForeColor = System.Drawing.Color.White;
            this.labelI03.Location = new System.Drawing.Point(189, 52);
            this.labelI03.Margin = new System.Windows.Forms.Padding(2);
            this.labelI03.Name = "labelI03";
            this.labelI03.Size = new System.Drawing.Size(28, 28);
            this.labelI03.TabIndex = 0;
            this.labelI03.Text = "3";
            this.labelI03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI05
            // 
            this.labelI05.BackColor = System.Drawing.Color.Silver;
            this.labelI05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI05.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI05.ForeColor = System.Drawing.Color.White;
            this.labelI05.Location = new System.Drawing.Point(253, 52);
            this.labelI05.Margin = new System.Windows.Forms.Padding(2);
            this.labelI05.Name = "labelI05";
            this.labelI05.Size = new System.Drawing.Size(28, 28);
            this.labelI05.TabIndex = 0;
            this.labelI05.Text = "5";
            this.labelI05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW02
            // 
            this.labelW02.BackColor = System.Drawing.Color.Silver;
            this.labelW02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW02.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW02.ForeColor = System.Drawing.Color.White;
            this.labelW02.Location = new System.Drawing.Point(157, 180);
            this.labelW02.Margin = new System.Windows.Forms.Padding(2);
            this.labelW02.Name = "labelW02";
            this.labelW02.Size = new System.Drawing.Size(28, 28);
            this.labelW02.TabIndex = 0;
            this.labelW02.Text = "2";
            this.labelW02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW06
            // 
            this.labelW06.BackColor = System.Drawing.Color.Silver;
            this.labelW06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW06.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW06.ForeColor = System.Drawing.Color.White;
            this.labelW06.Location = new System.Drawing.Point(285, 180);
            this.labelW06.Margin = new System.Windows.Forms.Padding(2);
            this.labelW06.Name = "labelW06";
            this.labelW06.Size = new System.Drawing.Size(28, 28);
            this.labelW06.TabIndex = 0;
            this.labelW06.Text = "6";
            this.labelW06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelW05
            // 
            this.labelW05.BackColor = System.Drawing.Color.Silver;
            this.labelW05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelW05.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW05.ForeColor = System.Drawing.Color.White;
            this.labelW05.Location = new System.Drawing.Point(253, 180);
            this.labelW05.Margin = new System.Windows.Forms.Padding(2);
            this.labelW05.Name = "labelW05";
            this.labelW05.Size = new System.Drawing.Size(28, 28);
            this.labelW05.TabIndex = 0;
            this.labelW05.Text = "5";
            this.labelW05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelI04
            // 
            this.labelI04.BackColor = System.Drawing.Color.Silver;
            this.labelI04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelI04.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelI04.ForeColor = System.Drawing.Color.White;
            this.labelI04.Location = new System.Drawing.Point(221, 52);
            this.labelI04.Margin = new System.Windows.Forms.Padding(2);
            this.labelI04.Name = "labelI04";
            this.labelI04.Size = new System.Drawing.Size(28, 28);
            this.labelI04.TabIndex = 0;
            this.labelI04.Text = "4";
            this.labelI04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label73, 8);
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(125, 2);
            this.label73.Margin = new System.Windows.Forms.Padding(2);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(252, 46);
            this.label73.TabIndex = 1;
            this.label73.Text = "Zone Filari";
            this.label73.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label75, 4);
            this.label75.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label75.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(413, 2);
            this.label75.Margin = new System.Windows.Forms.Padding(2);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(124, 46);
            this.label75.TabIndex = 4;
            this.label75.Text = "Uscite";
            this.label75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label75.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label77, 18);
            this.label77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label77.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(125, 276);
            this.label77.Margin = new System.Windows.Forms.Padding(2);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(700, 44);
            this.label77.TabIndex = 4;
            this.label77.Text = "Segnalazione Stato Ingressi sul Concentratore di Centrale";
            this.label77.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 18);
            this.panel2.Controls.Add(this.labelC01);
            this.panel2.Controls.Add(this.labelC04);
            this.panel2.Controls.Add(this.labelC05);
            this.panel2.Controls.Add(this.labelCBAT);
            this.panel2.Controls.Add(this.labelC12);
            this.panel2.Controls.Add(this.labelC09);
            this.panel2.Controls.Add(this.labelC06);
            this.panel2.Controls.Add(this.labelC03);
            this.panel2.Controls.Add(this.labelCVIN);
            this.panel2.Controls.Add(this.labelC07);
            this.panel2.Controls.Add(this.labelC11);
            this.panel2.Controls.Add(this.labelC10);
            this.panel2.Controls.Add(this.labelC02);
            this.panel2.Controls.Add(this.labelC08);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(123, 322);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(704, 40);
            this.panel2.TabIndex = 5;
            // 
            // labelC01
            // 
            this.labelC01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC01.BackColor = System.Drawing.Color.Silver;
            this.labelC01.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC01.ForeColor = System.Drawing.Color.White;
            this.labelC01.Location = new System.Drawing.Point(13, 6);
            this.labelC01.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC01.Name = "labelC01";
            this.labelC01.Size = new System.Drawing.Size(28, 28);
            this.labelC01.TabIndex = 0;
            this.labelC01.Text = "1";
            this.labelC01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC04
            // 
            this.labelC04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC04.BackColor = System.Drawing.Color.Silver;
            this.labelC04.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC04.ForeColor = System.Drawing.Color.White;
            this.labelC04.Location = new System.Drawing.Point(121, 6);
            this.labelC04.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC04.Name = "labelC04";
            this.labelC04.Size = new System.Drawing.Size(28, 28);
            this.labelC04.TabIndex = 0;
            this.labelC04.Text = "4";
            this.labelC04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC05
            // 
            this.labelC05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC05.BackColor = System.Drawing.Color.Silver;
            this.labelC05.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC05.ForeColor = System.Drawing.Color.White;
            this.labelC05.Location = new System.Drawing.Point(172, 6);
            this.labelC05.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC05.Name = "labelC05";
            this.labelC05.Size = new System.Drawing.Size(28, 28);
            this.labelC05.TabIndex = 0;
            this.labelC05.Text = "5";
            this.labelC05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCBAT
            // 
            this.labelCBAT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCBAT.BackColor = System.Drawing.Color.Silver;
            this.labelCBAT.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCBAT.ForeColor = System.Drawing.Color.White;
            this.labelCBAT.Location = new System.Drawing.Point(580, 7);
            this.labelCBAT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelCBAT.Name = "labelCBAT";
            this.labelCBAT.Size = new System.Drawing.Size(66, 28);
            this.labelCBAT.TabIndex = 0;
            this.labelCBAT.Text = "Batteria";
            this.labelCBAT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC12
            // 
            this.labelC12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC12.BackColor = System.Drawing.Color.Silver;
            this.labelC12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC12.ForeColor = System.Drawing.Color.White;
            this.labelC12.Location = new System.Drawing.Point(439, 6);
            this.labelC12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC12.Name = "labelC12";
            this.labelC12.Size = new System.Drawing.Size(28, 28);
            this.labelC12.TabIndex = 0;
            this.labelC12.Text = "12";
            this.labelC12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC09
            // 
            this.labelC09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC09.BackColor = System.Drawing.Color.Silver;
            this.labelC09.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC09.ForeColor = System.Drawing.Color.White;
            this.labelC09.Location = new System.Drawing.Point(331, 6);
            this.labelC09.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC09.Name = "labelC09";
            this.labelC09.Size = new System.Drawing.Size(28, 28);
            this.labelC09.TabIndex = 0;
            this.labelC09.Text = "9";
            this.labelC09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC06
            // 
            this.labelC06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC06.BackColor = System.Drawing.Color.Silver;
            this.labelC06.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC06.ForeColor = System.Drawing.Color.White;
            this.labelC06.Location = new System.Drawing.Point(208, 6);
            this.labelC06.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC06.Name = "labelC06";
            this.labelC06.Size = new System.Drawing.Size(28, 28);
            this.labelC06.TabIndex = 0;
            this.labelC06.Text = "6";
            this.labelC06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC03
            // 
            this.labelC03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC03.BackColor = System.Drawing.Color.Silver;
            this.labelC03.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC03.ForeColor = System.Drawing.Color.White;
            this.labelC03.Location = new System.Drawing.Point(85, 6);
            this.labelC03.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC03.Name = "labelC03";
            this.labelC03.Size = new System.Drawing.Size(28, 28);
            this.labelC03.TabIndex = 0;
            this.labelC03.Text = "3";
            this.labelC03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCVIN
            // 
            this.labelCVIN.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCVIN.BackColor = System.Drawing.Color.Silver;
            this.labelCVIN.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCVIN.ForeColor = System.Drawing.Color.White;
            this.labelCVIN.Location = new System.Drawing.Point(506, 6);
            this.labelCVIN.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelCVIN.Name = "labelCVIN";
            this.labelCVIN.Size = new System.Drawing.Size(66, 28);
            this.labelCVIN.TabIndex = 0;
            this.labelCVIN.Text = "Rete";
            this.labelCVIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC07
            // 
            this.labelC07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC07.BackColor = System.Drawing.Color.Silver;
            this.labelC07.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC07.ForeColor = System.Drawing.Color.White;
            this.labelC07.Location = new System.Drawing.Point(244, 6);
            this.labelC07.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC07.Name = "labelC07";
            this.labelC07.Size = new System.Drawing.Size(28, 28);
            this.labelC07.TabIndex = 0;
            this.labelC07.Text = "7";
            this.labelC07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC11
            // 
            this.labelC11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC11.BackColor = System.Drawing.Color.Silver;
            this.labelC11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC11.ForeColor = System.Drawing.Color.White;
            this.labelC11.Location = new System.Drawing.Point(403, 6);
            this.labelC11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC11.Name = "labelC11";
            this.labelC11.Size = new System.Drawing.Size(28, 28);
            this.labelC11.TabIndex = 0;
            this.labelC11.Text = "11";
            this.labelC11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC10
            // 
            this.labelC10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC10.BackColor = System.Drawing.Color.Silver;
            this.labelC10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC10.ForeColor = System.Drawing.Color.White;
            this.labelC10.Location = new System.Drawing.Point(367, 6);
            this.labelC10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC10.Name = "labelC10";
            this.labelC10.Size = new System.Drawing.Size(28, 28);
            this.labelC10.TabIndex = 0;
            this.labelC10.Text = "10";
            this.labelC10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC02
            // 
            this.labelC02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC02.BackColor = System.Drawing.Color.Silver;
            this.labelC02.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC02.ForeColor = System.Drawing.Color.White;
            this.labelC02.Location = new System.Drawing.Point(49, 6);
            this.labelC02.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC02.Name = "labelC02";
            this.labelC02.Size = new System.Drawing.Size(28, 28);
            this.labelC02.TabIndex = 0;
            this.labelC02.Text = "2";
            this.labelC02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelC08
            // 
            this.labelC08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelC08.BackColor = System.Drawing.Color.Silver;
            this.labelC08.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC08.ForeColor = System.Drawing.Color.White;
            this.labelC08.Location = new System.Drawing.Point(280, 6);
            this.labelC08.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelC08.Name = "labelC08";
            this.labelC08.Size = new System.Drawing.Size(28, 28);
            this.labelC08.TabIndex = 0;
            this.labelC08.Text = "8";
            this.labelC08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 4);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(573, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 46);
            this.label1.TabIndex = 4;
            this.label1.Text = "Alimentazione";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelTAM
            // 
            this.labelTAM.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelTAM, 4);
            this.labelTAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTAM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTAM.ForeColor = System.Drawing.Color.White;
            this.labelTAM.Location = new System.Drawing.Point(573, 180);
            this.labelTAM.Margin = new System.Windows.Forms.Padding(2);
            this.labelTAM.Name = "labelTAM";
            this.labelTAM.Size = new System.Drawing.Size(252, 28);
            this.labelTAM.TabIndex = 0;
            this.labelTAM.Text = "Tamper";
            this.labelTAM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIMP
            // 
            this.labelIMP.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelIMP, 4);
            this.labelIMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIMP.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIMP.ForeColor = System.Drawing.Color.White;
            this.labelIMP.Location = new System.Drawing.Point(573, 212);
            this.labelIMP.Margin = new System.Windows.Forms.Padding(2);
            this.labelIMP.Name = "labelIMP";
            this.labelIMP.Size = new System.Drawing.Size(252, 28);
            this.labelIMP.TabIndex = 0;
            this.labelIMP.Text = "Impianto";
            this.labelIMP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPAN
            // 
            this.labelPAN.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelPAN, 2);
            this.labelPAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPAN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPAN.ForeColor = System.Drawing.Color.White;
            this.labelPAN.Location = new System.Drawing.Point(701, 244);
            this.labelPAN.Margin = new System.Windows.Forms.Padding(2);
            this.labelPAN.Name = "labelPAN";
            this.labelPAN.Size = new System.Drawing.Size(124, 28);
            this.labelPAN.TabIndex = 0;
            this.labelPAN.Text = "Panico";
            this.labelPAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelENA
            // 
            this.labelENA.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelENA, 2);
            this.labelENA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelENA.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelENA.ForeColor = System.Drawing.Color.White;
            this.labelENA.Location = new System.Drawing.Point(573, 244);
            this.labelENA.Margin = new System.Windows.Forms.Padding(2);
            this.labelENA.Name = "labelENA";
            this.labelENA.Size = new System.Drawing.Size(124, 28);
            this.labelENA.TabIndex = 0;
            this.labelENA.Text = "Enable";
            this.labelENA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 4);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(573, 148);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(252, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "Stati Vari";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelBATC
            // 
            this.labelBATC.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelBATC, 4);
            this.labelBATC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBATC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBATC.ForeColor = System.Drawing.Color.White;
            this.labelBATC.Location = new System.Drawing.Point(573, 116);
            this.labelBATC.Margin = new System.Windows.Forms.Padding(2);
            this.labelBATC.Name = "labelBATC";
            this.labelBATC.Size = new System.Drawing.Size(252, 28);
            this.labelBATC.TabIndex = 0;
            this.labelBATC.Text = "Test Batteria";
            this.labelBATC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBATV
            // 
            this.labelBATV.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelBATV, 4);
            this.labelBATV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBATV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBATV.ForeColor = System.Drawing.Color.White;
            this.labelBATV.Location = new System.Drawing.Point(573, 84);
            this.labelBATV.Margin = new System.Windows.Forms.Padding(2);
            this.labelBATV.Name = "labelBATV";
            this.labelBATV.Size = new System.Drawing.Size(252, 28);
            this.labelBATV.TabIndex = 0;
            this.labelBATV.Text = "Livello Batteria";
            this.labelBATV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVIN
            // 
            this.labelVIN.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelVIN, 4);
            this.labelVIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVIN.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVIN.ForeColor = System.Drawing.Color.White;
            this.labelVIN.Location = new System.Drawing.Point(573, 52);
            this.labelVIN.Margin = new System.Windows.Forms.Padding(2);
            this.labelVIN.Name = "labelVIN";
            this.labelVIN.Size = new System.Drawing.Size(252, 28);
            this.labelVIN.TabIndex = 0;
            this.labelVIN.Text = "Rete Elettrica";
            this.labelVIN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label76, 4);
            this.label76.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label76.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(413, 148);
            this.label76.Margin = new System.Windows.Forms.Padding(2);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(124, 28);
            this.label76.TabIndex = 4;
            this.label76.Text = "Ricevitore 433";
            this.label76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.label4, 4);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(413, 244);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "-";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP01
            // 
            this.labelP01.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelP01, 2);
            this.labelP01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP01.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.labelP01.ForeColor = System.Drawing.Color.White;
            this.labelP01.Location = new System.Drawing.Point(413, 212);
            this.labelP01.Margin = new System.Windows.Forms.Padding(2);
            this.labelP01.Name = "labelP01";
            this.labelP01.Size = new System.Drawing.Size(60, 28);
            this.labelP01.TabIndex = 0;
            this.labelP01.Text = "P1";
            this.labelP01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP02
            // 
            this.labelP02.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelP02, 2);
            this.labelP02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP02.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.labelP02.ForeColor = System.Drawing.Color.White;
            this.labelP02.Location = new System.Drawing.Point(477, 212);
            this.labelP02.Margin = new System.Windows.Forms.Padding(2);
            this.labelP02.Name = "labelP02";
            this.labelP02.Size = new System.Drawing.Size(60, 28);
            this.labelP02.TabIndex = 0;
            this.labelP02.Text = "P2";
            this.labelP02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP03
            // 
            this.labelP03.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelP03, 2);
            this.labelP03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP03.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.labelP03.ForeColor = System.Drawing.Color.White;
            this.labelP03.Location = new System.Drawing.Point(413, 180);
            this.labelP03.Margin = new System.Windows.Forms.Padding(2);
            this.labelP03.Name = "labelP03";
            this.labelP03.Size = new System.Drawing.Size(60, 28);
            this.labelP03.TabIndex = 0;
            this.labelP03.Text = "P3";
            this.labelP03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelP04
            // 
            this.labelP04.BackColor = System.Drawing.Color.Silver;
            this.tableLayoutPanel1.SetColumnSpan(this.labelP04, 2);
            this.labelP04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelP04.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.labelP04.ForeColor = System.Drawing.Color.White;
            this.labelP04.Location = new System.Drawing.Point(477, 180);
            this.labelP04.Margin = new System.Windows.Forms.Padding(2);
            this.labelP04.Name = "labelP04";
            this.labelP04.Size = new System.Drawing.Size(60, 28);
            this.labelP04.TabIndex = 0;
            this.labelP04.Text = "P4";
            this.labelP04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelO05
            // 
            this.labelO05.BackColor = System.Drawing.Color.Silver;
            this.labelO05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO05.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO05.ForeColor = System.Drawing.Color.White;
            this.labelO05.Location = new System.Drawing.Point(413, 84);
            this.labelO05.Margin = new System.Windows.Forms.Padding(2);
            this.labelO05.Name = "labelO05";
            this.labelO05.Size = new System.Drawing.Size(28, 28);
            this.labelO05.TabIndex = 0;
            this.labelO05.Text = "5";
            this.labelO05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO05.Visible = false;
            // 
            // labelO06
            // 
            this.labelO06.BackColor = System.Drawing.Color.Silver;
            this.labelO06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO06.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO06.ForeColor = System.Drawing.Color.White;
            this.labelO06.Location = new System.Drawing.Point(445, 84);
            this.labelO06.Margin = new System.Windows.Forms.Padding(2);
            this.labelO06.Name = "labelO06";
            this.labelO06.Size = new System.Drawing.Size(28, 28);
            this.labelO06.TabIndex = 0;
            this.labelO06.Text = "6";
            this.labelO06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO06.Visible = false;
            // 
            // labelO07
            // 
            this.labelO07.BackColor = System.Drawing.Color.Silver;
            this.labelO07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO07.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO07.ForeColor = System.Drawing.Color.White;
            this.labelO07.Location = new System.Drawing.Point(477, 84);
            this.labelO07.Margin = new System.Windows.Forms.Padding(2);
            this.labelO07.Name = "labelO07";
            this.labelO07.Size = new System.Drawing.Size(28, 28);
            this.labelO07.TabIndex = 0;
            this.labelO07.Text = "7";
            this.labelO07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO07.Visible = false;
            // 
            // labelO08
            // 
            this.labelO08.BackColor = System.Drawing.Color.Silver;
            this.labelO08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelO08.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelO08.ForeColor = System.Drawing.Color.White;
            this.labelO08.Location = new System.Drawing.Point(509, 84);
            this.labelO08.Margin = new System.Windows.Forms.Padding(2);
            this.labelO08.Name = "labelO08";
            this.labelO08.Size = new System.Drawing.Size(28, 28);
            this.labelO08.TabIndex = 0;
            this.labelO08.Text = "8";
            this.labelO08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelO08.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(8)))), ((int)(((byte)(14)))));
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // CTab_TestLive
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.panel1);
            this.Name = "CTab_TestLive";
            this.Size = new System.Drawing.Size(951, 412);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label labelTAM;
        private System.Windows.Forms.Label labelENA;
        private System.Windows.Forms.Label labelBATV;
        private System.Windows.Forms.Label labelVIN;
        private System.Windows.Forms.Label labelP04;
        private System.Windows.Forms.Label labelP03;
        private System.Windows.Forms.Label labelO04;
        private System.Windows.Forms.Label labelO02;
        private System.Windows.Forms.Label labelO03;
        private System.Windows.Forms.Label labelO01;
        private System.Windows.Forms.Label labelWSP;
        private System.Windows.Forms.Label labelI08;
        private System.Windows.Forms.Label labelWBT;
        private System.Windows.Forms.Label labelWTP;
        private System.Windows.Forms.Label labelW01;
        private System.Windows.Forms.Label labelI01;
        private System.Windows.Forms.Label labelW16;
        private System.Windows.Forms.Label labelI07;
        private System.Windows.Forms.Label labelW15;
        private System.Windows.Forms.Label labelW08;
        private System.Windows.Forms.Label labelW14;
        private System.Windows.Forms.Label labelW03;
        private System.Windows.Forms.Label labelW13;
        private System.Windows.Forms.Label labelW10;
        private System.Windows.Forms.Label labelW12;
        private System.Windows.Forms.Label labelW11;
        private System.Windows.Forms.Label labelW04;
        private System.Windows.Forms.Label labelW09;
        private System.Windows.Forms.Label labelI02;
        private System.Windows.Forms.Label labelI06;
        private System.Windows.Forms.Label labelW07;
        private System.Windows.Forms.Label labelI03;
        private System.Windows.Forms.Label labelI05;
        private System.Windows.Forms.Label labelW02;
        private System.Windows.Forms.Label labelW06;
        private System.Windows.Forms.Label labelW05;
        private System.Windows.Forms.Label labelI04;
        private System.Windows.Forms.Label labelP01;
        private System.Windows.Forms.Label labelP02;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelC01;
        private System.Windows.Forms.Label labelC04;
        private System.Windows.Forms.Label labelC05;
        private System.Windows.Forms.Label labelC12;
        private System.Windows.Forms.Label labelC09;
        private System.Windows.Forms.Label labelC06;
        private System.Windows.Forms.Label labelC03;
        private System.Windows.Forms.Label labelC07;
        private System.Windows.Forms.Label labelC11;
        private System.Windows.Forms.Label labelC10;
        private System.Windows.Forms.Label labelC02;
        private System.Windows.Forms.Label labelC08;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelIMP;
        private System.Windows.Forms.Label labelPAN;
        private System.Windows.Forms.Label labelO05;
        private System.Windows.Forms.Label labelO06;
        private System.Windows.Forms.Label labelO07;
        private System.Windows.Forms.Label labelO08;
        private System.Windows.Forms.Label labelCBAT;
        private System.Windows.Forms.Label labelCVIN;
        private System.Windows.Forms.Label labelBATC;
        private System.Windows.Forms.Timer _R433 = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer _Test = new System.Windows.Forms.Timer();

        private System.Windows.Forms.Label[] I = new System.Windows.Forms.Label[8];
        private System.Windows.Forms.Label[] W = new System.Windows.Forms.Label[16];
        private System.Windows.Forms.Label[] O = new System.Windows.Forms.Label[8];
        private System.Windows.Forms.Label[] P = new System.Windows.Forms.Label[4];
        private System.Windows.Forms.Label[] C = new System.Windows.Forms.Label[12];
    }
}
