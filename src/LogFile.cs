/*
 * Writes timestamped, comma-separated log lines to text files. Calibration proof and error logs go
 * to a folder chosen in settings, and per-channel sensor and sample backups go to a backup
 * subfolder of the specimen data folder. Each writer builds its path from the path helpers, opens
 * the file in append mode, writes one line and closes it, so records build up across runs. Two
 * methods read AD values through the form stored by the constructor, so an instance must be
 * created before they are called. Failures are shown in a message box and never rethrown.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace B100XTest
{
    internal class LogFile
    {
        /// <summary>
        /// Static, so the owner passed to the most recent constructor call is shared by all static
        /// methods; until one is constructed it is null, and the methods that read holderComms fail
        /// into their catch blocks.
        /// </summary>
        static Form1 mainForm;
        public LogFile(Form1 owner)
        {
            mainForm = owner;
        }

        /// <summary>
        /// 校正証跡ファイルのフルパス取得
        /// </summary>
        /// <returns>校正証跡ファイルのフルパス</returns>
        public static string getFullPathOfProofLogFile()
        {
            string stPath = Properties.Settings.Default.SettingFilePath;
            // An empty setting means no folder was chosen; the fallback appends "\..\" so the file
            // lands in the parent of the application's common data folder.
            if (stPath == "")
                stPath = Application.CommonAppDataPath + "\\..\\";
            return Path.Combine(stPath, Params.proofLogFileName);
        }
        /// <summary>
        /// エラーログファイルのフルパス取得
        /// </summary>
        /// <returns>エラーログファイルのフルパス</returns>
        public static string getFullPathOfErrorLogFile()
        {
            string stPath = Properties.Settings.Default.SettingFilePath;
            if (stPath == "")
                stPath = Application.CommonAppDataPath + "\\..\\";
            return Path.Combine(stPath, Params.errorLogFileName);
        }

        /// <summary>
        /// センサデータログファイル出力先フォルダのフルパス取得
        /// </summary>
        /// <returns>センサデータログファイル出力先フォルダのフルパス</returns>
        public static string getDirectoryOfDataLogFile()
        {
            // Gives the specimen data folder with a "backup" subfolder appended; the sensor,
            // sample and check methods create it if it is absent.
            return Path.Combine(Path.Combine(Params.getFullPathOfSpecimenDataFile(), "backup"));
        }

        /// <summary>
        /// 校正証跡ファイル出力
        /// </summary>
        /// <param name="ch">チャンネル番号</param>
        /// <param name="calType">校正タイプ</param>
        /// <param name="calValue">校正値</param>
        /// <param name="adValue">AD値</param>
        public static void addProofLog(int ch, string calType, double[] calValue, ushort[] adValue)
        {
            try
            {
                string stPath = getFullPathOfProofLogFile();

                string msg;
                // Channel numbers are zero-based inside the code and one-based in the log, so ch 0
                // is written as "CH.1"; holderSettings[ch] must exist or the catch shows the index
                // error.
                msg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + ", CH." + (ch + 1).ToString() + ", "
                    + Params.holderSettings[ch].holderName + ", " + calType;
                msg = msg + ", OFFSET=" + calValue[0].ToString("F2") + ", SPAN=" + calValue[1].ToString("F2");
                // X4 writes each AD value as four upper-case hex digits, so 419 becomes "01A3".
                msg = msg + ", TEMPAD=" + adValue[0].ToString("X4") + ", DOAD=" + adValue[1].ToString("X4")
                    + ", BATTAD=" + adValue[2].ToString("X4");

                //ファイルへの書き込み
                StreamWriter sw;
                sw = File.AppendText(stPath);
                sw.WriteLine(msg);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user; the caller carries on as if the line had been
                // written.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 校正証跡ファイル出力（校正値、AD値は最終取得値）
        /// </summary>
        /// <param name="ch">チャンネル番号</param>
        /// <param name="calType">校正タイプ</param>
        public static void addProofLog(int ch, string calType)
        {
            try
            {
                // The other overload prints index 0 as OFFSET and index 1 as SPAN, so Bw must go
                // first and Aw second.
                double[] calValue = new double[2];
                calValue[0] = Params.holderSettings[ch].Bw;
                calValue[1] = Params.holderSettings[ch].Aw;
                ushort[] adValue = new ushort[3];
                // Takes the last AD values held by this channel's holder communication object,
                // which requires mainForm to be set.
                adValue[0] = mainForm.holderComms[ch].adValue[0];
                adValue[1] = mainForm.holderComms[ch].adValue[1];
                adValue[2] = mainForm.holderComms[ch].adValue[2];

                addProofLog(ch, calType, calValue, adValue);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// エラーログファイル出力
        /// </summary>
        /// <param name="ch">チャンネル番号</param>
        /// <param name="errMsg">エラー情報</param>
        public static void addErrorLog(int ch, string errMsg)
        {
            try
            {
                string stPath = getFullPathOfErrorLogFile();

                string msg;
                msg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + ", CH." + (ch + 1).ToString() + ", "
                    + Params.holderSettings[ch].holderName + ", " + errMsg;
                // Unlike the proof log, the AD values always come from the live holder
                // communication state rather than from arguments.
                msg = msg + ", TEMPAD=" + mainForm.holderComms[ch].adValue[0].ToString("X4")
                    + ", DOAD=" + mainForm.holderComms[ch].adValue[1].ToString("X4")
                    + ", BATTAD=" + mainForm.holderComms[ch].adValue[2].ToString("X4");

                //ファイルへの書き込み
                StreamWriter sw;
                sw = File.AppendText(stPath);
                sw.WriteLine(msg);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// センサデータログ出力
        /// </summary>
        /// <param name="ch">チャンネル番号</param>
        /// <param name="temp">温度値</param>
        /// <param name="DO">溶存酸素値</param>
        /// <param name="tempVolt">温度センサ電圧値</param>
        /// <param name="sensVolt">溶存酸素センサ電圧値</param>
        public static void addSensDataLog(int ch, double temp, double DO, double tempVolt, double sensVolt)
        {
            try
            {
                string stDir = getDirectoryOfDataLogFile();
                if (!Directory.Exists(stDir))
                    Directory.CreateDirectory(stDir);

                // One file per calendar day and channel, named yyyyMMdd_N.csv with N the one-based
                // channel, so repeated calls on the same day append to the same file.
                string stPath = Path.Combine(stDir, DateTime.Now.ToString("yyyyMMdd") + "_" + (ch + 1).ToString() + ".csv");

                string msg;
                // Columns are written as DO, temperature, sensor voltage, temperature voltage,
                // which is not the parameter order.
                msg = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + ", CH." + (ch + 1).ToString() + ", "
                    + Params.holderSettings[ch].holderName + ", "
                    + DO.ToString("F2") + ", " + temp.ToString("F2") + ", " + sensVolt.ToString("F2") + ", " + tempVolt.ToString("F2");

                //ファイルへの書き込み
                StreamWriter sw;
                sw = File.AppendText(stPath);
                sw.WriteLine(msg);
                sw.Close();
                sw.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 検体測定バックアップファイル出力
        /// </summary>
        /// <param name="ch">チャンネル番号</param>
        /// <param name="temp">温度値</param>
        /// <param name="DO">溶存酸素値</param>
        /// <param name="tempVolt">温度センサ電圧値</param>
        /// <param name="sensVolt">溶存酸素センサ電圧値</param>
        /// <param name="startTime">検体測定開始日時</param>
        public static void addTestSampleLog(int ch, double temp, double DO, double tempVolt, double sensVolt, DateTime startTime)
        {
            try
            {
                string stDir = getDirectoryOfDataLogFile();
                if (!Directory.Exists(stDir))
                    Directory.CreateDirectory(stDir);

                // Named from the measurement start time rather than the current time, so every
                // call with the same startTime and channel appends to one file.
                string stPath = Path.Combine(stDir, "T" + startTime.ToString("yyyyMMddHHmmss") + "_" + (ch + 1).ToString() + ".csv");

                //ファイルへの書き込み
                StreamWriter sw;
                sw = File.AppendText(stPath);
                // Sample lines carry no channel or holder name because the file name holds the
                // channel, and DO uses three decimals instead of two.
                sw.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + ", "
                    + DO.ToString("F3") + ", " + temp.ToString("F2") + ", " + sensVolt.ToString("F2") + ", " + tempVolt.ToString("F2"));
                sw.Close();
                sw.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// ダミーの検体測定バックアップファイル（履歴）を作成して 書込チェック
        /// </summary>
        static public bool checkTestSampleLog()
        {
            try
            {
                string stDir = getDirectoryOfDataLogFile();
                if (!Directory.Exists(stDir))
                    Directory.CreateDirectory(stDir);

                // The probe name uses the current second, so a real backup for CH.2 begun in the
                // same second shares the name; such a file is appended nothing and kept.
                DateTime today = DateTime.Now;

                // Index 1 stands for channel 2, so the probe file ends in "_2.csv", following the
                // sample backup naming.
                int ch = 1;
                string stPath = Path.Combine(stDir, "T" + today.ToString("yyyyMMddHHmmss") + "_" + (ch + 1).ToString() + ".csv");

                //ファイルへの書き込み
                StreamWriter sw;
                // Checked before AppendText, because opening in append mode creates the file and
                // would make it look as if it already existed.
                bool existed = File.Exists(stPath);

                sw = File.AppendText(stPath);

                sw.Close();
                sw.Dispose();

                // Deletes only a file the probe itself created, leaving any real backup in place.
                if (!existed) File.Delete(stPath);

                return true;
            }
            catch (Exception)
            {
                // Any failure to create the folder or open the file is reported with this message
                // and returned as false.
                MessageBox.Show("履歴ファイルが作成できません。\n「検体データファイルフォルダ」設定を確認してください。");
                return false;
            }
        }

    }
}
