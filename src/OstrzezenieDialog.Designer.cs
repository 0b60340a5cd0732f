namespace SterownikFiskalizacjiDorriNia
{
    partial class OstrzezenieDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pb_Ikona = new System.Windows.Forms.PictureBox();
            this.bt_OK = new System.Windows.Forms.Button();
            this.lb_Wiadomosc = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Ikona)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_Ikona
            // 
            this.pb_Ikona.Location = new System.Drawing.Point(12, 41);
            this.pb_Ikona.Name = "pb_Ikona";
            this.pb_Ikona.Size = new System.Drawing.Size(55, 55);
            this.pb_Ikona.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_Ikona.TabIndex = 0;
            this.pb_Ikona.TabStop = false;
            // 
            // bt_OK
            // 
            this.bt_OK.Location = new System.Drawing.Point(375, 135);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 1;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // lb_Wiadomosc
            // 
            this.lb_Wiadomosc.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb_Wiadomosc.ForeColor = System.Drawing.Color.Black;
            this.lb_Wiadomosc.Location = new System.Drawing.Point(72, 12);
            this.lb_Wiadomosc.Name = "lb_Wiadomosc";
            this.lb_Wiadomosc.Size = new System.Drawing.Size(378, 120);
            this.lb_Wiadomosc.TabIndex = 2;
            this.lb_Wiadomosc.Text = "bbrbrbrbrlblblblblblbrlrlbbrlbrlbrlbrlbrlbrlbrlbrlbrlbrblrlbrlbrlbr";
            // 
            // OstrzezenieDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 170);
            this.Controls.Add(this.lb_Wiadomosc);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.pb_Ikona);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OstrzezenieDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WarningDialog";
            ((System.ComponentModel.ISupportInitialize)(this.pb_Ikona)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pb_Ikona;
        private System.Windows.Forms.Button bt_OK;
        private System.Windows.Forms.Label lb_Wiadomosc;
    }
}
