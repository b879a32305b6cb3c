/*
 * Loads, holds and saves the program's settings as one process-wide set of static values backed by
 * a typed DataSet. Creating the single Instance runs the whole startup sequence. It writes
 * defaults into the MainSettings and UserSettings tables, copies seed holder files, and reads
 * config.xml beside the executable and then the user settings file. The publish methods copy each
 * table's row 0 into the static fields. Holder calibration lives in one XML file per holder and is
 * range-checked when published; bad values are rewritten to disk and the process ends.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using System.Xml;
using B100XTest.Properties;

namespace B100XTest
{
    /// <summary>
    /// BODマスターのシステムパラメータ
    /// DBの設定テーブルのレイアウトと 逐次更新
    /// </summary>
    public class Params
    {
        public const string version = "2.1.0.2";
        public const string applicationName = "B-100BTi BOD測定システム BODマスター";
        /// <summary>
        /// config.xml is resolved against the executable's folder by getFullPathOfMainSetting.
        /// userSetting.xml is resolved by getFullPathOfUserSetting, and its folder also anchors the
        /// Holder folder and the DataPath lookup.
        /// </summary>
        public const string settingFileName = "config.xml";
        public const string userSettingFileName = "userSetting.xml";
        public const string proofLogFileName = "proof.log";
        public const string errorLogFileName = "err.log";
        public const string helpFileName = "WA-BS2\\Help.html";
        public const string mainteFileName = "WA-BS2\\Maintenance.html";

        /// <summary>
        /// Each mask is a single bit, so masks combine with OR into a restriction value such as
        /// menuRestrict. For example 14 is 0b1110, the bits of MASK_HOLDER_SETTING, MASK_TEMP_CALIB
        /// and MASK_CONT_MEAS.
        /// </summary>
        public const UInt16 MASK_SYSTEM_SETTING = 0b0000_0001;
        public const UInt16 MASK_HOLDER_SETTING = 0b0000_0010;
        public const UInt16 MASK_TEMP_CALIB = 0b0000_0100;
        public const UInt16 MASK_CONT_MEAS = 0b0000_1000;
        public const UInt16 MASK_AUTO_MEAS = 0b0001_0000;
        public const UInt16 MASK_COM_SETTING = 0b0010_0000;

        /// <summary>
        /// Shared storage for all settings. MainSettings and UserSettings each keep the live values
        /// in row 0, followed by a default row. HolderSettings holds one row per holder file read
        /// or created. The publish methods copy from here into the static fields below, and the
        /// save methods write from here.
        /// </summary>
        public static B100XSettings settingsDataSet = new B100XSettings();

        /// <summary>
        /// Working copies of the main settings, filled from MainSettings row 0 by
        /// publishMainSettings. Changing the row has no effect on these fields until that method
        /// runs again.
        /// </summary>
        public static double Cv;                 // 培養温度定数
        public static double Cln;
        public static int AtS;               // 標準値測定モード安定判別タイムアウト
        public static int AtQ;               // クイック値測定モード安定判別タイムアウト
        public static int At0;               // ゼロ校正安定判別幅
        /// <summary>
        /// At0max is filled from the ゼロ校正時安定判別タイムアウト column and At1max from 測定時安定判別タイムアウト; neither
        /// has a column of its own name.
        /// </summary>
        public static int At0max;            // ゼロ校正タイムアウト時間
        public static int At1max;            // 標準時間
        public static double AhS;            // 標準値測定モード安定判別幅
        public static double AhQ;            // クイック値測定モード安定判別幅
        public static double Ah0;            // ゼロ校正安定判別範囲
        public static int At2;               // 起動時安定判別幅
        public static double Ah2;            // 起動時安定判別範囲
        public static int SH;            // 塩素イオン高濃度時BOD表示精度切替しきい値
        public static int SM;            // 塩素イオン中濃度時BOD表示精度切替しきい値
        public static int SL;            // 塩素イオン低濃度時BOD表示精度切替しきい値
        /// <summary>
        /// Filled from the センサ基準電圧 column, whose default is 510.
        /// </summary>
        public static double Aw0;            // ゼロ校正時の標準出力値
        public static double Kw;             // 極間距離補正の係数
        /// <summary>
        /// Indexed by slot 0 to 3. In this class these are set only by the constructor and are not
        /// part of any settings file.
        /// </summary>
        public static double[] ADSpan = new double[4];   // ＡＤ変換感度
        public static double[] ADOffset = new double[4]; // ＡＤ変換オフセット電圧
        public static double ad1;             // 温度補正係数1
        public static double ad2;             // 温度補正係数2
        public static double ad3;             // 温度補正係数3
        public static double ad4;             // 温度補正係数4
        public static double ad5;             // 温度補正係数5
        public static double ad6;             // 温度補正係数6
        public static double ad7;             // 温度補正係数7
        /// <summary>
        /// publishMainSettings keeps this within 700 to 1200 by clamping the row before copying;
        /// the default is 1013.
        /// </summary>
        public static int hPA;               // センサ感度気圧補正係数
        public static double af1;             // ブランク値計算係数1
        public static double af2;             // ブランク値計算係数2
        public static double af3;                 // ブランク値計算係数3
        public static double af4;                // ブランク値計算係数4
        public static double af5;                 // ブランク値計算係数5
        public static double af6;                // ブランク値計算係数6
        public static double af7;
        public static double af1a;
        public static double af2a;
        public static double af3a;
        public static double af4a;
        public static double af5a;
        public static double af6a;
        public static double af7a;

        public static double DOAdjust;                // DO補正係数

        public static int commTimeout;          // 通信タイムアウト

        public static double BattLv1;       // モータドライバ駆動不可電池電圧[V]
        public static double BattLv2;       // 電池レベル要警戒電池電圧[V]
        public static double BattLv3;       // 電池レベル警戒電池電圧[V]

        /// <summary>
        /// The constructor's calls to publishMainSettings and publishUserSettings replace the
        /// initial values of these fields. So the defaults that count are those in SetInitValueSub
        /// and SetUserInitValueSub; for example sensChgLimit starts as 365 but becomes the row
        /// default 30.
        /// </summary>
        public static bool autoSaveFlag = true; //自動保存の初期値

        public static int battChgLimit = 10; // 電池交換判定時間[時]
        public static int sensChgLimit = 365; // 膜液交換判定時間[時]
        public static bool sensChgFlag = false;
        public static int sensMaintLimit = 365; // センサメンテ判定時間[時]
        public static bool sensMaintFlag = false;
        public static bool D2PeriodCheck = true;

        public static bool Windows10WarningFlag=true;

        public static double WagnitGood_Volt;       // ワグニット良好判定使用量[mL]
        public static double WagnitNormal_Volt;     // ワグニット通常判定使用量[mL]
        public static double WagnitPoor_Volt;       // ワグニットやや劣化判定使用量[mL]
        public static double WagnitDown_Volt;       // ワグニット劣化判定使用量[mL]
        public static int WagnitGood_Time;      // ワグニット良好判定時間
        public static int WagnitNormal_Time;    // ワグニット通常判定時間
        public static int WagnitPoor_Time;      // ワグニットやや劣化判定時間
        public static int WagnitDown_Time;      // ワグニット劣化判定時間
        public static bool JIS2016Mode = false;

        public static bool quickModeFlag = true; // 前セッションが膜液交換時に使用したモード

        /// <summary>
        /// Replaced by publishMainSettings with the row's エラーメール送信先 and メールサーバ values; the row
        /// default for the mail server is empty, not localhost.
        /// </summary>
        public static string errMailAdrs = "eigyou@maker.example";
        public static string mailServer = "localhost";

        public static bool chlorideCorrect = true; // 測定データの塩化物イオン補正を行うか

        public static bool tutorialFlag = true; // 通信チュートリアルを行うか

        /// <summary>
        /// Overwritten from the メニュー制限 column on publish; the MASK_ constants show how its bits
        /// line up.
        /// </summary>
        public static ushort menuRestrict = 14;   // メニューの制限

        /// <summary>
        /// Four-element arrays indexed by holder slot 0 to 3, filled from the row's numbered
        /// columns 1 to 4 (MaxUptake1 goes to MaxUptake[0]).
        /// </summary>
        public static double[] MaxUptake = new double[4];            // 膜液判定用の吸収判定の上限[uA]
        public static double[] MinUptake = new double[4];            // 膜液判定用の吸収判定の下限[uA]
        public static double[] MaxLinearity = new double[4];     // 膜液判定用の直線性判定の上限[%]
        public static double[] MinLinearity = new double[4];     // 膜液判定用の直線性判定の下限[%]
        public static double[] MaxUptakeDO = new double[4];      // 膜液判定用のDO判定の上限[mg/L]
        public static double[] MinUptakeDO = new double[4];      // 膜液判定用のDO判定の下限[mg/L]

        /// <summary>
        /// Per-slot values from the user settings. publishHolderSettings also uses the port string
        /// as the holder ID, and a port starting with BTP selects lookup by ID.
        /// </summary>
        public static string[] portName = new string[4];
        public static string[] devAddress = new string[4];
        public static int[] labelColorNo = new int[4];

        /// <summary>
        /// Rebuilt on every publishUserSettings call, when each slot gets a new HolderParams. A
        /// slot whose user-setting name is empty keeps that fresh object unchanged.
        /// </summary>
        public static HolderParams[] holderSettings = new HolderParams[4];

        public static bool SpecFileOptionFlag=false;

        /// <summary>
        /// Declared after every other static field, and static initializers run in textual order.
        /// So the arrays and settingsDataSet above already exist when this constructor runs;
        /// placing this line above them would make the constructor touch null fields.
        /// </summary>
        public static Params Instance = new Params();

        /// <summary>
        /// Runs the full startup load. Defaults are published first, so the static fields hold
        /// usable values even if both file loads fail. Main settings load next, clearing the whole
        /// dataset and reading the holder files. User settings load last, because publishing them
        /// looks up those holder rows. Load failures show a message box and construction continues.
        /// </summary>
        public Params()
        {
            // ＡＤ変換の感度と原点は出荷時に設定して初期化する
            // 一度目の#検体時の変化への対応は新型センサーではよくならず取りやめ
            ADSpan[0] = 1225.0;
            ADOffset[0] = 0.0;
            ADSpan[1] = 1225.0;
            ADOffset[1] = -58.0;
            ADSpan[2] = 6600.0;
            ADOffset[2] = 0.0;
            ADSpan[3] = 16500.0;
            ADOffset[3] = 0.0;

            settingsDataSet.MainSettings.AddMainSettingsRow(settingsDataSet.MainSettings.NewMainSettingsRow());
            settingsDataSet.UserSettings.AddUserSettingsRow(settingsDataSet.UserSettings.NewUserSettingsRow());
            // SetInitValue and SetUserInitValue clear their tables, so each ends up with two
            // default rows whatever was added just above.
            SetInitValue();
            SetUserInitValue();
            publishMainSettings();
            publishUserSettings();
            // Seed holder files are copied before loadFromFile lists the Holder folder, so the
            // first run finds 0001.xml to 0004.xml there.
            initHolderSettingFiles();
            try
            {
                String filename=getFullPathOfMainSetting();
                // On first run config.xml does not exist, so defaults are written beside the
                // executable before being read back. A write failure lands in the catch below and
                // skips the load.
                if (!File.Exists(filename))
                {
                    SetInitValue();
                    saveMainSettingToFile();
                }
                // Clears every table of settingsDataSet, user and holder rows included. It then
                // rereads config.xml and the holder files and publishes row 0.
                loadFromFile();

                // 膜交換後ラン時、正しく測定できない場合がある対策で安定判別を強化、副作用軽減のため全測定モードに適用
                AtS = 15;
                // These assign only the static fields, after loadFromFile has published row 0 with
                // AtS forced to the default 30. The running AtS is therefore 15 while row 0 holds
                // 30. If loading threw, this step is skipped and AtS stays 30.
                AhS = 0.03;
            }
            catch(Exception e){
                // When the failure came from loadFromFile, its finally block has already published
                // row 0 before this message appears.
                MessageBox.Show(e.Message + "\r\n動作設定の設定ファイルフォルダを確認してください。");
            }
            try
            {
                // Resolving this path reads Properties.Settings and may parse a user.config file,
                // so exceptions from that also land in the catch below.
                String filename = getFullPathOfUserSetting();
                if (!File.Exists(filename))
                {
                    SetUserInitValue();
                    saveUserSettingToFile();
                }
                // Reads into UserSettings, which loadFromFile has just emptied, so the file's
                // first row becomes row 0. It then publishes that row, which also builds the four
                // holder slots.
                loadUserSettingsFromFile();
            }
            catch (Exception e) {
                MessageBox.Show(e.Message + "\r\n動作設定の設定ファイルフォルダを確認してください。");
            }
        }

        /// <summary>
        /// アプリケーション動作設定のフルパスを得る
        /// アプリケーションのディレクトリにあるconfig.xmlを使用する。
        /// </summary>
        public static String getFullPathOfMainSetting()
        {
            //アプリケーションのパスの末尾に'\'は付かない
            String appPath = Path.GetDirectoryName(Application.ExecutablePath);
            // The result depends only on where the executable is, never on the user-settings
            // folder chosen in the settings screen.
            return Path.Combine(appPath, settingFileName);
        }

        /// <summary>
        /// ユーザ設定ファイルのフルパスを得る
        /// １．設定画面で指定したフォルダにuserSetting.xmlがある場合は、それを使用する。
        /// ２．無い場合は LocalApplicationData の下の会社名のフォルダを探し、
        ///     その下で最新のuser.configに記録された設定フォルダを使用する。
        /// ３．会社名のフォルダが無いか、設定フォルダが得られない場合は、
        ///     アプリケーションのユーザデータフォルダの上のフォルダを使用する。
        /// </summary>
        public static String getFullPathOfUserSetting()
        {
            //C:\Windows\System32\config\systemprofile\AppData\Local or C:\Users\xxxx\AppData\Local の下の会社フォルダを求める。
            //特定ユーザでない場合にはLocalApplicationDataが正しいフォルダとはならないが、この場合はどのみち設定ファイルフォルダ指定までできない。
            String defaultAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            //設定画面で指定したフォルダから設定ファイルを探す
            String path = Properties.Settings.Default.SettingFilePath;
            String BestPath = "";
            // When SettingFilePath is empty, Path.Combine yields just the file name, so
            // File.Exists tests it against the current directory.
            if (!File.Exists(Path.Combine(path, userSettingFileName)))
            {
                //見つからなかった場合は、ディフォルト場所から探す。
                if (Directory.Exists(Path.Combine(defaultAppData, "飯島電子工業株式会社")))
                {
                    // Picks the folder of whichever user.config below the fixed-name folder was
                    // written most recently. The text of the value element in that file then
                    // becomes the settings folder.
                    BestPath = SearchBestSettingFilePath(Path.Combine(defaultAppData, "飯島電子工業株式会社"));
                    // If no user.config exists below that folder, path keeps the configured
                    // SettingFilePath even though userSetting.xml was not found there.
                    if(BestPath != "")
                    {
                        //通常V2.2.0でここに入る
                        path = SettingPath(BestPath, "user.config", "value");
                    }
                }
                else
                {
                    //通常V2.1.4以前でここに入る。
                    path = Application.UserAppDataPath + "\\..\\";
                }
            }
            // Reached with an empty path when the newest user.config has no value element or
            // SettingFilePath itself is empty. The fallback is the parent of
            // Application.UserAppDataPath, written with a literal \..\ that Path.Combine keeps
            // unchanged.
            if (path == "")
            {
                //注：IISUserの場合は設定ファイルの指定方法がないので、ここに来る可能性がある。
                path = Application.UserAppDataPath + "\\..\\";
            }

            // The file need not exist yet; the constructor creates it with defaults when it is
            // missing.
            return Path.Combine(path, userSettingFileName);
        }
        //データフォルダの検索
        public static String SearchBestSettingFilePath(string appConfigPath)
        {
            // AllDirectories lists every nested folder but not appConfigPath itself, so a
            // user.config placed directly in it is not considered. The call throws if the folder
            // is missing, which the caller guards against with Directory.Exists.
            string[] dirPaths = Directory.GetDirectories(appConfigPath, "*", SearchOption.AllDirectories);

            String filePath = "";
            String bestPath = "";
            // Starting at tick 0 lets the first existing file always win. The strict comparison
            // below keeps the earlier-listed file when two have the same write time.
            DateTime bestWriteTime = new DateTime(0);
            DateTime writeTime = new DateTime(0);
            string targetFileName = "user.config";

            for (Int32 i = 0; i < dirPaths.Length; i++)
            {
                filePath = Path.Combine(dirPaths[i], targetFileName);
                if (File.Exists(filePath))
                {
                    writeTime = File.GetLastWriteTime(filePath);
                    if (bestWriteTime < writeTime)
                    {
                        bestWriteTime = writeTime;
                        bestPath = filePath;
                    }
                }
            }
            // Returns the folder holding the newest user.config rather than the file path, or
            // empty when none was found.
            if (bestPath != "")
            {
                bestPath = Path.GetDirectoryName(bestPath);
            }

            return bestPath;
        }

        /// <summary>
        /// Returns the inner text of the first element with the given tag name anywhere under the
        /// root, or empty if there is none. For example, a file containing a value element with a
        /// folder path returns that path. Load throws on a missing or malformed file, and the
        /// exception goes to the caller.
        /// </summary>
        public static String SettingPath(String Newpath, String ConfigFile, String item)
        {
            String _return = "";
            //XMLファイルのロード
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document does not fetch external resources such as a DTD while
            // loading.
            doc.XmlResolver = null;

            doc.Load(Path.Combine(Newpath, ConfigFile));

            // ルート要素ノードを取得する
            XmlElement root = doc.DocumentElement;
            // 指定したノード名のノードを取得する
            XmlNodeList configs = root.GetElementsByTagName(item);
            // 最初の要素に含まれるテキストを取得する
            if (configs.Count > 0)
            {
                _return = configs.Item(0).InnerText;
            }

            return _return;
        }
        /// <summary>
        /// 検体データファイルのパスを得る
        /// 動作設定のDataPathを参照し、無い場合はユーザ設定ファイルの
        /// DataPathを確認する。
        /// それも無い場合は、マイドキュメントフォルダを使用する。
        /// </summary>
        /// <returns></returns>
        public static String getFullPathOfSpecimenDataFile()
        {
            // rootPath is the folder where userSetting.xml is expected, even when the file does
            // not exist yet.
            String rootPath = Path.GetDirectoryName(getFullPathOfUserSetting());
            String path = "";
            
            // Directory.Exists is false for an empty or null path, so an unset DataPath in row 0
            // falls through to the file lookup.
            if(!Directory.Exists(settingsDataSet.UserSettings[0].DataPath))
            {
                if(File.Exists(Path.Combine(rootPath, userSettingFileName)))
                {
                    // Reads the DataPath element straight from the file on disk, which can differ
                    // from the in-memory row 0 if that row was changed but not saved.
                    path = SettingPath(rootPath, userSettingFileName, "DataPath");
                    if(Directory.Exists(path))
                    {
                        return path;
                    }
                }
                // Used when neither the in-memory nor the saved DataPath names an existing folder.
                return System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            return settingsDataSet.UserSettings[0].DataPath;
        }


        /// <summary>
        /// ホルダ設定ファイルフォルダのパスを得る
        /// 設定フォルダ/Holder
        /// </summary>
        /// <param name="bCreate"></param>
        /// <returns></returns>
        public static String getFullPathOfHolderSettingFolder(bool bCreate)
        {
            // The Holder folder sits next to userSetting.xml, so changing the user-settings folder
            // also moves where holder files are read and written.
            String rootPath = Path.GetDirectoryName(getFullPathOfUserSetting());
            String path = Path.Combine(rootPath, "Holder");

            if (!Directory.Exists(path))
            {
                if (bCreate)
                {
                    // Creation errors are ignored; the existence test below decides which path is
                    // returned.
                    try
                    {
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception)
                    {
                    }
                }
                if (!Directory.Exists(path))
                {
                    // The fallback under the Personal folder is returned without being created.
                    // The writers saveHolderSettingToFile and initHolderSettingFile create it
                    // themselves.
                    path = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "B-100BTi\\bin\\Holder");
                }
            }
            return path;
        }

        /// <summary>
        /// Writes only row 0. Every later row is deleted, walking downward so indexes stay valid,
        /// and the table is written to config.xml. A fresh default row is then appended, restoring
        /// the two-row shape that SetInitValue produces. An exception from WriteXml propagates and
        /// skips re-adding the row.
        /// </summary>
        public static void saveMainSettingToFile()
        {
            for (int i = settingsDataSet.MainSettings.Rows.Count - 1; i > 0; i--)
                settingsDataSet.MainSettings[i].Delete();
            settingsDataSet.MainSettings.WriteXml(getFullPathOfMainSetting());
            B100XSettings.MainSettingsRow row = settingsDataSet.MainSettings.NewMainSettingsRow();
            settingsDataSet.MainSettings.AddMainSettingsRow(row);

            SetInitValueSub(row);
        }

        /// <summary>
        /// Same pattern as saveMainSettingToFile, except the default row is re-added in finally.
        /// The table shape is therefore restored even when the write throws, and the exception
        /// still reaches the caller.
        /// </summary>
        public static void saveUserSettingToFile()
        {
            for (int i = settingsDataSet.UserSettings.Rows.Count - 1; i > 0; i--) settingsDataSet.UserSettings[i].Delete();
            try
            {
                settingsDataSet.UserSettings.WriteXml(getFullPathOfUserSetting());
            }
            finally
            {
                B100XSettings.UserSettingsRow row = settingsDataSet.UserSettings.NewUserSettingsRow();
                settingsDataSet.UserSettings.AddUserSettingsRow(row);
                SetUserInitValueSub(row);
            }
        }

        /// <summary>
        /// Writes one file per HolderSettings row using the row's current values; nothing is copied
        /// from holderSettings here.
        /// </summary>
        public static void saveHolderSettingToFile()
        {
            foreach (B100XSettings.HolderSettingsRow row in settingsDataSet.HolderSettings.Rows) {
                saveHolderSettingToFile(row.HolderName);
            }
        }

        /// <summary>
        /// Copies a slot's live HolderParams into its HolderSettings row, creating the row when
        /// none has that name, then writes the file. An empty name is replaced by the slot number
        /// plus one padded to four digits, so slot 0 becomes 0001, matching the seed files copied
        /// at startup.
        /// </summary>
        public static void saveHolderSettingToFile(int holderNo)
        {
            if(holderSettings[holderNo].holderName == "") holderSettings[holderNo].holderName = (holderNo + 1).ToString("0000");
            B100XSettings.HolderSettingsRow row = settingsDataSet.HolderSettings.FirstOrDefault(h => h.HolderName == holderSettings[holderNo].holderName);
            if (row == null)
            {
                row = settingsDataSet.HolderSettings.NewHolderSettingsRow();
                row.HolderName = holderSettings[holderNo].holderName;
                settingsDataSet.HolderSettings.AddHolderSettingsRow(row);
            }
            row.Aw = holderSettings[holderNo].Aw;
            row.Bw = holderSettings[holderNo].Bw;
            row.ADm = holderSettings[holderNo].ADm;
            row.AL = holderSettings[holderNo].AL;
            row.AH = holderSettings[holderNo].AH;
            row.BL = holderSettings[holderNo].BL;
            row.BH = holderSettings[holderNo].BH;
            row.Bwt = holderSettings[holderNo].Bwt;
            // MV is narrowed to short for the row column; publishHolderSettings later accepts only
            // values from 5 to 200.
            row.MV = (short)holderSettings[holderNo].MV;
            row.HolderID = holderSettings[holderNo].holderID;
            row.電池基準電圧 = holderSettings[holderNo].motorBaseVolt;
            row.補正係数 = holderSettings[holderNo].motorAdjust;
            row.消費電流積算値 = holderSettings[holderNo].batteryComsumption;
            row.膜液使用開始日時 = holderSettings[holderNo].sensUseDate;
            row.センサメンテ日時 = holderSettings[holderNo].sensMaintDate;
            row.Date = holderSettings[holderNo].changedDate;
            saveHolderSettingToFile(holderSettings[holderNo].holderName);
        }

        /// <summary>
        /// First throws InvalidOperationException if no row has this name, and that is not caught
        /// here. The row is imported into a throwaway dataset so the file holds just this holder,
        /// written as the name plus .xml in the Holder folder. Write errors are shown in a message
        /// box and not rethrown.
        /// </summary>
        public static void saveHolderSettingToFile(String holderName)
        {
            B100XSettings.HolderSettingsRow th_row = settingsDataSet.HolderSettings.First(h => h.HolderName == holderName);
            using (B100XSettings smallDataset = new B100XSettings())
            {
                smallDataset.HolderSettings.ImportRow(th_row);
                String path = getFullPathOfHolderSettingFolder(true);
                try
                {
                    if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                    String filename = Path.Combine(path, holderName + ".xml");
                    smallDataset.HolderSettings.WriteXml(filename);
                }
                catch (Exception e) {
                    MessageBox.Show(e.Message + "\nホルダデータを保存できませんでした。\n「設定データファイルフォルダ」設定を確認後、やり直してください。", "ホルダデータ保存失敗");
                }
            }
            return;
        }

        private static void loadFromFile()
        {
            try
            {
                // Clear empties every table, UserSettings and HolderSettings included, not just
                // MainSettings.
                settingsDataSet.Clear();
                try
                {
                    settingsDataSet.ReadXml(getFullPathOfMainSetting());
                    // The default row is created but never added to the table; it only supplies
                    // default values.
                    B100XSettings.MainSettingsRow row = settingsDataSet.MainSettings.NewMainSettingsRow();
                    SetInitValueSub(row);

                    // Any column the file does not contain reads as DBNull in row 0 and is filled
                    // from the default row, so such files load with defaults for those settings.
                    // If the file had no rows, MainSettings[0] throws and the catch below resets
                    // to defaults.
                    for (int i = 0; i < settingsDataSet.MainSettings.Columns.Count; i++)
                        if (settingsDataSet.MainSettings[0][i] == DBNull.Value)
                            settingsDataSet.MainSettings[0][i] = row[i];
                    // Overwrites whatever the file held, so after a successful load AtS and AhS in
                    // row 0 are the defaults 30 and 0.03.
                    settingsDataSet.MainSettings[0].AtS = row.AtS;  //膜交換後ラン時の安定判定のために強制的に値を更新
                    settingsDataSet.MainSettings[0].AhS = row.AhS;

                }
                catch (Exception ex)
                {
                    // Restores default rows before rethrowing, so the finally block publishes
                    // defaults rather than a partly read table. Holder files are not read in this
                    // case.
                    SetInitValue();
                    throw ex;
                }
                // Holder rows are read only after a successful main load; publishHolderSettings
                // looks them up by ID or name.
                loadHolderSettingsFromFiles();

            }
            finally
            {
                // Appends the trailing default row whether or not loading failed, then copies row
                // 0 into the statics. After a failure SetInitValue has already left two default
                // rows, so the table ends with three.
                B100XSettings.MainSettingsRow row = settingsDataSet.MainSettings.NewMainSettingsRow();
                settingsDataSet.MainSettings.AddMainSettingsRow(row);
                SetInitValueSub(row);

                publishMainSettings();
            }
        }

        /// <summary>
        /// Same merge-with-defaults pattern as loadFromFile, but the dataset is not cleared here.
        /// In the constructor it runs right after loadFromFile has emptied UserSettings, so the
        /// file's first row becomes row 0.
        /// </summary>
        private static void loadUserSettingsFromFile()
        {
            try
            {
                try
                {
                    settingsDataSet.ReadXml(getFullPathOfUserSetting());
                    B100XSettings.UserSettingsRow row = settingsDataSet.UserSettings.NewUserSettingsRow();
                    SetUserInitValueSub(row);

                    for (int i = 0; i < settingsDataSet.UserSettings.Columns.Count; i++)
                        if (settingsDataSet.UserSettings[0][i] == DBNull.Value)
                            settingsDataSet.UserSettings[0][i] = row[i];

                }
                catch (Exception ex)
                {
                    // On any failure, including a file with no rows, defaults replace the table
                    // before the exception goes on to the constructor's catch.
                    SetUserInitValue();
                    throw ex;
                }
            }
            finally
            {
                // As in loadFromFile, a default row is appended and row 0 is published, which also
                // rebuilds all four holder slots from the HolderSettings rows.
                B100XSettings.UserSettingsRow row = settingsDataSet.UserSettings.NewUserSettingsRow();
                settingsDataSet.UserSettings.AddUserSettingsRow(row);
                SetUserInitValueSub(row);

                publishUserSettings();
            }
        }

        private static void loadHolderSettingsFromFiles()
        {
            // Passing false means the folder is not created here; if neither it nor the
            // Personal-folder fallback exists, GetFiles throws to the caller.
            String path = getFullPathOfHolderSettingFolder(false);
            String[] files = Directory.GetFiles(path, "*.xml");

            foreach (String file in files)
            {
                try
                {
                    // Each file's rows are read into HolderSettings. An unreadable file shows its
                    // message and the remaining files still load.
                    settingsDataSet.HolderSettings.ReadXml(file);
                }
                catch (Exception e) {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Seeds the four slot files 0001.xml to 0004.xml, the same names saveHolderSettingToFile
        /// gives unnamed slots.
        /// </summary>
        private static void initHolderSettingFiles()
        {
            initHolderSettingFile("0001.xml");
            initHolderSettingFile("0002.xml");
            initHolderSettingFile("0003.xml");
            initHolderSettingFile("0004.xml");
        }

        /// <summary>
        /// Copies the seed file of the same name from the executable's folder only when the target
        /// is absent, so existing holder data is not overwritten. A missing seed file makes
        /// File.Copy throw, and the error is shown.
        /// </summary>
        private static void initHolderSettingFile(String fileName)
        {
            try
            {
                String path = getFullPathOfHolderSettingFolder(true);
                String filename = Path.Combine(path, fileName);
                if (!File.Exists(filename))
                {
                    if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                    String appPath = Path.GetDirectoryName(Application.ExecutablePath);
                    String initFileName = Path.Combine(appPath, fileName);
                    File.Copy(initFileName, filename);
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.Message + "\r\n動作設定の設定ファイルフォルダを確認してください。");
            }

        }

        /// <summary>
        /// Unlike initHolderSettingFile, this replaces the target unconditionally: the existing
        /// file is deleted first, then the seed copy is made.
        /// </summary>
        private static void cpHolderSettingFile(String fileName)
        {
            try
            {
                String path = getFullPathOfHolderSettingFolder(true);
                String filename = Path.Combine(path, fileName);
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                String appPath = Path.GetDirectoryName(Application.ExecutablePath);
                String initFileName = Path.Combine(appPath, fileName);
                File.Delete(filename);
                File.Copy(initFileName, filename);
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// 初期設定値を代入する。 
        /// 主に、設定ファイルが壊れていた場合などに用いる。
        /// 通常はコンストラクタ内部から参照される。
        /// 新規の値を代入した場合は、コンストラクタ、このメソッド、
        /// さらに、設定の初期化メソッド、設定確認メソッドにも追加する必要がある。
        /// </summary>
        public static void SetInitValue()
        {
            // Leaves MainSettings with exactly two default rows. Row 0 is the one
            // publishMainSettings reads and the save writes; the second is the trailing default
            // row that the load and save methods also keep.
            settingsDataSet.MainSettings.Clear();
            B100XSettings.MainSettingsRow row = settingsDataSet.MainSettings.NewMainSettingsRow();
            settingsDataSet.MainSettings.AddMainSettingsRow(row);
            SetInitValueSub(row);
            B100XSettings.MainSettingsRow nextRow = settingsDataSet.MainSettings.NewMainSettingsRow();
            settingsDataSet.MainSettings.AddMainSettingsRow(nextRow);
            SetInitValueSub(nextRow);

        }

        /// <summary>
        /// SetInitValue下請け
        /// </summary>
        /// <param name="mainSetting"></param>
        private static void SetInitValueSub(B100XSettings.MainSettingsRow mainSetting)
        {

            // A column gets a default only if it is set here, because the load methods fill
            // missing columns solely from a row prepared by this method.
            mainSetting.Cv = 4.6;           // 培養温度設定値
            mainSetting.At0 = 300;             // ゼロ校正安定判別幅
            mainSetting.Ah0 = 0.02;          // ゼロ校正安定判別範囲
            // Published as At0max.
            mainSetting.ゼロ校正時安定判別タイムアウト = 900;     // ゼロ校正時安定判別タイムアウト
            mainSetting.AtS = 30;            // 標準値測定モード安定判別幅
            mainSetting.AhS = 0.03;          // 標準値測定モード安定判別範囲
            mainSetting.AtQ = 10;            // クイック値測定モード安定判別幅
            mainSetting.AhQ = 0.04;          // クイック値測定モード安定判別範囲
            mainSetting.DOAdjust = 0.03;         // DO補正値
            // Published as At1max.
            mainSetting.測定時安定判別タイムアウト = 300;
            mainSetting.At2 = 300;             // 起動時安定判別幅
            mainSetting.Ah2 = 0.01;          // 起動時安定判別範囲
            mainSetting.SH = 60;           // 塩素イオン高濃度時BOD表示精度切替しきい値
            mainSetting.SM = 50;           // 塩素イオン中濃度時BOD表示精度切替しきい値

            mainSetting.SL = 10;
            // Published as Aw0.
            mainSetting.センサ基準電圧 = 510; //ゼロ校正時の標準出力値


            mainSetting.Kw = 0.93;
            // publishMainSettings keeps this within 700 to 1200.
            mainSetting.hPA = 1013;
            mainSetting.af1 = 0.0;        // ブランク値計算係数1
            mainSetting.af2 = 0.0;
            mainSetting.af3 = 0.0; 
            mainSetting.af4 = 0.0;
            mainSetting.af5 = -0.0007091;
            mainSetting.af6 = 9.755e-001;
            mainSetting.af7 = -1.645e+002;
            mainSetting.af1a = 0.0;
            mainSetting.af2a = 0.0;
            mainSetting.af3a = 0.0;
            mainSetting.af4a = 0.0;
            mainSetting.af5a = 0.0;
            mainSetting.af6a = 0.0228424;
            mainSetting.af7a = -12.2228;
            mainSetting.ad1 = 8.8346E-10;      // 温度補正係数1
            mainSetting.ad2 = -1.188098E-07;     // 温度補正係数2
            mainSetting.ad3 = 5.865627E-06; // 温度補正係数3
            mainSetting.ad4 = -1.352451E-04;    // 温度補正係数4
            mainSetting.ad5 = 1.683373E-03;     // 温度補正係数5
            mainSetting.ad6 = 0.01182583;       // 温度補正係数6
            mainSetting.ad7 = 0.5572541;        // 温度補正係数7

            mainSetting.CommTimeout = 10;   // 通信タイムアウト[秒]

            mainSetting.電池残量Lv1 = 4.8;  // モータドライバ駆動不可電池電圧[V]　
            mainSetting.電池残量Lv2 = 5.2;  // 電池レベル要警戒電池電圧[V]　
            mainSetting.電池残量Lv3 = 5.4;  // 電池レベル警戒電池電圧[V]　
            mainSetting.電池交換時期 = 10; // 電池交換時期[Hr]
            // These defaults, 30 and 180, replace the static initial value 365 of sensChgLimit and
            // sensMaintLimit once published.
            mainSetting.膜液交換時間 = 30; // 膜液交換時期[Day]
            mainSetting.センサメンテ時間 = 180; // センサメンテ時期[Day]
            mainSetting.エラーメール送信先 = "eigyou@maker.example"; // エラー通知メルアド

            mainSetting.メールサーバ = "";

            // 31 is 0b1_1111, the bits of MASK_SYSTEM_SETTING through MASK_AUTO_MEAS;
            // MASK_COM_SETTING, bit value 32, is not included.
            mainSetting.メニュー制限 = 31; //全制限

            // Numbered columns 1 to 4 map to array indexes 0 to 3 in publishMainSettings; all four
            // slots share these defaults.
            mainSetting.MaxUptake1 = 16.0; // 膜液判定用の吸収判定の上限[uA]
            mainSetting.MinUptake1 = 0.1; // 膜液判定用の吸収判定の下限[uA]
            mainSetting.MaxUptake2 = 16.0; // 膜液判定用の吸収判定の上限[uA]
            mainSetting.MinUptake2 = 0.1; // 膜液判定用の吸収判定の下限[uA]
            mainSetting.MaxUptake3 = 16.0; // 膜液判定用の吸収判定の上限[uA]
            mainSetting.MinUptake3 = 0.1; // 膜液判定用の吸収判定の下限[uA]
            mainSetting.MaxUptake4 = 16.0; // 膜液判定用の吸収判定の上限[uA]
            mainSetting.MinUptake4 = 0.1; // 膜液判定用の吸収判定の下限[uA]
            mainSetting.MaxLinearity1 = 18.0; // 膜液判定用の直線性判定の上限[%]
            mainSetting.MinLinearity1 = 0.0; // 膜液判定用の直線性判定の下限[%]
            mainSetting.MaxLinearity2 = 18.0; // 膜液判定用の直線性判定の上限[%]
            mainSetting.MinLinearity2 = 0.0; // 膜液判定用の直線性判定の下限[%]
            mainSetting.MaxLinearity3 = 18.0; // 膜液判定用の直線性判定の上限[%]
            mainSetting.MinLinearity3 = 0.0; // 膜液判定用の直線性判定の下限[%]
            mainSetting.MaxLinearity4 = 18.0; // 膜液判定用の直線性判定の上限[%]
            mainSetting.MinLinearity4 = 0.0; // 膜液判定用の直線性判定の下限[%]
            mainSetting.MaxDO1 = 9.0; // 膜液判定用のDO判定の上限[mg/L]
            mainSetting.MinDO1 = 1.0; // 膜液判定用のDO判定の下限[mg/L]
            mainSetting.MaxDO2 = 9.0; // 膜液判定用のDO判定の上限[mg/L]
            mainSetting.MinDO2 = 1.0; // 膜液判定用のDO判定の下限[mg/L]
            mainSetting.MaxDO3 = 9.0; // 膜液判定用のDO判定の上限[mg/L]
            mainSetting.MinDO3 = 1.0; // 膜液判定用のDO判定の下限[mg/L]
            mainSetting.MaxDO4 = 9.0; // 膜液判定用のDO判定の上限[mg/L]
            mainSetting.MinDO4 = 1.0; // 膜液判定用のDO判定の下限[mg/L]

            mainSetting.ワグニット良好判定電圧 = 10.0; // ワグニット良好判定使用量[mL]
            mainSetting.ワグニット通常判定電圧 = 18.0; // ワグニット通常判定使用量[mL]
            mainSetting.ワグニットやや劣化判定電圧 = 25.5; // ワグニットやや劣化判定使用量[mL]
            mainSetting.ワグニット劣化判定電圧 = 51.0; // ワグニット劣化判定使用量[mL]
            mainSetting.ワグニット良好判定時間 = 400; // ワグニット良好判定時間
            mainSetting.ワグニット通常判定時間 = 500; // ワグニット通常判定時間
            mainSetting.ワグニットやや劣化判定時間 = 600; // ワグニットやや劣化判定時間
            mainSetting.ワグニット劣化判定時間 = 700; // ワグニット劣化判定時間
            // Published as SpecFileOptionFlag.
            mainSetting.検体表オプションフラグ = false; //拡張検体表テンプレート
        }

        /// <summary>
        /// 設定ファイル読み込み時などに、実際に使用するパラメータに設定値を代入する。
        /// </summary>
        public static void publishMainSettings()
        {
            // Always reads row 0, so the live settings must stay there; the trailing default row
            // is not published.
            B100XSettings.MainSettingsRow row = settingsDataSet.MainSettings[0];

            Cv = row.Cv;
            AtS = row.AtS;
            AtQ = row.AtQ;
            AhS = row.AhS;
            AhQ = row.AhQ;
            DOAdjust = row.DOAdjust;
            At1max = row.測定時安定判別タイムアウト;
            At0 = row.At0;
            Ah0 = row.Ah0;
            At0max = row.ゼロ校正時安定判別タイムアウト;
            At2 = row.At2;
            Ah2 = row.Ah2;

            Aw0 = row.センサ基準電圧;
            SH = row.SH;
            SM = row.SM;
            SL = row.SL;
            Kw = row.Kw;
            // Clamps the row itself, not just the copy, so the limited value is what a later save
            // writes. For example, 650 becomes 700 and 1250 becomes 1200.
            if (row.hPA > 1200)
                row.hPA = 1200;
            else if (row.hPA < 700)
                row.hPA = 700;
            hPA = row.hPA;
            af1 = row.af1;
            af2 = row.af2;
            af3 = row.af3;
            af4 = row.af4;
            af5 = row.af5;
            af6 = row.af6;
            af7 = row.af7;
            af1a = row.af1a;
            af2a = row.af2a;
            af3a = row.af3a;
            af4a = row.af4a;
            af5a = row.af5a;
            af6a = row.af6a;
            af7a = row.af7a;
            ad1 = row.ad1;
            ad2 = row.ad2;
            ad3 = row.ad3;
            ad4 = row.ad4;
            ad5 = row.ad5;
            ad6 = row.ad6;
            ad7 = row.ad7;
            commTimeout = row.CommTimeout;

            BattLv1 = row.電池残量Lv1;
            BattLv2 = row.電池残量Lv2;
            BattLv3 = row.電池残量Lv3;
            battChgLimit = row.電池交換時期;
            sensChgLimit = row.膜液交換時間;
            sensMaintLimit = row.センサメンテ時間;
            errMailAdrs = row.エラーメール送信先;
            mailServer = row.メールサーバ;

            menuRestrict = row.メニュー制限;

            MaxUptake[0] = row.MaxUptake1;
            MaxUptake[1] = row.MaxUptake2;
            MaxUptake[2] = row.MaxUptake3;
            MaxUptake[3] = row.MaxUptake4;
            MinUptake[0] = row.MinUptake1;
            MinUptake[1] = row.MinUptake2;
            MinUptake[2] = row.MinUptake3;
            MinUptake[3] = row.MinUptake4;
            MaxLinearity[0] = row.MaxLinearity1;
            MaxLinearity[1] = row.MaxLinearity2;
            MaxLinearity[2] = row.MaxLinearity3;
            MaxLinearity[3] = row.MaxLinearity4;
            MinLinearity[0] = row.MinLinearity1;
            MinLinearity[1] = row.MinLinearity2;
            MinLinearity[2] = row.MinLinearity3;
            MinLinearity[3] = row.MinLinearity4;
            MaxUptakeDO[0] = row.MaxDO1;
            MaxUptakeDO[1] = row.MaxDO2;
            MaxUptakeDO[2] = row.MaxDO3;
            MaxUptakeDO[3] = row.MaxDO4;
            MinUptakeDO[0] = row.MinDO1;
            MinUptakeDO[1] = row.MinDO2;
            MinUptakeDO[2] = row.MinDO3;
            MinUptakeDO[3] = row.MinDO4;

            WagnitGood_Volt = row.ワグニット良好判定電圧;
            WagnitNormal_Volt = row.ワグニット通常判定電圧;
            WagnitPoor_Volt = row.ワグニットやや劣化判定電圧;
            WagnitDown_Volt = row.ワグニット劣化判定電圧;
            WagnitGood_Time = row.ワグニット良好判定時間;
            WagnitNormal_Time = row.ワグニット通常判定時間;
            WagnitPoor_Time = row.ワグニットやや劣化判定時間;
            WagnitDown_Time = row.ワグニット劣化判定時間;
            SpecFileOptionFlag = row.検体表オプションフラグ;
        }

        /// <summary>
        /// Same two-default-row shape as SetInitValue, for UserSettings.
        /// </summary>
        public static void SetUserInitValue()
        {
            settingsDataSet.UserSettings.Clear();
            B100XSettings.UserSettingsRow row = settingsDataSet.UserSettings.NewUserSettingsRow();
            settingsDataSet.UserSettings.AddUserSettingsRow(row);
            SetUserInitValueSub(row);
            B100XSettings.UserSettingsRow nextRow = settingsDataSet.UserSettings.NewUserSettingsRow();
            settingsDataSet.UserSettings.AddUserSettingsRow(nextRow);
            SetUserInitValueSub(nextRow);
        }

        /// <summary>
        /// Columns not assigned here stay DBNull in a default row, so the merge in
        /// loadUserSettingsFromFile has no value to supply for them. These include DataPath, the
        /// HolderDevAddress columns, Windows10アップデート警告有無 and JIS2016Mode.
        /// </summary>
        private static void SetUserInitValueSub(B100XSettings.UserSettingsRow userSetting)
        {
            userSetting.測定モード選択 = false;
            userSetting.holderPort1 = "";
            userSetting.holderPort2 = "";
            userSetting.holderPort3 = "";
            userSetting.holderPort4 = "";
            userSetting.holderName1 = "";
            userSetting.holderName2 = "";
            userSetting.holderName3 = "";
            userSetting.holderName4 = "";
            userSetting.autoSave = true;
            userSetting.膜液交換時期チェック = false;
            userSetting.センサメンテ時期チェック = false;
            userSetting.塩化物イオン補正有無 = false;
            userSetting.D2測定間隔チェック=true;
            userSetting.通信チュートリアル = true;
            userSetting.HolderColorNo1 = 2;
            userSetting.HolderColorNo2 = 4;
            userSetting.HolderColorNo3 = 1;
            userSetting.HolderColorNo4 = 3;
            userSetting.EasyMode = true;
        }

        public static void publishUserSettings()
        {
            // Only row 0 is read; its holder ports also serve as holder IDs in
            // publishHolderSettings.
            B100XSettings.UserSettingsRow row = settingsDataSet.UserSettings[0];

            quickModeFlag = row.測定モード選択;
            
            portName[0] = row.holderPort1;
            portName[1] = row.holderPort2;
            portName[2] = row.holderPort3;
            portName[3] = row.holderPort4;

            devAddress[0] = row.HolderDevAddress1;
            devAddress[1] = row.HolderDevAddress2;
            devAddress[2] = row.HolderDevAddress3;
            devAddress[3] = row.HolderDevAddress4;

            // When the row reports no color, the slot keeps its previous labelColorNo, which is 0
            // on the first publish.
            if (!row.IsHolderColor1Null()) labelColorNo[0] = row.HolderColorNo1;
            if (!row.IsHolderColor2Null()) labelColorNo[1] = row.HolderColorNo2;
            if (!row.IsHolderColor3Null()) labelColorNo[2] = row.HolderColorNo3;
            if (!row.IsHolderColor4Null()) labelColorNo[3] = row.HolderColorNo4;

            autoSaveFlag = row.autoSave;
            sensChgFlag = row.膜液交換時期チェック;
            sensMaintFlag = row.センサメンテ時期チェック;
            D2PeriodCheck = row.D2測定間隔チェック;
            chlorideCorrect = row.塩化物イオン補正有無;
            tutorialFlag = row.通信チュートリアル;
            Windows10WarningFlag = row.Windows10アップデート警告有無;
            JIS2016Mode = row.JIS2016Mode;


            // Slots are built in order 0 to 3. A slot whose data fails validation ends the process
            // before later slots are reached.
            publishHolderSettings(0, row.holderName1, row.holderPort1);
            publishHolderSettings(1, row.holderName2, row.holderPort2);
            publishHolderSettings(2, row.holderName3, row.holderPort3);
            publishHolderSettings(3, row.holderName4, row.holderPort4);
        }

        /// <summary>
        /// Builds one holder slot. A port starting with BTP selects a BTP3 holder found by ID; any
        /// other port selects a BTP01 holder found by name. A missing row is created from the
        /// type's defaults, saved, then looked up again. The row's calibration values are
        /// range-checked and either copied into the slot or, when out of range, reset to defaults
        /// on disk before the process exits.
        /// </summary>
        private static void publishHolderSettings(int holderNo, String holderName, String holderID)
        {
            holderSettings[holderNo] = new HolderParams();

            // An empty name leaves a blank HolderParams in the slot; no row is looked up or
            // created.
            if (holderName == "") return;

            B100XSettings.HolderSettingsRow row;

            double MinMV;
            double AdjVolt8;
            double AdjVolt2;
            int holderType;

            // Ports default to empty in SetUserInitValueSub, and an empty port takes the name
            // branch below.
            if (holderID.StartsWith("BTP"))
            {
                row = settingsDataSet.HolderSettings.FirstOrDefault(h => h.HolderID == holderID);
                if (row == null)
                {
                    holderSettings[holderNo].SetInitValue(0);
                    holderSettings[holderNo].holderID = holderID;
                    holderSettings[holderNo].holderName = holderName;
                    // Saving adds the row to HolderSettings as well as writing the file, so the
                    // lookup just after finds it even if the file write failed.
                    saveHolderSettingToFile(holderNo);
                    row = settingsDataSet.HolderSettings.FirstOrDefault(h => h.HolderID == holderID);
                }
                MinMV = 1427; //MinMV＝正常な種類のホルダ如何に関わらず値はセットされる可能性が高いが、計算ミスを防ぐため
                holderSettings[holderNo].holderType = "BTP3";
                holderType = 0;
            }
            else
            {
                row = settingsDataSet.HolderSettings.FirstOrDefault(h => h.HolderName == holderName);
                if (row == null)
                {
                    holderSettings[holderNo].SetInitValue(1);
                    holderSettings[holderNo].holderName = holderName;
                    saveHolderSettingToFile(holderNo);
                    row = settingsDataSet.HolderSettings.FirstOrDefault(h => h.HolderName == holderName);
                }
                MinMV = 226.4;
               holderSettings[holderNo].holderType = "BTP01";
               holderType = 1;
            }

            // Worked values: for BTP3, MinMV 1427 gives 2140.5 and 713.5; for BTP01, 226.4 gives
            // 339.6 and 113.2.
            AdjVolt8 = MinMV * 1.5;
            AdjVolt2 = MinMV * 0.5;

            // 値のチェック
            Boolean err = false;
            // Out-of-range calibration values reset the holder to defaults for its type, save them
            // under its own name and ID, and end the process. This means the corrected file only
            // takes effect on the next start.
            if (row == null)
            {
                // A null row counts as invalid and goes through the same reset as out-of-range
                // values.
                err = true;
            }
            else if (
                 (row.Aw < 51.0) || (row.Aw > 1020.0) ||
                 (row.Bw < -51.0) || (row.Bw > 51.0)
                 || (row.AL < 0.5) || (row.AL > 1.5)
                 || (row.AH < 0.5) || (row.AH > 1.5)
                 || (row.BL < -99.9) || (row.BL > 99.9)
                 || (row.BH < -99.9) || (row.BH > 99.9)
                 || (row.Bwt < -99.9) || (row.Bwt > 99.9)
                 || (row.MV < 5) || (row.MV > 200)
                ||(!row.Is電池基準電圧Null() && row.電池基準電圧 != 5.0)
                ||(!row.Is補正係数Null() && row.補正係数 != 1.0)
                )
            {
                // Accepted ranges are inclusive: Aw 51 to 1020, Bw -51 to 51, AL and AH 0.5 to
                // 1.5, BL, BH and Bwt -99.9 to 99.9, MV 5 to 200. The battery base voltage and
                // adjustment factor may be absent, but if present must equal exactly 5.0 and 1.0.
                // For example, Aw 1100 or a stored 補正係数 of 0.98 triggers the reset.
                err = true;
            }
            if (err)
            {
                // The four cases differ only in slot index. The kept ID is the row's when a row
                // exists, else the port string, so a BTP holder keeps its ID in the rewritten
                // file.
                switch(holderNo)
                {
                    case 0:
                        holderSettings[0].SetInitValue(holderType);
                        holderSettings[0].holderID = (row == null) ? holderID : row.HolderID;
                        holderSettings[0].holderName = holderName;
                        saveHolderSettingToFile(0);
                        break;
                    case 1:
                        holderSettings[1].SetInitValue(holderType);
                        holderSettings[1].holderID = (row == null) ? holderID : row.HolderID;
                        holderSettings[1].holderName = holderName;
                        saveHolderSettingToFile(1);
                        break;
                    case 2:
                        holderSettings[2].SetInitValue(holderType);
                        holderSettings[2].holderID = (row == null) ? holderID : row.HolderID;
                        holderSettings[2].holderName = holderName;
                        saveHolderSettingToFile(2);
                        break;
                    case 3:
                        holderSettings[3].SetInitValue(holderType);
                        holderSettings[3].holderID = (row == null) ? holderID : row.HolderID;
                        holderSettings[3].holderName = holderName;
                        saveHolderSettingToFile(3);
                        break;
                }
                MessageBox.Show("設定ファイルを修正したためBODマスターを終了します。\r\n後ほど再起動してください。");
                // Exit(0) ends the process at once with code 0, so slots after this one are not
                // published in this run.
                System.Environment.Exit(0);
            }
            else
            {
                // Required fields are copied as they are. The optional columns below are copied
                // only when present; otherwise the new HolderParams keeps its own initial value.
                holderSettings[holderNo].Aw = row.Aw;
                holderSettings[holderNo].Bw = row.Bw;
                holderSettings[holderNo].ADm = row.ADm;
                holderSettings[holderNo].AL = row.AL;
                holderSettings[holderNo].AH = row.AH;
                holderSettings[holderNo].BL = row.BL;
                holderSettings[holderNo].BH = row.BH;
                holderSettings[holderNo].Bwt = row.Bwt;
                holderSettings[holderNo].MV = row.MV;

                if(!row.Is電池基準電圧Null()) holderSettings[holderNo].motorBaseVolt = row.電池基準電圧;
                if(!row.Is補正係数Null()) holderSettings[holderNo].motorAdjust = row.補正係数;

                // For a BTP holder the row was found by ID, so its stored name can replace the
                // name taken from the user settings.
                if (!row.IsHolderNameNull()) holderSettings[holderNo].holderName = row.HolderName;
                holderSettings[holderNo].holderID = row.HolderID;
                if (!row.IsDateNull()) holderSettings[holderNo].changedDate = row.Date;
                if (!row.Is消費電流積算値Null()) holderSettings[holderNo].batteryComsumption = row.消費電流積算値;
                if (!row.Is膜液使用開始日時Null()) holderSettings[holderNo].sensUseDate = row.膜液使用開始日時;
                if (!row.Isセンサメンテ日時Null()) holderSettings[holderNo].sensMaintDate = row.センサメンテ日時;

                // Suffixes 05, 20 and 35 map to indexes 0, 1 and 2 of the measured-voltage and
                // target arrays.
                if (!row.Is温度校正実測電圧05Null()) holderSettings[holderNo].tempAdjustVolt[0] = row.温度校正実測電圧05;
                if (!row.Is温度校正実測電圧20Null()) holderSettings[holderNo].tempAdjustVolt[1] = row.温度校正実測電圧20;
                if (!row.Is温度校正実測電圧35Null()) holderSettings[holderNo].tempAdjustVolt[2] = row.温度校正実測電圧35;
                if (!row.Is温度校正設定値05Null()) holderSettings[holderNo].tempAdjustTarget[0] = row.温度校正設定値05;
                if (!row.Is温度校正設定値20Null()) holderSettings[holderNo].tempAdjustTarget[1] = row.温度校正設定値20;
                if (!row.Is温度校正設定値35Null()) holderSettings[holderNo].tempAdjustTarget[2] = row.温度校正設定値35;
            }
        }
    }
}
