using System;
using System.Text;
using System.Xml;
using System.IO;

namespace ALSARIO
{
    class ClsALSARIO
    {
        //=== 変数定義 =====================================================
        public int Keisoku_Int_Time = 25;
        public int Keisoku_Off_Time = 10;
        public string url_Value = "http://locator.example/app/Locate01.aspx?lat=<LAT>&lon=<LON>";

#if _WIN32_WCE_EMULATION
        public string brows_Value = @"\Program Files\Internet Explorer\iexplore.exe";
#else
        public string brows_Value = @"\Windows\iexplore.exe";
#endif
        public string log_Value = @"\AlsaRio.log";

        String configFilePath = GetCurrentDirectory() + @"\HWZWRO_Loca_config.xml";
        String LogFilePath = GetCurrentDirectory() + @"\HWZWRO_LOCA.log";

        /// <summary>
        /// ログ記録種別
        /// </summary>
        public enum LOG_DO
        {
            START = 1,                              //アプリケーション開始
            STOP,                                   //アプリケーション終了
            PRG_START,                              //定期実行開始 
            PRG_END,                                //定期実行終了
            PHONE_START,                            //電話オフフック開始
            PHONE_END,                              //電話オフフック終了
            EMOJI_START,                            //絵文字フック開始
            EMOJI_END,                              //絵文字フック終了 
            VIB_START,                              //バイブ実行開始
            VIB_END,                                //バイブ実行終了
        };

        /// <summary>
        /// 実行プログラムのカレントディレクトリを取得する
        /// </summary>
        /// <returns>ディレクトリPATH</returns>
        public static string GetCurrentDirectory()
        {
            //実行中のプログラムファイル名を取得
            //実行中のアセンブリの取得
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            //モジュールのパスを送る
            string pathNameFile = myAssembly.ManifestModule.FullyQualifiedName;  //ファイルパス名取得
            System.IO.FileInfo fi = new System.IO.FileInfo(pathNameFile);

            return fi.DirectoryName;
        }

        public void ReadConfigFile()
        {
            if (!File.Exists(configFilePath))
            {
                return;
            }
            StreamReader stream = new StreamReader(configFilePath, System.Text.Encoding.Unicode);

            //UTF-16 指定の StreamReader を渡しているので、入力を UTF-16
            //として認識してくれる。
            using (XmlTextReader rdr = new XmlTextReader(
                stream
                ))
            {
                try
                {
                    rdr.XmlResolver = null;
                    rdr.WhitespaceHandling = WhitespaceHandling.None;
                    rdr.MoveToContent();
                    rdr.ReadStartElement("configuration");

                    Keisoku_Int_Time = rdr.ReadElementContentAsInt("計測間隔", "");
                    Keisoku_Off_Time = rdr.ReadElementContentAsInt("計測時間", "");
                    url_Value = rdr.ReadElementString("URL");
                    brows_Value = rdr.ReadElementString("起動ブラウザ");
                    log_Value = rdr.ReadElementString("ログ出力先");

                    rdr.ReadEndElement();


                }
                catch (Exception)
                {

                }
                finally
                {

                    rdr.Close();
                }
            }
        }
        public void WriteConfigFile()
        {
            using (XmlTextWriter wtr = new XmlTextWriter(configFilePath, System.Text.Encoding.Unicode))
            {
                wtr.Formatting = Formatting.Indented;
                wtr.Indentation = 2;

                try
                {

                    wtr.WriteStartDocument();
                    wtr.WriteStartElement("configuration");
                    wtr.WriteElementString("計測間隔", Keisoku_Int_Time.ToString());
                    wtr.WriteElementString("計測時間", Keisoku_Off_Time.ToString());
                    wtr.WriteElementString("URL", url_Value);
                    wtr.WriteElementString("起動ブラウザ", brows_Value);
                    wtr.WriteElementString("ログ出力先", log_Value);

                    wtr.WriteEndElement();
                    wtr.WriteEndDocument();
                    wtr.Flush();

                }
                catch
                {
                    throw;
                }
                finally
                {
                    wtr.Close();

                }
            }

        }

        /// <summary>
        /// ファイル書込み
        /// </summary>
        public void log_write(Boolean WriteOn,LOG_DO Do,String Msg, String Place)
        {

            if (WriteOn)
            {
                StreamWriter sw = null;

                if (File.Exists(log_Value))
                {
                    sw = File.AppendText(log_Value);
                }
                else
                {
                    //未定義のファイルの場合、オープンする
                    sw = File.CreateText(log_Value);
                }
                sw.AutoFlush = true;

                string stbuff;

                stbuff = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff")
                                         + " "
                                         + Do.ToString()
                                         + " "
                                         + Place
                                         + " "
                                         + Msg;
                sw.WriteLine(stbuff);
                sw.Flush();
                sw.Close();

            }
        }
    }
}
