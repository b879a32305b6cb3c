// Hand-written completion of the typed DataSet B100XSettings, in the style of the two generated
// parts: the DataSet constructor and tables, the members the designer parts and callers use,
// the HolderSettings columns and the three row classes.
namespace B100XTest {
    public partial class B100XSettings : global::System.Data.DataSet {

        private MainSettingsDataTable tableMainSettings;
        private HolderSettingsDataTable tableHolderSettings;
        private UserSettingsDataTable tableUserSettings;

        public B100XSettings() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public MainSettingsDataTable MainSettings { get { return this.tableMainSettings; } }
        public HolderSettingsDataTable HolderSettings { get { return this.tableHolderSettings; } }
        public UserSettingsDataTable UserSettings { get { return this.tableUserSettings; } }

        // A typed getter on a DBNull value throws StrongTypingException, as the generated getters do.
        private static T GetValue<T>(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
            try { return ((T)(row[column])); }
            catch (global::System.InvalidCastException e) {
                throw new global::System.Data.StrongTypingException("The value for column \'" + column.ColumnName + "\' in table \'" + column.Table.TableName + "\' is DBNull.", e);
            }
        }

        private void InitClass() {
            this.DataSetName = "B100XSettings";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/B100XSettings.xsd";
            this.EnforceConstraints = true;
            this.tableMainSettings = new MainSettingsDataTable();
            base.Tables.Add(this.tableMainSettings);
            this.tableHolderSettings = new HolderSettingsDataTable();
            base.Tables.Add(this.tableHolderSettings);
            this.tableUserSettings = new UserSettingsDataTable();
            base.Tables.Add(this.tableUserSettings);
        }

        public partial class MainSettingsDataTable : global::System.Data.TypedTableBase<MainSettingsRow> {

            private global::System.Data.DataColumn columnCv;
            private global::System.Data.DataColumn columnAtS;
            private global::System.Data.DataColumn columnAhS;
            private global::System.Data.DataColumn columnAtQ;
            private global::System.Data.DataColumn columnAhQ;
            private global::System.Data.DataColumn columnAt0;
            private global::System.Data.DataColumn columnAh0;
            private global::System.Data.DataColumn columnAt2;
            private global::System.Data.DataColumn columnAh2;
            private global::System.Data.DataColumn columnゼロ校正時安定判別タイムアウト;
            private global::System.Data.DataColumn column測定時安定判別タイムアウト;
            private global::System.Data.DataColumn columnSH;
            private global::System.Data.DataColumn columnSM;
            private global::System.Data.DataColumn columnSL;
            private global::System.Data.DataColumn columnセンサ基準電圧;
            private global::System.Data.DataColumn columnKw;
            private global::System.Data.DataColumn columnad1;
            private global::System.Data.DataColumn columnad2;
            private global::System.Data.DataColumn columnad3;
            private global::System.Data.DataColumn columnad4;
            private global::System.Data.DataColumn columnad5;
            private global::System.Data.DataColumn columnad6;
            private global::System.Data.DataColumn columnad7;
            private global::System.Data.DataColumn columnhPA;
            private global::System.Data.DataColumn columnDOAdjust;
            private global::System.Data.DataColumn columnaf1;
            private global::System.Data.DataColumn columnaf2;
            private global::System.Data.DataColumn columnaf3;
            private global::System.Data.DataColumn columnaf4;
            private global::System.Data.DataColumn columnaf5;
            private global::System.Data.DataColumn columnaf6;
            private global::System.Data.DataColumn columnaf7;
            private global::System.Data.DataColumn columnMaxUptake1;
            private global::System.Data.DataColumn columnMaxUptake2;
            private global::System.Data.DataColumn columnMaxUptake3;
            private global::System.Data.DataColumn columnMaxUptake4;
            private global::System.Data.DataColumn columnMinUptake1;
            private global::System.Data.DataColumn columnMinUptake2;
            private global::System.Data.DataColumn columnMinUptake3;
            private global::System.Data.DataColumn columnMinUptake4;
            private global::System.Data.DataColumn columnMaxLinearity1;
            private global::System.Data.DataColumn columnMaxLinearity2;
            private global::System.Data.DataColumn columnMaxLinearity3;
            private global::System.Data.DataColumn columnMaxLinearity4;
            private global::System.Data.DataColumn columnMinLinearity1;
            private global::System.Data.DataColumn columnMinLinearity2;
            private global::System.Data.DataColumn columnMinLinearity3;
            private global::System.Data.DataColumn columnMinLinearity4;
            private global::System.Data.DataColumn columnMaxDO1;
            private global::System.Data.DataColumn columnMaxDO2;
            private global::System.Data.DataColumn columnMaxDO3;
            private global::System.Data.DataColumn columnMaxDO4;
            private global::System.Data.DataColumn columnMinDO1;
            private global::System.Data.DataColumn columnMinDO2;
            private global::System.Data.DataColumn columnMinDO3;
            private global::System.Data.DataColumn columnMinDO4;
            private global::System.Data.DataColumn columnCommTimeout;
            private global::System.Data.DataColumn column電池残量Lv1;
            private global::System.Data.DataColumn column電池残量Lv2;
            private global::System.Data.DataColumn column電池残量Lv3;
            private global::System.Data.DataColumn column電池交換時期;
            private global::System.Data.DataColumn column膜液交換時間;
            private global::System.Data.DataColumn columnセンサメンテ時間;
            private global::System.Data.DataColumn columnエラーメール送信先;
            private global::System.Data.DataColumn columnメールサーバ;
            private global::System.Data.DataColumn columnメニュー制限;
            private global::System.Data.DataColumn columnワグニット良好判定電圧;
            private global::System.Data.DataColumn columnワグニット良好判定時間;
            private global::System.Data.DataColumn columnワグニット通常判定電圧;
            private global::System.Data.DataColumn columnワグニット通常判定時間;
            private global::System.Data.DataColumn columnワグニットやや劣化判定電圧;
            private global::System.Data.DataColumn columnワグニットやや劣化判定時間;
            private global::System.Data.DataColumn columnワグニット劣化判定電圧;
            private global::System.Data.DataColumn columnワグニット劣化判定時間;
            private global::System.Data.DataColumn column検体表オプションフラグ;
            private global::System.Data.DataColumn columnExcel保存間隔時間;
            private global::System.Data.DataColumn columnaf1a;
            private global::System.Data.DataColumn columnaf2a;
            private global::System.Data.DataColumn columnaf3a;
            private global::System.Data.DataColumn columnaf4a;
            private global::System.Data.DataColumn columnaf5a;
            private global::System.Data.DataColumn columnaf6a;
            private global::System.Data.DataColumn columnaf7a;

