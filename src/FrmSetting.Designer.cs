namespace ALSARIO
{
    partial class FrmSetting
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
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Keisoku_Int = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Keisoku_Off = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_URL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Brows = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Log = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "保存";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "戻る";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "計測間隔";
            // 
            // txt_Keisoku_Int
            // 
            this.txt_Keisoku_Int.Location = new System.Drawing.Point(4, 24);
            this.txt_Keisoku_Int.Name = "txt_Keisoku_Int";
            this.txt_Keisoku_Int.Size = new System.Drawing.Size(232, 21);
            this.txt_Keisoku_Int.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.Text = "計測時間";
            // 
            // txt_Keisoku_Off
            // 
            this.txt_Keisoku_Off.Location = new System.Drawing.Point(4, 70);
            this.txt_Keisoku_Off.Name = "txt_Keisoku_Off";
            this.txt_Keisoku_Off.Size = new System.Drawing.Size(232, 21);
            this.txt_Keisoku_Off.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 20);
            this.label3.Text = "URL";
            // 
            // txt_URL
            // 
            this.txt_URL.Location = new System.Drawing.Point(4, 116);
            this.txt_URL.Name = "txt_URL";
            this.txt_URL.Size = new System.Drawing.Size(232, 21);
            this.txt_URL.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 20);
            this.label4.Text = "起動ブラウザ";
            // 
            // txt_Brows
            // 
            this.txt_Brows.Location = new System.Drawing.Point(4, 162);
            this.txt_Brows.Name = "txt_Brows";
            this.txt_Brows.Size = new System.Drawing.Size(232, 21);
            this.txt_Brows.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 20);
            this.label5.Text = "ログ出力先";
            // 
            // txt_Log
            // 
            this.txt_Log.Location = new System.Drawing.Point(4, 208);
            this.txt_Log.Name = "txt_Log";
            this.txt_Log.Size = new System.Drawing.Size(232, 21);
            this.txt_Log.TabIndex = 4;
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Keisoku_Int);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Keisoku_Off);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_URL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Brows);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Log);
            this.Menu = this.mainMenu1;
            this.Name = "FrmSetting";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Keisoku_Int;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Keisoku_Off;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_URL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Brows;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Log;
    }
}
