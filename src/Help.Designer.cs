namespace KRATT_remote_control
{
    partial class Help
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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(357, 130);
            this.label1.TabIndex = 0;
            this.label1.Text = "1. Choose the port under \"Ühendus pordid:\" and the baud rate,\r\n" +
    "    then press \"Connect COM port\".\r\n" +
    "2. Click the \"Navigeerimiseks...\" box. While the port is open,\r\n" +
    "    the arrow keys drive the robot:\r\n" +
    "    Up - forward, Down - back,\r\n" +
    "    Left or Right alone - turn on the spot,\r\n" +
    "    Up or Down with Left or Right - turn while driving.\r\n" +
    "    Letting go of the keys stops the robot.\r\n" +
    "3. Z raises and X lowers the speed (1 to 3), shown on the Power bar.\r\n" +
    "4. \"Disconnect\" closes the port.";
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(384, 156);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Help";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
    }
}
