/*
 * Loads a ClsALSARIO configuration into five text boxes. On Save, it parses the two time values as
 * integers, copies all fields back, calls WriteConfigFile and closes. Back closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;

namespace ALSARIO
{
    public partial class FrmSetting : Form
    {
        /// <summary>
        /// This keeps the values read in Load until Save writes them back.
        /// </summary>
        ClsALSARIO cHWParm = new ClsALSARIO();

        public FrmSetting()
        {
            InitializeComponent();
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            // ファイルが無いときは初期値のまま
            cHWParm.ReadConfigFile();
            txt_Keisoku_Int.Text = cHWParm.Keisoku_Int_Time.ToString();
            txt_Keisoku_Off.Text = cHWParm.Keisoku_Off_Time.ToString();
            txt_URL.Text = cHWParm.url_Value;
            txt_Brows.Text = cHWParm.brows_Value;
            txt_Log.Text = cHWParm.log_Value;
        }

        //■保存
        private void menuItem1_Click(object sender, EventArgs e)
        {
            int intTime;
            int offTime;
            // Both numbers are parsed before any field is assigned. A bad entry therefore changes
            // nothing, writes nothing and leaves the form open.
            try
            {
                intTime = int.Parse(txt_Keisoku_Int.Text);
                offTime = int.Parse(txt_Keisoku_Off.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("計測間隔と計測時間は整数で入力してください。", "設定");
                return;
            }
            cHWParm.Keisoku_Int_Time = intTime;
            cHWParm.Keisoku_Off_Time = offTime;
            cHWParm.url_Value = txt_URL.Text;
            cHWParm.brows_Value = txt_Brows.Text;
            cHWParm.log_Value = txt_Log.Text;
            // The file is written only after all five values have been set.
            cHWParm.WriteConfigFile();
            this.Close();
        }

        //■戻る
        private void menuItem2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