            public MainSettingsDataTable() {
                this.TableName = "MainSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public MainSettingsRow this[int index] { get { return ((MainSettingsRow)(this.Rows[index])); } }

            public event MainSettingsRowChangeEventHandler MainSettingsRowChanging;
            public event MainSettingsRowChangeEventHandler MainSettingsRowChanged;
            public event MainSettingsRowChangeEventHandler MainSettingsRowDeleting;
            public event MainSettingsRowChangeEventHandler MainSettingsRowDeleted;

            public global::System.Data.DataColumn CvColumn { get { return this.columnCv; } }
            public global::System.Data.DataColumn AtSColumn { get { return this.columnAtS; } }
            public global::System.Data.DataColumn AhSColumn { get { return this.columnAhS; } }
            public global::System.Data.DataColumn AtQColumn { get { return this.columnAtQ; } }
            public global::System.Data.DataColumn AhQColumn { get { return this.columnAhQ; } }
            public global::System.Data.DataColumn At0Column { get { return this.columnAt0; } }
            public global::System.Data.DataColumn Ah0Column { get { return this.columnAh0; } }
            public global::System.Data.DataColumn At2Column { get { return this.columnAt2; } }
            public global::System.Data.DataColumn Ah2Column { get { return this.columnAh2; } }
            public global::System.Data.DataColumn ゼロ校正時安定判別タイムアウトColumn { get { return this.columnゼロ校正時安定判別タイムアウト; } }
            public global::System.Data.DataColumn 測定時安定判別タイムアウトColumn { get { return this.column測定時安定判別タイムアウト; } }
            public global::System.Data.DataColumn SHColumn { get { return this.columnSH; } }
            public global::System.Data.DataColumn SMColumn { get { return this.columnSM; } }
            public global::System.Data.DataColumn SLColumn { get { return this.columnSL; } }
            public global::System.Data.DataColumn センサ基準電圧Column { get { return this.columnセンサ基準電圧; } }
            public global::System.Data.DataColumn KwColumn { get { return this.columnKw; } }
            public global::System.Data.DataColumn ad1Column { get { return this.columnad1; } }
            public global::System.Data.DataColumn ad2Column { get { return this.columnad2; } }
            public global::System.Data.DataColumn ad3Column { get { return this.columnad3; } }
            public global::System.Data.DataColumn ad4Column { get { return this.columnad4; } }
            public global::System.Data.DataColumn ad5Column { get { return this.columnad5; } }
            public global::System.Data.DataColumn ad6Column { get { return this.columnad6; } }
            public global::System.Data.DataColumn ad7Column { get { return this.columnad7; } }
            public global::System.Data.DataColumn hPAColumn { get { return this.columnhPA; } }
            public global::System.Data.DataColumn DOAdjustColumn { get { return this.columnDOAdjust; } }
            public global::System.Data.DataColumn af1Column { get { return this.columnaf1; } }
            public global::System.Data.DataColumn af2Column { get { return this.columnaf2; } }
            public global::System.Data.DataColumn af3Column { get { return this.columnaf3; } }
            public global::System.Data.DataColumn af4Column { get { return this.columnaf4; } }
            public global::System.Data.DataColumn af5Column { get { return this.columnaf5; } }
            public global::System.Data.DataColumn af6Column { get { return this.columnaf6; } }
            public global::System.Data.DataColumn af7Column { get { return this.columnaf7; } }
            public global::System.Data.DataColumn MaxUptake1Column { get { return this.columnMaxUptake1; } }
            public global::System.Data.DataColumn MaxUptake2Column { get { return this.columnMaxUptake2; } }
            public global::System.Data.DataColumn MaxUptake3Column { get { return this.columnMaxUptake3; } }
            public global::System.Data.DataColumn MaxUptake4Column { get { return this.columnMaxUptake4; } }
            public global::System.Data.DataColumn MinUptake1Column { get { return this.columnMinUptake1; } }
            public global::System.Data.DataColumn MinUptake2Column { get { return this.columnMinUptake2; } }
            public global::System.Data.DataColumn MinUptake3Column { get { return this.columnMinUptake3; } }
            public global::System.Data.DataColumn MinUptake4Column { get { return this.columnMinUptake4; } }
            public global::System.Data.DataColumn MaxLinearity1Column { get { return this.columnMaxLinearity1; } }
            public global::System.Data.DataColumn MaxLinearity2Column { get { return this.columnMaxLinearity2; } }
            public global::System.Data.DataColumn MaxLinearity3Column { get { return this.columnMaxLinearity3; } }
            public global::System.Data.DataColumn MaxLinearity4Column { get { return this.columnMaxLinearity4; } }
            public global::System.Data.DataColumn MinLinearity1Column { get { return this.columnMinLinearity1; } }
            public global::System.Data.DataColumn MinLinearity2Column { get { return this.columnMinLinearity2; } }
            public global::System.Data.DataColumn MinLinearity3Column { get { return this.columnMinLinearity3; } }
            public global::System.Data.DataColumn MinLinearity4Column { get { return this.columnMinLinearity4; } }
            public global::System.Data.DataColumn MaxDO1Column { get { return this.columnMaxDO1; } }
            public global::System.Data.DataColumn MaxDO2Column { get { return this.columnMaxDO2; } }
            public global::System.Data.DataColumn MaxDO3Column { get { return this.columnMaxDO3; } }
            public global::System.Data.DataColumn MaxDO4Column { get { return this.columnMaxDO4; } }
            public global::System.Data.DataColumn MinDO1Column { get { return this.columnMinDO1; } }
            public global::System.Data.DataColumn MinDO2Column { get { return this.columnMinDO2; } }
            public global::System.Data.DataColumn MinDO3Column { get { return this.columnMinDO3; } }
            public global::System.Data.DataColumn MinDO4Column { get { return this.columnMinDO4; } }
            public global::System.Data.DataColumn CommTimeoutColumn { get { return this.columnCommTimeout; } }
            public global::System.Data.DataColumn 電池残量Lv1Column { get { return this.column電池残量Lv1; } }
            public global::System.Data.DataColumn 電池残量Lv2Column { get { return this.column電池残量Lv2; } }
            public global::System.Data.DataColumn 電池残量Lv3Column { get { return this.column電池残量Lv3; } }
            public global::System.Data.DataColumn 電池交換時期Column { get { return this.column電池交換時期; } }
            public global::System.Data.DataColumn 膜液交換時間Column { get { return this.column膜液交換時間; } }
            public global::System.Data.DataColumn センサメンテ時間Column { get { return this.columnセンサメンテ時間; } }
            public global::System.Data.DataColumn エラーメール送信先Column { get { return this.columnエラーメール送信先; } }
            public global::System.Data.DataColumn メールサーバColumn { get { return this.columnメールサーバ; } }
            public global::System.Data.DataColumn メニュー制限Column { get { return this.columnメニュー制限; } }
            public global::System.Data.DataColumn ワグニット良好判定電圧Column { get { return this.columnワグニット良好判定電圧; } }
            public global::System.Data.DataColumn ワグニット良好判定時間Column { get { return this.columnワグニット良好判定時間; } }
            public global::System.Data.DataColumn ワグニット通常判定電圧Column { get { return this.columnワグニット通常判定電圧; } }
            public global::System.Data.DataColumn ワグニット通常判定時間Column { get { return this.columnワグニット通常判定時間; } }
            public global::System.Data.DataColumn ワグニットやや劣化判定電圧Column { get { return this.columnワグニットやや劣化判定電圧; } }
            public global::System.Data.DataColumn ワグニットやや劣化判定時間Column { get { return this.columnワグニットやや劣化判定時間; } }
            public global::System.Data.DataColumn ワグニット劣化判定電圧Column { get { return this.columnワグニット劣化判定電圧; } }
            public global::System.Data.DataColumn ワグニット劣化判定時間Column { get { return this.columnワグニット劣化判定時間; } }
            public global::System.Data.DataColumn 検体表オプションフラグColumn { get { return this.column検体表オプションフラグ; } }
            public global::System.Data.DataColumn Excel保存間隔時間Column { get { return this.columnExcel保存間隔時間; } }
            public global::System.Data.DataColumn af1aColumn { get { return this.columnaf1a; } }
            public global::System.Data.DataColumn af2aColumn { get { return this.columnaf2a; } }
            public global::System.Data.DataColumn af3aColumn { get { return this.columnaf3a; } }
            public global::System.Data.DataColumn af4aColumn { get { return this.columnaf4a; } }
            public global::System.Data.DataColumn af5aColumn { get { return this.columnaf5a; } }
            public global::System.Data.DataColumn af6aColumn { get { return this.columnaf6a; } }
            public global::System.Data.DataColumn af7aColumn { get { return this.columnaf7a; } }

            public void AddMainSettingsRow(MainSettingsRow row) {
                this.Rows.Add(row);
            }
        }

        public partial class HolderSettingsDataTable : global::System.Data.TypedTableBase<HolderSettingsRow> {

