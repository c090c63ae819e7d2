namespace KRATT_remote_control
{
    partial class Juhtliides
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Juhtliides));
            this.VasakMootor = new System.Windows.Forms.PictureBox();
            this.paremMootor = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.COMport = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.PordiValik = new System.Windows.Forms.ComboBox();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Signaal = new System.Windows.Forms.ToolStripStatusLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Baud = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Kiirus = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Power = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Help1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.VasakMootor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paremMootor)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kiirus)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Power)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // VasakMootor
            // 
            this.VasakMootor.BackColor = System.Drawing.Color.AliceBlue;
            this.VasakMootor.Location = new System.Drawing.Point(70, 90);
            this.VasakMootor.Name = "VasakMootor";
            this.VasakMootor.Size = new System.Drawing.Size(120, 200);
            this.VasakMootor.TabIndex = 0;
            this.VasakMootor.TabStop = false;
            this.VasakMootor.Click += new System.EventHandler(this.VasakMootor_Click);
            this.VasakMootor.Paint += new System.Windows.Forms.PaintEventHandler(this.vMootor_Paint);
            // 
            // paremMootor
            // 
            this.paremMootor.BackColor = System.Drawing.Color.AliceBlue;
            this.paremMootor.Location = new System.Drawing.Point(250, 90);
            this.paremMootor.Name = "paremMootor";
            this.paremMootor.Size = new System.Drawing.Size(120, 200);
            this.paremMootor.TabIndex = 1;
            this.paremMootor.TabStop = false;
            this.paremMootor.Click += new System.EventHandler(this.paremMootor_Click);
            this.paremMootor.Paint += new System.Windows.Forms.PaintEventHandler(this.pMootor_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.label1.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(76, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 27);
            this.label1.TabIndex = 2;
            this.label1.Text = "Engine 1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.label2.Font = new System.Drawing.Font("Arial Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(262, 297);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 27);
            this.label2.TabIndex = 3;
            this.label2.Text = "Engine 2";
            // 
            // COMport
            // 
            this.COMport.FlatAppearance.BorderColor = System.Drawing.Color.AliceBlue;
            this.COMport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.COMport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.COMport.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.COMport.ImageKey = "(none)";
            this.COMport.Location = new System.Drawing.Point(173, 370);
            this.COMport.Name = "COMport";
            this.COMport.Size = new System.Drawing.Size(94, 64);
            this.COMport.TabIndex = 4;
            this.COMport.Text = "Connect COM  port";
            this.COMport.UseVisualStyleBackColor = true;
            this.COMport.Click += new System.EventHandler(this.COMport_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 38400;
            // 
            // PordiValik
            // 
            this.PordiValik.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.PordiValik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PordiValik.FormattingEnabled = true;
            this.PordiValik.Location = new System.Drawing.Point(28, 367);
            this.PordiValik.Name = "PordiValik";
            this.PordiValik.Size = new System.Drawing.Size(95, 21);
            this.PordiValik.TabIndex = 15;
            this.PordiValik.SelectedIndexChanged += new System.EventHandler(this.PordiValik_SelectedIndexChanged);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 25;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Signaal});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(464, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Signaal
            // 
            this.Signaal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Signaal.Name = "Signaal";
            this.Signaal.Size = new System.Drawing.Size(79, 17);
            this.Signaal.Text = "Disconnected";
            this.Signaal.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(25, 342);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Ühendus pordid:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.textBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox1.Location = new System.Drawing.Point(174, 476);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 18;
            this.textBox1.Text = "Navigeerimiseks...";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyUp);
            // 
            // Baud
            // 
            this.Baud.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Baud.FormattingEnabled = true;
            this.Baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.Baud.Location = new System.Drawing.Point(28, 413);
            this.Baud.Name = "Baud";
            this.Baud.Size = new System.Drawing.Size(95, 21);
            this.Baud.TabIndex = 15;
            this.Baud.SelectedIndexChanged += new System.EventHandler(this.Baud_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(29, 396);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Baud rate:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // Kiirus
            // 
            this.Kiirus.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.Kiirus.Location = new System.Drawing.Point(9, 7);
            this.Kiirus.Maximum = 3;
            this.Kiirus.Minimum = 1;
            this.Kiirus.Name = "Kiirus";
            this.Kiirus.Size = new System.Drawing.Size(92, 45);
            this.Kiirus.TabIndex = 3;
            this.Kiirus.Value = 1;
            this.Kiirus.Scroll += new System.EventHandler(this.Kiirus_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(12, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Min               Max";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.label6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label6.Location = new System.Drawing.Point(314, 347);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Kiirus:";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Kiirus);
            this.panel1.Cursor = System.Windows.Forms.Cursors.NoMoveHoriz;
            this.panel1.Location = new System.Drawing.Point(317, 363);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(108, 60);
            this.panel1.TabIndex = 22;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // Power
            // 
            this.Power.BackColor = System.Drawing.Color.AliceBlue;
            this.Power.Location = new System.Drawing.Point(317, 461);
            this.Power.Name = "Power";
            this.Power.Size = new System.Drawing.Size(107, 19);
            this.Power.TabIndex = 23;
            this.Power.TabStop = false;
            this.Power.Click += new System.EventHandler(this.Power_Click);
            this.Power.Paint += new System.Windows.Forms.PaintEventHandler(this.Power_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(315, 445);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Power:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Help1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(464, 24);
            this.menuStrip1.TabIndex = 26;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Help1
            // 
            this.Help1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Help1.Name = "Help1";
            this.Help1.Size = new System.Drawing.Size(44, 20);
            this.Help1.Text = "Help";
            this.Help1.Click += new System.EventHandler(this.Help1_Click);
            // 
            // Juhtliides
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(464, 573);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Power);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Baud);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.PordiValik);
            this.Controls.Add(this.COMport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.paremMootor);
            this.Controls.Add(this.VasakMootor);
            this.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Juhtliides";
            this.Text = "KRATT Remote Control";
            this.Load += new System.EventHandler(this.Juhtliides_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VasakMootor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paremMootor)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Kiirus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Power)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox VasakMootor;
        private System.Windows.Forms.PictureBox paremMootor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button COMport;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox PordiValik;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel Signaal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox Baud;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar Kiirus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox Power;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Help1;
    }
}
