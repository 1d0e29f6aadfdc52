namespace ALSARIO
{
    partial class FrmVer
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;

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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.lblHeader1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "閉じる";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // lblHeader1
            // 
            this.lblHeader1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblHeader1.Location = new System.Drawing.Point(4, 40);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Size = new System.Drawing.Size(232, 30);
            this.lblHeader1.Text = "ALSARIO";
            // 
            // lblHeader
            // 
            this.lblHeader.ForeColor = System.Drawing.Color.Coral;
            this.lblHeader.Location = new System.Drawing.Point(4, 75);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(232, 20);
            this.lblHeader.Text = "Version";
            // 
            // FrmVer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblHeader1);
            this.Menu = this.mainMenu1;
            this.Name = "FrmVer";
            this.Text = "バージョン";
            this.Load += new System.EventHandler(this.FrmVer_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.Label lblHeader1;
        private System.Windows.Forms.Label lblHeader;
    }
}