            public global::System.Data.DataColumn MVColumn { get { return this.columnMV; } }
            public global::System.Data.DataColumn HolderNameColumn { get { return this.columnHolderName; } }
            public global::System.Data.DataColumn 消費電流積算値Column { get { return this.column消費電流積算値; } }
            public global::System.Data.DataColumn 膜液使用開始日時Column { get { return this.column膜液使用開始日時; } }
            public global::System.Data.DataColumn センサメンテ日時Column { get { return this.columnセンサメンテ日時; } }
            public global::System.Data.DataColumn 電池基準電圧Column { get { return this.column電池基準電圧; } }
            public global::System.Data.DataColumn 補正係数Column { get { return this.column補正係数; } }
            public global::System.Data.DataColumn 温度校正設定値05Column { get { return this.column温度校正設定値05; } }
            public global::System.Data.DataColumn 温度校正設定値20Column { get { return this.column温度校正設定値20; } }
            public global::System.Data.DataColumn 温度校正設定値35Column { get { return this.column温度校正設定値35; } }
            public global::System.Data.DataColumn 温度校正実測電圧05Column { get { return this.column温度校正実測電圧05; } }
            public global::System.Data.DataColumn 温度校正実測電圧20Column { get { return this.column温度校正実測電圧20; } }
            public global::System.Data.DataColumn 温度校正実測電圧35Column { get { return this.column温度校正実測電圧35; } }
            public global::System.Data.DataColumn HolderIDColumn { get { return this.columnHolderID; } }

            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnAw = base.Columns["Aw"];
                this.columnBw = base.Columns["Bw"];
                this.columnADm = base.Columns["ADm"];
                this.columnAL = base.Columns["AL"];
                this.columnAH = base.Columns["AH"];
                this.columnBL = base.Columns["BL"];
                this.columnBH = base.Columns["BH"];
                this.columnBwt = base.Columns["Bwt"];
                this.columnMV = base.Columns["MV"];
                this.columnHolderName = base.Columns["HolderName"];
                this.column消費電流積算値 = base.Columns["消費電流積算値"];
                this.column膜液使用開始日時 = base.Columns["膜液使用開始日時"];
                this.columnセンサメンテ日時 = base.Columns["センサメンテ日時"];
                this.column電池基準電圧 = base.Columns["電池基準電圧"];
                this.column補正係数 = base.Columns["補正係数"];
                this.column温度校正設定値05 = base.Columns["温度校正設定値05"];
                this.column温度校正設定値20 = base.Columns["温度校正設定値20"];
                this.column温度校正設定値35 = base.Columns["温度校正設定値35"];
                this.column温度校正実測電圧05 = base.Columns["温度校正実測電圧05"];
                this.column温度校正実測電圧20 = base.Columns["温度校正実測電圧20"];
                this.column温度校正実測電圧35 = base.Columns["温度校正実測電圧35"];
                this.columnHolderID = base.Columns["HolderID"];
            }

            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnAw = new global::System.Data.DataColumn("Aw", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAw);
                this.columnBw = new global::System.Data.DataColumn("Bw", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBw);
                this.columnADm = new global::System.Data.DataColumn("ADm", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADm);
                this.columnAL = new global::System.Data.DataColumn("AL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAL);
                this.columnAH = new global::System.Data.DataColumn("AH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAH);
                this.columnBL = new global::System.Data.DataColumn("BL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBL);
                this.columnBH = new global::System.Data.DataColumn("BH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBH);
                this.columnBwt = new global::System.Data.DataColumn("Bwt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBwt);
                this.columnMV = new global::System.Data.DataColumn("MV", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMV);
                this.columnHolderName = new global::System.Data.DataColumn("HolderName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderName);
                this.column消費電流積算値 = new global::System.Data.DataColumn("消費電流積算値", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column消費電流積算値);
                this.column膜液使用開始日時 = new global::System.Data.DataColumn("膜液使用開始日時", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column膜液使用開始日時);
                this.columnセンサメンテ日時 = new global::System.Data.DataColumn("センサメンテ日時", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnセンサメンテ日時);
                this.column電池基準電圧 = new global::System.Data.DataColumn("電池基準電圧", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column電池基準電圧);
                this.column補正係数 = new global::System.Data.DataColumn("補正係数", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column補正係数);
                this.column温度校正設定値05 = new global::System.Data.DataColumn("温度校正設定値05", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度校正設定値05);
                this.column温度校正設定値20 = new global::System.Data.DataColumn("温度校正設定値20", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度校正設定値20);
                this.column温度校正設定値35 = new global::System.Data.DataColumn("温度校正設定値35", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度校正設定値35);
                this.column温度校正実測電圧05 = new global::System.Data.DataColumn("温度校正実測電圧05", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度校正実測電圧05);
                this.column温度校正実測電圧20 = new global::System.Data.DataColumn("温度校正実測電圧20", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度校正実測電圧20);
                this.column温度校正実測電圧35 = new global::System.Data.DataColumn("温度校正実測電圧35", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度校正実測電圧35);
                this.columnHolderID = new global::System.Data.DataColumn("HolderID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderID);
            }

            public HolderSettingsRow NewHolderSettingsRow() {
                return ((HolderSettingsRow)(this.NewRow()));
            }

            public void AddHolderSettingsRow(HolderSettingsRow row) {
                this.Rows.Add(row);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HolderSettingsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(HolderSettingsRow);
            }
        }

        public partial class UserSettingsDataTable : global::System.Data.TypedTableBase<UserSettingsRow> {

            private global::System.Data.DataColumn columnD2測定間隔チェック;
            private global::System.Data.DataColumn column膜液交換時期チェック;
            private global::System.Data.DataColumn columnセンサメンテ時期チェック;
            private global::System.Data.DataColumn column塩化物イオン補正有無;
            private global::System.Data.DataColumn column測定モード選択;
            private global::System.Data.DataColumn column通信チュートリアル;
            private global::System.Data.DataColumn columnDataPath;
            private global::System.Data.DataColumn columnautoSave;
            private global::System.Data.DataColumn columnholderPort1;
            private global::System.Data.DataColumn columnholderPort2;
            private global::System.Data.DataColumn columnholderPort3;
            private global::System.Data.DataColumn columnholderPort4;
            private global::System.Data.DataColumn columnholderName1;
            private global::System.Data.DataColumn columnholderName2;
            private global::System.Data.DataColumn columnholderName3;
            private global::System.Data.DataColumn columnholderName4;
            private global::System.Data.DataColumn columnHolderColor1;
            private global::System.Data.DataColumn columnHolderColor2;
            private global::System.Data.DataColumn columnHolderColor3;
            private global::System.Data.DataColumn columnHolderColor4;
            private global::System.Data.DataColumn columnHolderColorNo1;
            private global::System.Data.DataColumn columnHolderColorNo2;
            private global::System.Data.DataColumn columnHolderColorNo3;
            private global::System.Data.DataColumn columnHolderColorNo4;
            private global::System.Data.DataColumn columnHolderDevAddress1;
            private global::System.Data.DataColumn columnHolderDevAddress2;
            private global::System.Data.DataColumn columnHolderDevAddress3;
            private global::System.Data.DataColumn columnHolderDevAddress4;
            private global::System.Data.DataColumn columnWindows10アップデート警告有無;
            private global::System.Data.DataColumn columnExcelDataStartX_D1;
            private global::System.Data.DataColumn columnExcelDataStartY_D1;
            private global::System.Data.DataColumn columnExcelNextDir_D1;
            private global::System.Data.DataColumn columnExcelDateOn_D1;
            private global::System.Data.DataColumn columnExcelChOn_D1;
            private global::System.Data.DataColumn columnExcelTempOn_D1;
            private global::System.Data.DataColumn columnExcelDateStartX_D1;
            private global::System.Data.DataColumn columnExcelDateStartY_D1;
            private global::System.Data.DataColumn columnExcelChStartX_D1;
            private global::System.Data.DataColumn columnExcelChStartY_D1;
            private global::System.Data.DataColumn columnExcelTempStartX_D1;
            private global::System.Data.DataColumn columnExcelTempStartY_D1;
            private global::System.Data.DataColumn columnExcelNextInteval_D1;
            private global::System.Data.DataColumn columnExcelDataStartX_D2;
            private global::System.Data.DataColumn columnExcelDataStartY_D2;
            private global::System.Data.DataColumn columnExcelNextDir_D2;
            private global::System.Data.DataColumn columnExcelDateOn_D2;
            private global::System.Data.DataColumn columnExcelChOn_D2;
            private global::System.Data.DataColumn columnExcelTempOn_D2;
            private global::System.Data.DataColumn columnExcelDateStartX_D2;
            private global::System.Data.DataColumn columnExcelDateStartY_D2;
            private global::System.Data.DataColumn columnExcelChStartX_D2;
            private global::System.Data.DataColumn columnExcelChStartY_D2;
            private global::System.Data.DataColumn columnExcelTempStartX_D2;
            private global::System.Data.DataColumn columnExcelTempStartY_D2;
            private global::System.Data.DataColumn columnExcelNextInteval_D2;
            private global::System.Data.DataColumn columnExcelSheetName;
            private global::System.Data.DataColumn columnExcelFileName;
            private global::System.Data.DataColumn columnExcelClnOn_D1;
            private global::System.Data.DataColumn columnExcelClnStartX_D1;
            private global::System.Data.DataColumn columnExcelClnStartY_D1;
            private global::System.Data.DataColumn columnExcelClnOn_D2;
            private global::System.Data.DataColumn columnExcelClnStartX_D2;
            private global::System.Data.DataColumn columnExcelClnStartY_D2;
            private global::System.Data.DataColumn columnExcelColorOn_D1;
            private global::System.Data.DataColumn columnExcelColorOn_D2;
            private global::System.Data.DataColumn columnExcelNameOn_D1;
            private global::System.Data.DataColumn columnExcelNameStartX_D1;
            private global::System.Data.DataColumn columnExcelNameStartY_D1;
            private global::System.Data.DataColumn columnExcelNameOn_D2;
            private global::System.Data.DataColumn columnExcelNameStartX_D2;
            private global::System.Data.DataColumn columnExcelNameStartY_D2;
            private global::System.Data.DataColumn columnEasyMode;
            private global::System.Data.DataColumn columnBackup_num;
            private global::System.Data.DataColumn columnJIS2016Mode;
            private global::System.Data.DataColumn columnExcelBlankCheck_D1;
            private global::System.Data.DataColumn columnExcelBlankCheck_D2;

            public UserSettingsDataTable() {
                this.TableName = "UserSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public UserSettingsRow this[int index] { get { return ((UserSettingsRow)(this.Rows[index])); } }

            public event UserSettingsRowChangeEventHandler UserSettingsRowChanging;
            public event UserSettingsRowChangeEventHandler UserSettingsRowChanged;
            public event UserSettingsRowChangeEventHandler UserSettingsRowDeleting;
            public event UserSettingsRowChangeEventHandler UserSettingsRowDeleted;

            public global::System.Data.DataColumn D2測定間隔チェックColumn { get { return this.columnD2測定間隔チェック; } }
            public global::System.Data.DataColumn 膜液交換時期チェックColumn { get { return this.column膜液交換時期チェック; } }
            public global::System.Data.DataColumn センサメンテ時期チェックColumn { get { return this.columnセンサメンテ時期チェック; } }
            public global::System.Data.DataColumn 塩化物イオン補正有無Column { get { return this.column塩化物イオン補正有無; } }
            public global::System.Data.DataColumn 測定モード選択Column { get { return this.column測定モード選択; } }
            public global::System.Data.DataColumn 通信チュートリアルColumn { get { return this.column通信チュートリアル; } }
            public global::System.Data.DataColumn DataPathColumn { get { return this.columnDataPath; } }
            public global::System.Data.DataColumn autoSaveColumn { get { return this.columnautoSave; } }
            public global::System.Data.DataColumn holderPort1Column { get { return this.columnholderPort1; } }
            public global::System.Data.DataColumn holderPort2Column { get { return this.columnholderPort2; } }
            public global::System.Data.DataColumn holderPort3Column { get { return this.columnholderPort3; } }
            public global::System.Data.DataColumn holderPort4Column { get { return this.columnholderPort4; } }
            public global::System.Data.DataColumn holderName1Column { get { return this.columnholderName1; } }
            public global::System.Data.DataColumn holderName2Column { get { return this.columnholderName2; } }
            public global::System.Data.DataColumn holderName3Column { get { return this.columnholderName3; } }
            public global::System.Data.DataColumn holderName4Column { get { return this.columnholderName4; } }
            public global::System.Data.DataColumn HolderColor1Column { get { return this.columnHolderColor1; } }
            public global::System.Data.DataColumn HolderColor2Column { get { return this.columnHolderColor2; } }
            public global::System.Data.DataColumn HolderColor3Column { get { return this.columnHolderColor3; } }
            public global::System.Data.DataColumn HolderColor4Column { get { return this.columnHolderColor4; } }
            public global::System.Data.DataColumn HolderColorNo1Column { get { return this.columnHolderColorNo1; } }
            public global::System.Data.DataColumn HolderColorNo2Column { get { return this.columnHolderColorNo2; } }
            public global::System.Data.DataColumn HolderColorNo3Column { get { return this.columnHolderColorNo3; } }
            public global::System.Data.DataColumn HolderColorNo4Column { get { return this.columnHolderColorNo4; } }
            public global::System.Data.DataColumn HolderDevAddress1Column { get { return this.columnHolderDevAddress1; } }
            public global::System.Data.DataColumn HolderDevAddress2Column { get { return this.columnHolderDevAddress2; } }
            public global::System.Data.DataColumn HolderDevAddress3Column { get { return this.columnHolderDevAddress3; } }
            public global::System.Data.DataColumn HolderDevAddress4Column { get { return this.columnHolderDevAddress4; } }
            public global::System.Data.DataColumn Windows10アップデート警告有無Column { get { return this.columnWindows10アップデート警告有無; } }
            public global::System.Data.DataColumn ExcelDataStartX_D1Column { get { return this.columnExcelDataStartX_D1; } }
            public global::System.Data.DataColumn ExcelDataStartY_D1Column { get { return this.columnExcelDataStartY_D1; } }
            public global::System.Data.DataColumn ExcelNextDir_D1Column { get { return this.columnExcelNextDir_D1; } }
            public global::System.Data.DataColumn ExcelDateOn_D1Column { get { return this.columnExcelDateOn_D1; } }
            public global::System.Data.DataColumn ExcelChOn_D1Column { get { return this.columnExcelChOn_D1; } }
            public global::System.Data.DataColumn ExcelTempOn_D1Column { get { return this.columnExcelTempOn_D1; } }
            public global::System.Data.DataColumn ExcelDateStartX_D1Column { get { return this.columnExcelDateStartX_D1; } }
            public global::System.Data.DataColumn ExcelDateStartY_D1Column { get { return this.columnExcelDateStartY_D1; } }
            public global::System.Data.DataColumn ExcelChStartX_D1Column { get { return this.columnExcelChStartX_D1; } }
            public global::System.Data.DataColumn ExcelChStartY_D1Column { get { return this.columnExcelChStartY_D1; } }
            public global::System.Data.DataColumn ExcelTempStartX_D1Column { get { return this.columnExcelTempStartX_D1; } }
            public global::System.Data.DataColumn ExcelTempStartY_D1Column { get { return this.columnExcelTempStartY_D1; } }
            public global::System.Data.DataColumn ExcelNextInteval_D1Column { get { return this.columnExcelNextInteval_D1; } }
            public global::System.Data.DataColumn ExcelDataStartX_D2Column { get { return this.columnExcelDataStartX_D2; } }
            public global::System.Data.DataColumn ExcelDataStartY_D2Column { get { return this.columnExcelDataStartY_D2; } }
            public global::System.Data.DataColumn ExcelNextDir_D2Column { get { return this.columnExcelNextDir_D2; } }
            public global::System.Data.DataColumn ExcelDateOn_D2Column { get { return this.columnExcelDateOn_D2; } }
            public global::System.Data.DataColumn ExcelChOn_D2Column { get { return this.columnExcelChOn_D2; } }
            public global::System.Data.DataColumn ExcelTempOn_D2Column { get { return this.columnExcelTempOn_D2; } }
            public global::System.Data.DataColumn ExcelDateStartX_D2Column { get { return this.columnExcelDateStartX_D2; } }
            public global::System.Data.DataColumn ExcelDateStartY_D2Column { get { return this.columnExcelDateStartY_D2; } }
            public global::System.Data.DataColumn ExcelChStartX_D2Column { get { return this.columnExcelChStartX_D2; } }
            public global::System.Data.DataColumn ExcelChStartY_D2Column { get { return this.columnExcelChStartY_D2; } }
            public global::System.Data.DataColumn ExcelTempStartX_D2Column { get { return this.columnExcelTempStartX_D2; } }
            public global::System.Data.DataColumn ExcelTempStartY_D2Column { get { return this.columnExcelTempStartY_D2; } }
            public global::System.Data.DataColumn ExcelNextInteval_D2Column { get { return this.columnExcelNextInteval_D2; } }
            public global::System.Data.DataColumn ExcelSheetNameColumn { get { return this.columnExcelSheetName; } }
            public global::System.Data.DataColumn ExcelFileNameColumn { get { return this.columnExcelFileName; } }
            public global::System.Data.DataColumn ExcelClnOn_D1Column { get { return this.columnExcelClnOn_D1; } }
            public global::System.Data.DataColumn ExcelClnStartX_D1Column { get { return this.columnExcelClnStartX_D1; } }
            public global::System.Data.DataColumn ExcelClnStartY_D1Column { get { return this.columnExcelClnStartY_D1; } }
            public global::System.Data.DataColumn ExcelClnOn_D2Column { get { return this.columnExcelClnOn_D2; } }
            public global::System.Data.DataColumn ExcelClnStartX_D2Column { get { return this.columnExcelClnStartX_D2; } }
            public global::System.Data.DataColumn ExcelClnStartY_D2Column { get { return this.columnExcelClnStartY_D2; } }
            public global::System.Data.DataColumn ExcelColorOn_D1Column { get { return this.columnExcelColorOn_D1; } }
            public global::System.Data.DataColumn ExcelColorOn_D2Column { get { return this.columnExcelColorOn_D2; } }
            public global::System.Data.DataColumn ExcelNameOn_D1Column { get { return this.columnExcelNameOn_D1; } }
            public global::System.Data.DataColumn ExcelNameStartX_D1Column { get { return this.columnExcelNameStartX_D1; } }
            public global::System.Data.DataColumn ExcelNameStartY_D1Column { get { return this.columnExcelNameStartY_D1; } }
            public global::System.Data.DataColumn ExcelNameOn_D2Column { get { return this.columnExcelNameOn_D2; } }
            public global::System.Data.DataColumn ExcelNameStartX_D2Column { get { return this.columnExcelNameStartX_D2; } }
            public global::System.Data.DataColumn ExcelNameStartY_D2Column { get { return this.columnExcelNameStartY_D2; } }
            public global::System.Data.DataColumn EasyModeColumn { get { return this.columnEasyMode; } }
            public global::System.Data.DataColumn Backup_numColumn { get { return this.columnBackup_num; } }
            public global::System.Data.DataColumn JIS2016ModeColumn { get { return this.columnJIS2016Mode; } }
            public global::System.Data.DataColumn ExcelBlankCheck_D1Column { get { return this.columnExcelBlankCheck_D1; } }
            public global::System.Data.DataColumn ExcelBlankCheck_D2Column { get { return this.columnExcelBlankCheck_D2; } }

            public void AddUserSettingsRow(UserSettingsRow row) {
                this.Rows.Add(row);
            }
        }

        public partial class MainSettingsRow : global::System.Data.DataRow {

            private MainSettingsDataTable tableMainSettings;

            internal MainSettingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMainSettings = ((MainSettingsDataTable)(this.Table));
            }

            public double Cv { get { return GetValue<double>(this, this.tableMainSettings.CvColumn); } set { this[this.tableMainSettings.CvColumn] = value; } }
            public int AtS { get { return GetValue<int>(this, this.tableMainSettings.AtSColumn); } set { this[this.tableMainSettings.AtSColumn] = value; } }
            public double AhS { get { return GetValue<double>(this, this.tableMainSettings.AhSColumn); } set { this[this.tableMainSettings.AhSColumn] = value; } }
            public int AtQ { get { return GetValue<int>(this, this.tableMainSettings.AtQColumn); } set { this[this.tableMainSettings.AtQColumn] = value; } }
            public double AhQ { get { return GetValue<double>(this, this.tableMainSettings.AhQColumn); } set { this[this.tableMainSettings.AhQColumn] = value; } }
            public int At0 { get { return GetValue<int>(this, this.tableMainSettings.At0Column); } set { this[this.tableMainSettings.At0Column] = value; } }
            public double Ah0 { get { return GetValue<double>(this, this.tableMainSettings.Ah0Column); } set { this[this.tableMainSettings.Ah0Column] = value; } }
            public int At2 { get { return GetValue<int>(this, this.tableMainSettings.At2Column); } set { this[this.tableMainSettings.At2Column] = value; } }
            public double Ah2 { get { return GetValue<double>(this, this.tableMainSettings.Ah2Column); } set { this[this.tableMainSettings.Ah2Column] = value; } }
            public short ゼロ校正時安定判別タイムアウト { get { return GetValue<short>(this, this.tableMainSettings.ゼロ校正時安定判別タイムアウトColumn); } set { this[this.tableMainSettings.ゼロ校正時安定判別タイムアウトColumn] = value; } }
            public short 測定時安定判別タイムアウト { get { return GetValue<short>(this, this.tableMainSettings.測定時安定判別タイムアウトColumn); } set { this[this.tableMainSettings.測定時安定判別タイムアウトColumn] = value; } }
            public int SH { get { return GetValue<int>(this, this.tableMainSettings.SHColumn); } set { this[this.tableMainSettings.SHColumn] = value; } }
            public int SM { get { return GetValue<int>(this, this.tableMainSettings.SMColumn); } set { this[this.tableMainSettings.SMColumn] = value; } }
            public int SL { get { return GetValue<int>(this, this.tableMainSettings.SLColumn); } set { this[this.tableMainSettings.SLColumn] = value; } }
            public double センサ基準電圧 { get { return GetValue<double>(this, this.tableMainSettings.センサ基準電圧Column); } set { this[this.tableMainSettings.センサ基準電圧Column] = value; } }
            public double Kw { get { return GetValue<double>(this, this.tableMainSettings.KwColumn); } set { this[this.tableMainSettings.KwColumn] = value; } }
            public double ad1 { get { return GetValue<double>(this, this.tableMainSettings.ad1Column); } set { this[this.tableMainSettings.ad1Column] = value; } }
            public double ad2 { get { return GetValue<double>(this, this.tableMainSettings.ad2Column); } set { this[this.tableMainSettings.ad2Column] = value; } }
            public double ad3 { get { return GetValue<double>(this, this.tableMainSettings.ad3Column); } set { this[this.tableMainSettings.ad3Column] = value; } }
            public double ad4 { get { return GetValue<double>(this, this.tableMainSettings.ad4Column); } set { this[this.tableMainSettings.ad4Column] = value; } }
            public double ad5 { get { return GetValue<double>(this, this.tableMainSettings.ad5Column); } set { this[this.tableMainSettings.ad5Column] = value; } }
            public double ad6 { get { return GetValue<double>(this, this.tableMainSettings.ad6Column); } set { this[this.tableMainSettings.ad6Column] = value; } }
            public double ad7 { get { return GetValue<double>(this, this.tableMainSettings.ad7Column); } set { this[this.tableMainSettings.ad7Column] = value; } }
            public int hPA { get { return GetValue<int>(this, this.tableMainSettings.hPAColumn); } set { this[this.tableMainSettings.hPAColumn] = value; } }
            public double DOAdjust { get { return GetValue<double>(this, this.tableMainSettings.DOAdjustColumn); } set { this[this.tableMainSettings.DOAdjustColumn] = value; } }
            public double af1 { get { return GetValue<double>(this, this.tableMainSettings.af1Column); } set { this[this.tableMainSettings.af1Column] = value; } }
            public double af2 { get { return GetValue<double>(this, this.tableMainSettings.af2Column); } set { this[this.tableMainSettings.af2Column] = value; } }
            public double af3 { get { return GetValue<double>(this, this.tableMainSettings.af3Column); } set { this[this.tableMainSettings.af3Column] = value; } }
            public double af4 { get { return GetValue<double>(this, this.tableMainSettings.af4Column); } set { this[this.tableMainSettings.af4Column] = value; } }
            public double af5 { get { return GetValue<double>(this, this.tableMainSettings.af5Column); } set { this[this.tableMainSettings.af5Column] = value; } }
            public double af6 { get { return GetValue<double>(this, this.tableMainSettings.af6Column); } set { this[this.tableMainSettings.af6Column] = value; } }
            public double af7 { get { return GetValue<double>(this, this.tableMainSettings.af7Column); } set { this[this.tableMainSettings.af7Column] = value; } }
            public double MaxUptake1 { get { return GetValue<double>(this, this.tableMainSettings.MaxUptake1Column); } set { this[this.tableMainSettings.MaxUptake1Column] = value; } }
            public double MaxUptake2 { get { return GetValue<double>(this, this.tableMainSettings.MaxUptake2Column); } set { this[this.tableMainSettings.MaxUptake2Column] = value; } }
            public double MaxUptake3 { get { return GetValue<double>(this, this.tableMainSettings.MaxUptake3Column); } set { this[this.tableMainSettings.MaxUptake3Column] = value; } }
            public double MaxUptake4 { get { return GetValue<double>(this, this.tableMainSettings.MaxUptake4Column); } set { this[this.tableMainSettings.MaxUptake4Column] = value; } }
            public double MinUptake1 { get { return GetValue<double>(this, this.tableMainSettings.MinUptake1Column); } set { this[this.tableMainSettings.MinUptake1Column] = value; } }
            public double MinUptake2 { get { return GetValue<double>(this, this.tableMainSettings.MinUptake2Column); } set { this[this.tableMainSettings.MinUptake2Column] = value; } }
            public double MinUptake3 { get { return GetValue<double>(this, this.tableMainSettings.MinUptake3Column); } set { this[this.tableMainSettings.MinUptake3Column] = value; } }
            public double MinUptake4 { get { return GetValue<double>(this, this.tableMainSettings.MinUptake4Column); } set { this[this.tableMainSettings.MinUptake4Column] = value; } }
            public double MaxLinearity1 { get { return GetValue<double>(this, this.tableMainSettings.MaxLinearity1Column); } set { this[this.tableMainSettings.MaxLinearity1Column] = value; } }
            public double MaxLinearity2 { get { return GetValue<double>(this, this.tableMainSettings.MaxLinearity2Column); } set { this[this.tableMainSettings.MaxLinearity2Column] = value; } }
            public double MaxLinearity3 { get { return GetValue<double>(this, this.tableMainSettings.MaxLinearity3Column); } set { this[this.tableMainSettings.MaxLinearity3Column] = value; } }
            public double MaxLinearity4 { get { return GetValue<double>(this, this.tableMainSettings.MaxLinearity4Column); } set { this[this.tableMainSettings.MaxLinearity4Column] = value; } }
            public double MinLinearity1 { get { return GetValue<double>(this, this.tableMainSettings.MinLinearity1Column); } set { this[this.tableMainSettings.MinLinearity1Column] = value; } }
            public double MinLinearity2 { get { return GetValue<double>(this, this.tableMainSettings.MinLinearity2Column); } set { this[this.tableMainSettings.MinLinearity2Column] = value; } }
            public double MinLinearity3 { get { return GetValue<double>(this, this.tableMainSettings.MinLinearity3Column); } set { this[this.tableMainSettings.MinLinearity3Column] = value; } }
            public double MinLinearity4 { get { return GetValue<double>(this, this.tableMainSettings.MinLinearity4Column); } set { this[this.tableMainSettings.MinLinearity4Column] = value; } }
            public double MaxDO1 { get { return GetValue<double>(this, this.tableMainSettings.MaxDO1Column); } set { this[this.tableMainSettings.MaxDO1Column] = value; } }
            public double MaxDO2 { get { return GetValue<double>(this, this.tableMainSettings.MaxDO2Column); } set { this[this.tableMainSettings.MaxDO2Column] = value; } }
            public double MaxDO3 { get { return GetValue<double>(this, this.tableMainSettings.MaxDO3Column); } set { this[this.tableMainSettings.MaxDO3Column] = value; } }
            public double MaxDO4 { get { return GetValue<double>(this, this.tableMainSettings.MaxDO4Column); } set { this[this.tableMainSettings.MaxDO4Column] = value; } }
            public double MinDO1 { get { return GetValue<double>(this, this.tableMainSettings.MinDO1Column); } set { this[this.tableMainSettings.MinDO1Column] = value; } }
            public double MinDO2 { get { return GetValue<double>(this, this.tableMainSettings.MinDO2Column); } set { this[this.tableMainSettings.MinDO2Column] = value; } }
            public double MinDO3 { get { return GetValue<double>(this, this.tableMainSettings.MinDO3Column); } set { this[this.tableMainSettings.MinDO3Column] = value; } }
            public double MinDO4 { get { return GetValue<double>(this, this.tableMainSettings.MinDO4Column); } set { this[this.tableMainSettings.MinDO4Column] = value; } }
            public short CommTimeout { get { return GetValue<short>(this, this.tableMainSettings.CommTimeoutColumn); } set { this[this.tableMainSettings.CommTimeoutColumn] = value; } }
            public double 電池残量Lv1 { get { return GetValue<double>(this, this.tableMainSettings.電池残量Lv1Column); } set { this[this.tableMainSettings.電池残量Lv1Column] = value; } }
            public double 電池残量Lv2 { get { return GetValue<double>(this, this.tableMainSettings.電池残量Lv2Column); } set { this[this.tableMainSettings.電池残量Lv2Column] = value; } }
            public double 電池残量Lv3 { get { return GetValue<double>(this, this.tableMainSettings.電池残量Lv3Column); } set { this[this.tableMainSettings.電池残量Lv3Column] = value; } }
            public short 電池交換時期 { get { return GetValue<short>(this, this.tableMainSettings.電池交換時期Column); } set { this[this.tableMainSettings.電池交換時期Column] = value; } }
            public short 膜液交換時間 { get { return GetValue<short>(this, this.tableMainSettings.膜液交換時間Column); } set { this[this.tableMainSettings.膜液交換時間Column] = value; } }
            public short センサメンテ時間 { get { return GetValue<short>(this, this.tableMainSettings.センサメンテ時間Column); } set { this[this.tableMainSettings.センサメンテ時間Column] = value; } }
            public string エラーメール送信先 { get { return GetValue<string>(this, this.tableMainSettings.エラーメール送信先Column); } set { this[this.tableMainSettings.エラーメール送信先Column] = value; } }
            public string メールサーバ { get { return GetValue<string>(this, this.tableMainSettings.メールサーバColumn); } set { this[this.tableMainSettings.メールサーバColumn] = value; } }
            public ushort メニュー制限 { get { return GetValue<ushort>(this, this.tableMainSettings.メニュー制限Column); } set { this[this.tableMainSettings.メニュー制限Column] = value; } }
            public double ワグニット良好判定電圧 { get { return GetValue<double>(this, this.tableMainSettings.ワグニット良好判定電圧Column); } set { this[this.tableMainSettings.ワグニット良好判定電圧Column] = value; } }
            public int ワグニット良好判定時間 { get { return GetValue<int>(this, this.tableMainSettings.ワグニット良好判定時間Column); } set { this[this.tableMainSettings.ワグニット良好判定時間Column] = value; } }
            public double ワグニット通常判定電圧 { get { return GetValue<double>(this, this.tableMainSettings.ワグニット通常判定電圧Column); } set { this[this.tableMainSettings.ワグニット通常判定電圧Column] = value; } }
            public int ワグニット通常判定時間 { get { return GetValue<int>(this, this.tableMainSettings.ワグニット通常判定時間Column); } set { this[this.tableMainSettings.ワグニット通常判定時間Column] = value; } }
            public double ワグニットやや劣化判定電圧 { get { return GetValue<double>(this, this.tableMainSettings.ワグニットやや劣化判定電圧Column); } set { this[this.tableMainSettings.ワグニットやや劣化判定電圧Column] = value; } }
            public int ワグニットやや劣化判定時間 { get { return GetValue<int>(this, this.tableMainSettings.ワグニットやや劣化判定時間Column); } set { this[this.tableMainSettings.ワグニットやや劣化判定時間Column] = value; } }
            public double ワグニット劣化判定電圧 { get { return GetValue<double>(this, this.tableMainSettings.ワグニット劣化判定電圧Column); } set { this[this.tableMainSettings.ワグニット劣化判定電圧Column] = value; } }
            public int ワグニット劣化判定時間 { get { return GetValue<int>(this, this.tableMainSettings.ワグニット劣化判定時間Column); } set { this[this.tableMainSettings.ワグニット劣化判定時間Column] = value; } }
            public bool 検体表オプションフラグ { get { return GetValue<bool>(this, this.tableMainSettings.検体表オプションフラグColumn); } set { this[this.tableMainSettings.検体表オプションフラグColumn] = value; } }
            public ulong Excel保存間隔時間 { get { return GetValue<ulong>(this, this.tableMainSettings.Excel保存間隔時間Column); } set { this[this.tableMainSettings.Excel保存間隔時間Column] = value; } }
            public double af1a { get { return GetValue<double>(this, this.tableMainSettings.af1aColumn); } set { this[this.tableMainSettings.af1aColumn] = value; } }
            public double af2a { get { return GetValue<double>(this, this.tableMainSettings.af2aColumn); } set { this[this.tableMainSettings.af2aColumn] = value; } }
            public double af3a { get { return GetValue<double>(this, this.tableMainSettings.af3aColumn); } set { this[this.tableMainSettings.af3aColumn] = value; } }
            public double af4a { get { return GetValue<double>(this, this.tableMainSettings.af4aColumn); } set { this[this.tableMainSettings.af4aColumn] = value; } }
            public double af5a { get { return GetValue<double>(this, this.tableMainSettings.af5aColumn); } set { this[this.tableMainSettings.af5aColumn] = value; } }
            public double af6a { get { return GetValue<double>(this, this.tableMainSettings.af6aColumn); } set { this[this.tableMainSettings.af6aColumn] = value; } }
            public double af7a { get { return GetValue<double>(this, this.tableMainSettings.af7aColumn); } set { this[this.tableMainSettings.af7aColumn] = value; } }

        }

        public partial class HolderSettingsRow : global::System.Data.DataRow {

            private HolderSettingsDataTable tableHolderSettings;

            internal HolderSettingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableHolderSettings = ((HolderSettingsDataTable)(this.Table));
            }

            public global::System.DateTime Date { get { return GetValue<global::System.DateTime>(this, this.tableHolderSettings.DateColumn); } set { this[this.tableHolderSettings.DateColumn] = value; } }
            public double Aw { get { return GetValue<double>(this, this.tableHolderSettings.AwColumn); } set { this[this.tableHolderSettings.AwColumn] = value; } }
            public double Bw { get { return GetValue<double>(this, this.tableHolderSettings.BwColumn); } set { this[this.tableHolderSettings.BwColumn] = value; } }
            public double ADm { get { return GetValue<double>(this, this.tableHolderSettings.ADmColumn); } set { this[this.tableHolderSettings.ADmColumn] = value; } }
            public double AL { get { return GetValue<double>(this, this.tableHolderSettings.ALColumn); } set { this[this.tableHolderSettings.ALColumn] = value; } }
            public double AH { get { return GetValue<double>(this, this.tableHolderSettings.AHColumn); } set { this[this.tableHolderSettings.AHColumn] = value; } }
            public double BL { get { return GetValue<double>(this, this.tableHolderSettings.BLColumn); } set { this[this.tableHolderSettings.BLColumn] = value; } }
            public double BH { get { return GetValue<double>(this, this.tableHolderSettings.BHColumn); } set { this[this.tableHolderSettings.BHColumn] = value; } }
            public double Bwt { get { return GetValue<double>(this, this.tableHolderSettings.BwtColumn); } set { this[this.tableHolderSettings.BwtColumn] = value; } }
            public short MV { get { return GetValue<short>(this, this.tableHolderSettings.MVColumn); } set { this[this.tableHolderSettings.MVColumn] = value; } }
            public string HolderName { get { return GetValue<string>(this, this.tableHolderSettings.HolderNameColumn); } set { this[this.tableHolderSettings.HolderNameColumn] = value; } }
            public int 消費電流積算値 { get { return GetValue<int>(this, this.tableHolderSettings.消費電流積算値Column); } set { this[this.tableHolderSettings.消費電流積算値Column] = value; } }
            public global::System.DateTime 膜液使用開始日時 { get { return GetValue<global::System.DateTime>(this, this.tableHolderSettings.膜液使用開始日時Column); } set { this[this.tableHolderSettings.膜液使用開始日時Column] = value; } }
            public global::System.DateTime センサメンテ日時 { get { return GetValue<global::System.DateTime>(this, this.tableHolderSettings.センサメンテ日時Column); } set { this[this.tableHolderSettings.センサメンテ日時Column] = value; } }
            public double 電池基準電圧 { get { return GetValue<double>(this, this.tableHolderSettings.電池基準電圧Column); } set { this[this.tableHolderSettings.電池基準電圧Column] = value; } }
            public double 補正係数 { get { return GetValue<double>(this, this.tableHolderSettings.補正係数Column); } set { this[this.tableHolderSettings.補正係数Column] = value; } }
            public double 温度校正設定値05 { get { return GetValue<double>(this, this.tableHolderSettings.温度校正設定値05Column); } set { this[this.tableHolderSettings.温度校正設定値05Column] = value; } }
            public double 温度校正設定値20 { get { return GetValue<double>(this, this.tableHolderSettings.温度校正設定値20Column); } set { this[this.tableHolderSettings.温度校正設定値20Column] = value; } }
            public double 温度校正設定値35 { get { return GetValue<double>(this, this.tableHolderSettings.温度校正設定値35Column); } set { this[this.tableHolderSettings.温度校正設定値35Column] = value; } }
            public double 温度校正実測電圧05 { get { return GetValue<double>(this, this.tableHolderSettings.温度校正実測電圧05Column); } set { this[this.tableHolderSettings.温度校正実測電圧05Column] = value; } }
            public double 温度校正実測電圧20 { get { return GetValue<double>(this, this.tableHolderSettings.温度校正実測電圧20Column); } set { this[this.tableHolderSettings.温度校正実測電圧20Column] = value; } }
            public double 温度校正実測電圧35 { get { return GetValue<double>(this, this.tableHolderSettings.温度校正実測電圧35Column); } set { this[this.tableHolderSettings.温度校正実測電圧35Column] = value; } }
            public string HolderID { get { if (this.IsHolderIDNull()) { return string.Empty; } return ((string)(this[this.tableHolderSettings.HolderIDColumn])); } set { this[this.tableHolderSettings.HolderIDColumn] = value; } }

            public bool IsDateNull() { return this.IsNull(this.tableHolderSettings.DateColumn); }
            public bool IsHolderNameNull() { return this.IsNull(this.tableHolderSettings.HolderNameColumn); }
            public bool Is消費電流積算値Null() { return this.IsNull(this.tableHolderSettings.消費電流積算値Column); }
            public bool Is膜液使用開始日時Null() { return this.IsNull(this.tableHolderSettings.膜液使用開始日時Column); }
            public bool Isセンサメンテ日時Null() { return this.IsNull(this.tableHolderSettings.センサメンテ日時Column); }
            public bool Is電池基準電圧Null() { return this.IsNull(this.tableHolderSettings.電池基準電圧Column); }
            public bool Is補正係数Null() { return this.IsNull(this.tableHolderSettings.補正係数Column); }
            public bool Is温度校正設定値05Null() { return this.IsNull(this.tableHolderSettings.温度校正設定値05Column); }
            public bool Is温度校正設定値20Null() { return this.IsNull(this.tableHolderSettings.温度校正設定値20Column); }
            public bool Is温度校正設定値35Null() { return this.IsNull(this.tableHolderSettings.温度校正設定値35Column); }
            public bool Is温度校正実測電圧05Null() { return this.IsNull(this.tableHolderSettings.温度校正実測電圧05Column); }
            public bool Is温度校正実測電圧20Null() { return this.IsNull(this.tableHolderSettings.温度校正実測電圧20Column); }
            public bool Is温度校正実測電圧35Null() { return this.IsNull(this.tableHolderSettings.温度校正実測電圧35Column); }
            public bool IsHolderIDNull() { return this.IsNull(this.tableHolderSettings.HolderIDColumn); }
        }

        public partial class UserSettingsRow : global::System.Data.DataRow {

            private UserSettingsDataTable tableUserSettings;

            internal UserSettingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableUserSettings = ((UserSettingsDataTable)(this.Table));
            }

            public bool D2測定間隔チェック { get { return GetValue<bool>(this, this.tableUserSettings.D2測定間隔チェックColumn); } set { this[this.tableUserSettings.D2測定間隔チェックColumn] = value; } }
            public bool 膜液交換時期チェック { get { return GetValue<bool>(this, this.tableUserSettings.膜液交換時期チェックColumn); } set { this[this.tableUserSettings.膜液交換時期チェックColumn] = value; } }
            public bool センサメンテ時期チェック { get { return GetValue<bool>(this, this.tableUserSettings.センサメンテ時期チェックColumn); } set { this[this.tableUserSettings.センサメンテ時期チェックColumn] = value; } }
            public bool 塩化物イオン補正有無 { get { return GetValue<bool>(this, this.tableUserSettings.塩化物イオン補正有無Column); } set { this[this.tableUserSettings.塩化物イオン補正有無Column] = value; } }
            public bool 測定モード選択 { get { return GetValue<bool>(this, this.tableUserSettings.測定モード選択Column); } set { this[this.tableUserSettings.測定モード選択Column] = value; } }
            public bool 通信チュートリアル { get { return GetValue<bool>(this, this.tableUserSettings.通信チュートリアルColumn); } set { this[this.tableUserSettings.通信チュートリアルColumn] = value; } }
            public string DataPath { get { return GetValue<string>(this, this.tableUserSettings.DataPathColumn); } set { this[this.tableUserSettings.DataPathColumn] = value; } }
            public bool autoSave { get { return GetValue<bool>(this, this.tableUserSettings.autoSaveColumn); } set { this[this.tableUserSettings.autoSaveColumn] = value; } }
            public string holderPort1 { get { return GetValue<string>(this, this.tableUserSettings.holderPort1Column); } set { this[this.tableUserSettings.holderPort1Column] = value; } }
            public string holderPort2 { get { return GetValue<string>(this, this.tableUserSettings.holderPort2Column); } set { this[this.tableUserSettings.holderPort2Column] = value; } }
            public string holderPort3 { get { return GetValue<string>(this, this.tableUserSettings.holderPort3Column); } set { this[this.tableUserSettings.holderPort3Column] = value; } }
            public string holderPort4 { get { return GetValue<string>(this, this.tableUserSettings.holderPort4Column); } set { this[this.tableUserSettings.holderPort4Column] = value; } }
            public string holderName1 { get { return GetValue<string>(this, this.tableUserSettings.holderName1Column); } set { this[this.tableUserSettings.holderName1Column] = value; } }
            public string holderName2 { get { return GetValue<string>(this, this.tableUserSettings.holderName2Column); } set { this[this.tableUserSettings.holderName2Column] = value; } }
            public string holderName3 { get { return GetValue<string>(this, this.tableUserSettings.holderName3Column); } set { this[this.tableUserSettings.holderName3Column] = value; } }
            public string holderName4 { get { return GetValue<string>(this, this.tableUserSettings.holderName4Column); } set { this[this.tableUserSettings.holderName4Column] = value; } }
            public short HolderColorNo1 { get { return GetValue<short>(this, this.tableUserSettings.HolderColorNo1Column); } set { this[this.tableUserSettings.HolderColorNo1Column] = value; } }
            public short HolderColorNo2 { get { return GetValue<short>(this, this.tableUserSettings.HolderColorNo2Column); } set { this[this.tableUserSettings.HolderColorNo2Column] = value; } }
            public short HolderColorNo3 { get { return GetValue<short>(this, this.tableUserSettings.HolderColorNo3Column); } set { this[this.tableUserSettings.HolderColorNo3Column] = value; } }
            public short HolderColorNo4 { get { return GetValue<short>(this, this.tableUserSettings.HolderColorNo4Column); } set { this[this.tableUserSettings.HolderColorNo4Column] = value; } }
            public string HolderDevAddress1 { get { return GetValue<string>(this, this.tableUserSettings.HolderDevAddress1Column); } set { this[this.tableUserSettings.HolderDevAddress1Column] = value; } }
            public string HolderDevAddress2 { get { return GetValue<string>(this, this.tableUserSettings.HolderDevAddress2Column); } set { this[this.tableUserSettings.HolderDevAddress2Column] = value; } }
            public string HolderDevAddress3 { get { return GetValue<string>(this, this.tableUserSettings.HolderDevAddress3Column); } set { this[this.tableUserSettings.HolderDevAddress3Column] = value; } }
            public string HolderDevAddress4 { get { return GetValue<string>(this, this.tableUserSettings.HolderDevAddress4Column); } set { this[this.tableUserSettings.HolderDevAddress4Column] = value; } }
            public bool Windows10アップデート警告有無 { get { return GetValue<bool>(this, this.tableUserSettings.Windows10アップデート警告有無Column); } set { this[this.tableUserSettings.Windows10アップデート警告有無Column] = value; } }
            public int ExcelDataStartX_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDataStartX_D1Column); } set { this[this.tableUserSettings.ExcelDataStartX_D1Column] = value; } }
            public int ExcelDataStartY_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDataStartY_D1Column); } set { this[this.tableUserSettings.ExcelDataStartY_D1Column] = value; } }
            public bool ExcelNextDir_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelNextDir_D1Column); } set { this[this.tableUserSettings.ExcelNextDir_D1Column] = value; } }
            public bool ExcelDateOn_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelDateOn_D1Column); } set { this[this.tableUserSettings.ExcelDateOn_D1Column] = value; } }
            public bool ExcelChOn_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelChOn_D1Column); } set { this[this.tableUserSettings.ExcelChOn_D1Column] = value; } }
            public bool ExcelTempOn_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelTempOn_D1Column); } set { this[this.tableUserSettings.ExcelTempOn_D1Column] = value; } }
            public int ExcelDateStartX_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDateStartX_D1Column); } set { this[this.tableUserSettings.ExcelDateStartX_D1Column] = value; } }
            public int ExcelDateStartY_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDateStartY_D1Column); } set { this[this.tableUserSettings.ExcelDateStartY_D1Column] = value; } }
            public int ExcelChStartX_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelChStartX_D1Column); } set { this[this.tableUserSettings.ExcelChStartX_D1Column] = value; } }
            public int ExcelChStartY_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelChStartY_D1Column); } set { this[this.tableUserSettings.ExcelChStartY_D1Column] = value; } }
            public int ExcelTempStartX_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelTempStartX_D1Column); } set { this[this.tableUserSettings.ExcelTempStartX_D1Column] = value; } }
            public int ExcelTempStartY_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelTempStartY_D1Column); } set { this[this.tableUserSettings.ExcelTempStartY_D1Column] = value; } }
            public int ExcelNextInteval_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelNextInteval_D1Column); } set { this[this.tableUserSettings.ExcelNextInteval_D1Column] = value; } }
            public int ExcelDataStartX_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDataStartX_D2Column); } set { this[this.tableUserSettings.ExcelDataStartX_D2Column] = value; } }
            public int ExcelDataStartY_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDataStartY_D2Column); } set { this[this.tableUserSettings.ExcelDataStartY_D2Column] = value; } }
            public bool ExcelNextDir_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelNextDir_D2Column); } set { this[this.tableUserSettings.ExcelNextDir_D2Column] = value; } }
            public bool ExcelDateOn_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelDateOn_D2Column); } set { this[this.tableUserSettings.ExcelDateOn_D2Column] = value; } }
            public bool ExcelChOn_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelChOn_D2Column); } set { this[this.tableUserSettings.ExcelChOn_D2Column] = value; } }
            public bool ExcelTempOn_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelTempOn_D2Column); } set { this[this.tableUserSettings.ExcelTempOn_D2Column] = value; } }
            public int ExcelDateStartX_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDateStartX_D2Column); } set { this[this.tableUserSettings.ExcelDateStartX_D2Column] = value; } }
            public int ExcelDateStartY_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelDateStartY_D2Column); } set { this[this.tableUserSettings.ExcelDateStartY_D2Column] = value; } }
            public int ExcelChStartX_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelChStartX_D2Column); } set { this[this.tableUserSettings.ExcelChStartX_D2Column] = value; } }
            public int ExcelChStartY_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelChStartY_D2Column); } set { this[this.tableUserSettings.ExcelChStartY_D2Column] = value; } }
            public int ExcelTempStartX_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelTempStartX_D2Column); } set { this[this.tableUserSettings.ExcelTempStartX_D2Column] = value; } }
            public int ExcelTempStartY_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelTempStartY_D2Column); } set { this[this.tableUserSettings.ExcelTempStartY_D2Column] = value; } }
            public int ExcelNextInteval_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelNextInteval_D2Column); } set { this[this.tableUserSettings.ExcelNextInteval_D2Column] = value; } }
            public string ExcelSheetName { get { return GetValue<string>(this, this.tableUserSettings.ExcelSheetNameColumn); } set { this[this.tableUserSettings.ExcelSheetNameColumn] = value; } }
            public string ExcelFileName { get { return GetValue<string>(this, this.tableUserSettings.ExcelFileNameColumn); } set { this[this.tableUserSettings.ExcelFileNameColumn] = value; } }
            public bool ExcelClnOn_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelClnOn_D1Column); } set { this[this.tableUserSettings.ExcelClnOn_D1Column] = value; } }
            public int ExcelClnStartX_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelClnStartX_D1Column); } set { this[this.tableUserSettings.ExcelClnStartX_D1Column] = value; } }
            public int ExcelClnStartY_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelClnStartY_D1Column); } set { this[this.tableUserSettings.ExcelClnStartY_D1Column] = value; } }
            public bool ExcelClnOn_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelClnOn_D2Column); } set { this[this.tableUserSettings.ExcelClnOn_D2Column] = value; } }
            public int ExcelClnStartX_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelClnStartX_D2Column); } set { this[this.tableUserSettings.ExcelClnStartX_D2Column] = value; } }
            public int ExcelClnStartY_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelClnStartY_D2Column); } set { this[this.tableUserSettings.ExcelClnStartY_D2Column] = value; } }
            public bool ExcelColorOn_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelColorOn_D1Column); } set { this[this.tableUserSettings.ExcelColorOn_D1Column] = value; } }
            public bool ExcelColorOn_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelColorOn_D2Column); } set { this[this.tableUserSettings.ExcelColorOn_D2Column] = value; } }
            public bool ExcelNameOn_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelNameOn_D1Column); } set { this[this.tableUserSettings.ExcelNameOn_D1Column] = value; } }
            public int ExcelNameStartX_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelNameStartX_D1Column); } set { this[this.tableUserSettings.ExcelNameStartX_D1Column] = value; } }
            public int ExcelNameStartY_D1 { get { return GetValue<int>(this, this.tableUserSettings.ExcelNameStartY_D1Column); } set { this[this.tableUserSettings.ExcelNameStartY_D1Column] = value; } }
            public bool ExcelNameOn_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelNameOn_D2Column); } set { this[this.tableUserSettings.ExcelNameOn_D2Column] = value; } }
            public int ExcelNameStartX_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelNameStartX_D2Column); } set { this[this.tableUserSettings.ExcelNameStartX_D2Column] = value; } }
            public int ExcelNameStartY_D2 { get { return GetValue<int>(this, this.tableUserSettings.ExcelNameStartY_D2Column); } set { this[this.tableUserSettings.ExcelNameStartY_D2Column] = value; } }
            public bool EasyMode { get { return GetValue<bool>(this, this.tableUserSettings.EasyModeColumn); } set { this[this.tableUserSettings.EasyModeColumn] = value; } }
            public int Backup_num { get { return GetValue<int>(this, this.tableUserSettings.Backup_numColumn); } set { this[this.tableUserSettings.Backup_numColumn] = value; } }
            public bool JIS2016Mode { get { return GetValue<bool>(this, this.tableUserSettings.JIS2016ModeColumn); } set { this[this.tableUserSettings.JIS2016ModeColumn] = value; } }
            public bool ExcelBlankCheck_D1 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelBlankCheck_D1Column); } set { this[this.tableUserSettings.ExcelBlankCheck_D1Column] = value; } }
            public bool ExcelBlankCheck_D2 { get { return GetValue<bool>(this, this.tableUserSettings.ExcelBlankCheck_D2Column); } set { this[this.tableUserSettings.ExcelBlankCheck_D2Column] = value; } }

            public bool IsHolderColor1Null() { return this.IsNull(this.tableUserSettings.HolderColor1Column); }
            public bool IsHolderColor2Null() { return this.IsNull(this.tableUserSettings.HolderColor2Column); }
            public bool IsHolderColor3Null() { return this.IsNull(this.tableUserSettings.HolderColor3Column); }
            public bool IsHolderColor4Null() { return this.IsNull(this.tableUserSettings.HolderColor4Column); }
            public bool IsExcelDataStartX_D1Null() { return this.IsNull(this.tableUserSettings.ExcelDataStartX_D1Column); }
            public bool IsExcelDataStartY_D1Null() { return this.IsNull(this.tableUserSettings.ExcelDataStartY_D1Column); }
            public bool IsExcelNextDir_D1Null() { return this.IsNull(this.tableUserSettings.ExcelNextDir_D1Column); }
            public bool IsExcelDateOn_D1Null() { return this.IsNull(this.tableUserSettings.ExcelDateOn_D1Column); }
            public bool IsExcelChOn_D1Null() { return this.IsNull(this.tableUserSettings.ExcelChOn_D1Column); }
            public bool IsExcelTempOn_D1Null() { return this.IsNull(this.tableUserSettings.ExcelTempOn_D1Column); }
            public bool IsExcelDateStartX_D1Null() { return this.IsNull(this.tableUserSettings.ExcelDateStartX_D1Column); }
            public bool IsExcelDateStartY_D1Null() { return this.IsNull(this.tableUserSettings.ExcelDateStartY_D1Column); }
            public bool IsExcelChStartX_D1Null() { return this.IsNull(this.tableUserSettings.ExcelChStartX_D1Column); }
            public bool IsExcelChStartY_D1Null() { return this.IsNull(this.tableUserSettings.ExcelChStartY_D1Column); }
            public bool IsExcelTempStartX_D1Null() { return this.IsNull(this.tableUserSettings.ExcelTempStartX_D1Column); }
            public bool IsExcelTempStartY_D1Null() { return this.IsNull(this.tableUserSettings.ExcelTempStartY_D1Column); }
            public bool IsExcelNextInteval_D1Null() { return this.IsNull(this.tableUserSettings.ExcelNextInteval_D1Column); }
            public bool IsExcelDataStartX_D2Null() { return this.IsNull(this.tableUserSettings.ExcelDataStartX_D2Column); }
            public bool IsExcelDataStartY_D2Null() { return this.IsNull(this.tableUserSettings.ExcelDataStartY_D2Column); }
            public bool IsExcelNextDir_D2Null() { return this.IsNull(this.tableUserSettings.ExcelNextDir_D2Column); }
            public bool IsExcelDateOn_D2Null() { return this.IsNull(this.tableUserSettings.ExcelDateOn_D2Column); }
            public bool IsExcelChOn_D2Null() { return this.IsNull(this.tableUserSettings.ExcelChOn_D2Column); }
            public bool IsExcelTempOn_D2Null() { return this.IsNull(this.tableUserSettings.ExcelTempOn_D2Column); }
            public bool IsExcelDateStartX_D2Null() { return this.IsNull(this.tableUserSettings.ExcelDateStartX_D2Column); }
            public bool IsExcelDateStartY_D2Null() { return this.IsNull(this.tableUserSettings.ExcelDateStartY_D2Column); }
            public bool IsExcelChStartX_D2Null() { return this.IsNull(this.tableUserSettings.ExcelChStartX_D2Column); }
            public bool IsExcelChStartY_D2Null() { return this.IsNull(this.tableUserSettings.ExcelChStartY_D2Column); }
            public bool IsExcelTempStartX_D2Null() { return this.IsNull(this.tableUserSettings.ExcelTempStartX_D2Column); }
            public bool IsExcelTempStartY_D2Null() { return this.IsNull(this.tableUserSettings.ExcelTempStartY_D2Column); }
            public bool IsExcelNextInteval_D2Null() { return this.IsNull(this.tableUserSettings.ExcelNextInteval_D2Column); }
            public bool IsExcelSheetNameNull() { return this.IsNull(this.tableUserSettings.ExcelSheetNameColumn); }
            public bool IsExcelFileNameNull() { return this.IsNull(this.tableUserSettings.ExcelFileNameColumn); }
            public bool IsExcelClnOn_D1Null() { return this.IsNull(this.tableUserSettings.ExcelClnOn_D1Column); }
            public bool IsExcelClnStartX_D1Null() { return this.IsNull(this.tableUserSettings.ExcelClnStartX_D1Column); }
            public bool IsExcelClnStartY_D1Null() { return this.IsNull(this.tableUserSettings.ExcelClnStartY_D1Column); }
            public bool IsExcelClnOn_D2Null() { return this.IsNull(this.tableUserSettings.ExcelClnOn_D2Column); }
            public bool IsExcelClnStartX_D2Null() { return this.IsNull(this.tableUserSettings.ExcelClnStartX_D2Column); }
            public bool IsExcelClnStartY_D2Null() { return this.IsNull(this.tableUserSettings.ExcelClnStartY_D2Column); }
            public bool IsExcelColorOn_D1Null() { return this.IsNull(this.tableUserSettings.ExcelColorOn_D1Column); }
            public bool IsExcelColorOn_D2Null() { return this.IsNull(this.tableUserSettings.ExcelColorOn_D2Column); }
            public bool IsExcelNameOn_D1Null() { return this.IsNull(this.tableUserSettings.ExcelNameOn_D1Column); }
            public bool IsExcelNameStartX_D1Null() { return this.IsNull(this.tableUserSettings.ExcelNameStartX_D1Column); }
            public bool IsExcelNameStartY_D1Null() { return this.IsNull(this.tableUserSettings.ExcelNameStartY_D1Column); }
            public bool IsExcelNameOn_D2Null() { return this.IsNull(this.tableUserSettings.ExcelNameOn_D2Column); }
            public bool IsExcelNameStartX_D2Null() { return this.IsNull(this.tableUserSettings.ExcelNameStartX_D2Column); }
            public bool IsExcelNameStartY_D2Null() { return this.IsNull(this.tableUserSettings.ExcelNameStartY_D2Column); }
            public bool IsBackup_numNull() { return this.IsNull(this.tableUserSettings.Backup_numColumn); }
            public bool IsExcelBlankCheck_D1Null() { return this.IsNull(this.tableUserSettings.ExcelBlankCheck_D1Column); }
            public bool IsExcelBlankCheck_D2Null() { return this.IsNull(this.tableUserSettings.ExcelBlankCheck_D2Column); }
        }

        public delegate void MainSettingsRowChangeEventHandler(object sender, MainSettingsRowChangeEvent e);

        public class MainSettingsRowChangeEvent : global::System.EventArgs {
            private MainSettingsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public MainSettingsRowChangeEvent(MainSettingsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public MainSettingsRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void UserSettingsRowChangeEventHandler(object sender, UserSettingsRowChangeEvent e);

        public class UserSettingsRowChangeEvent : global::System.EventArgs {
            private UserSettingsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            public UserSettingsRowChangeEvent(UserSettingsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public UserSettingsRow Row { get { return this.eventRow; } }
            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
