namespace B100XTest {
    public partial class B100XSettings : global::System.Data.DataSet {
        public partial class MainSettingsDataTable : global::System.Data.TypedTableBase<MainSettingsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnCv = new global::System.Data.DataColumn("Cv", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCv);
                this.columnAtS = new global::System.Data.DataColumn("AtS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtS);
                this.columnAhS = new global::System.Data.DataColumn("AhS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAhS);
                this.columnAtQ = new global::System.Data.DataColumn("AtQ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtQ);
                this.columnAhQ = new global::System.Data.DataColumn("AhQ", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAhQ);
                this.columnAt0 = new global::System.Data.DataColumn("At0", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAt0);
                this.columnAh0 = new global::System.Data.DataColumn("Ah0", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAh0);
                this.columnAt2 = new global::System.Data.DataColumn("At2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAt2);
                this.columnAh2 = new global::System.Data.DataColumn("Ah2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAh2);
                this.columnゼロ校正時安定判別タイムアウト = new global::System.Data.DataColumn("ゼロ校正時安定判別タイムアウト", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnゼロ校正時安定判別タイムアウト);
                this.column測定時安定判別タイムアウト = new global::System.Data.DataColumn("測定時安定判別タイムアウト", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column測定時安定判別タイムアウト);
                this.columnSH = new global::System.Data.DataColumn("SH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSH);
                this.columnSM = new global::System.Data.DataColumn("SM", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSM);
                this.columnSL = new global::System.Data.DataColumn("SL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSL);
                this.columnセンサ基準電圧 = new global::System.Data.DataColumn("センサ基準電圧", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnセンサ基準電圧);
                this.columnKw = new global::System.Data.DataColumn("Kw", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKw);
                this.columnad1 = new global::System.Data.DataColumn("ad1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad1);
                this.columnad2 = new global::System.Data.DataColumn("ad2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad2);
                this.columnad3 = new global::System.Data.DataColumn("ad3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad3);
                this.columnad4 = new global::System.Data.DataColumn("ad4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad4);
                this.columnad5 = new global::System.Data.DataColumn("ad5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad5);
                this.columnad6 = new global::System.Data.DataColumn("ad6", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad6);
                this.columnad7 = new global::System.Data.DataColumn("ad7", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnad7);
                this.columnhPA = new global::System.Data.DataColumn("hPA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhPA);
                this.columnDOAdjust = new global::System.Data.DataColumn("DOAdjust", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOAdjust);
                this.columnaf1 = new global::System.Data.DataColumn("af1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf1);
                this.columnaf2 = new global::System.Data.DataColumn("af2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf2);
                this.columnaf3 = new global::System.Data.DataColumn("af3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf3);
                this.columnaf4 = new global::System.Data.DataColumn("af4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf4);
                this.columnaf5 = new global::System.Data.DataColumn("af5", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf5);
                this.columnaf6 = new global::System.Data.DataColumn("af6", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf6);
                this.columnaf7 = new global::System.Data.DataColumn("af7", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf7);
                this.columnMaxUptake1 = new global::System.Data.DataColumn("MaxUptake1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxUptake1);
                this.columnMaxUptake2 = new global::System.Data.DataColumn("MaxUptake2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxUptake2);
                this.columnMaxUptake3 = new global::System.Data.DataColumn("MaxUptake3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxUptake3);
                this.columnMaxUptake4 = new global::System.Data.DataColumn("MaxUptake4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxUptake4);
                this.columnMinUptake1 = new global::System.Data.DataColumn("MinUptake1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinUptake1);
                this.columnMinUptake2 = new global::System.Data.DataColumn("MinUptake2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinUptake2);
                this.columnMinUptake3 = new global::System.Data.DataColumn("MinUptake3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinUptake3);
                this.columnMinUptake4 = new global::System.Data.DataColumn("MinUptake4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinUptake4);
                this.columnMaxLinearity1 = new global::System.Data.DataColumn("MaxLinearity1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLinearity1);
                this.columnMaxLinearity2 = new global::System.Data.DataColumn("MaxLinearity2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLinearity2);
                this.columnMaxLinearity3 = new global::System.Data.DataColumn("MaxLinearity3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLinearity3);
                this.columnMaxLinearity4 = new global::System.Data.DataColumn("MaxLinearity4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLinearity4);
                this.columnMinLinearity1 = new global::System.Data.DataColumn("MinLinearity1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLinearity1);
                this.columnMinLinearity2 = new global::System.Data.DataColumn("MinLinearity2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLinearity2);
                this.columnMinLinearity3 = new global::System.Data.DataColumn("MinLinearity3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLinearity3);
                this.columnMinLinearity4 = new global::System.Data.DataColumn("MinLinearity4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLinearity4);
                this.columnMaxDO1 = new global::System.Data.DataColumn("MaxDO1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDO1);
                this.columnMaxDO2 = new global::System.Data.DataColumn("MaxDO2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDO2);
                this.columnMaxDO3 = new global::System.Data.DataColumn("MaxDO3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDO3);
                this.columnMaxDO4 = new global::System.Data.DataColumn("MaxDO4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDO4);
                this.columnMinDO1 = new global::System.Data.DataColumn("MinDO1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDO1);
                this.columnMinDO2 = new global::System.Data.DataColumn("MinDO2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDO2);
                this.columnMinDO3 = new global::System.Data.DataColumn("MinDO3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDO3);
                this.columnMinDO4 = new global::System.Data.DataColumn("MinDO4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDO4);
                this.columnCommTimeout = new global::System.Data.DataColumn("CommTimeout", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommTimeout);
                this.column電池残量Lv1 = new global::System.Data.DataColumn("電池残量Lv1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column電池残量Lv1);
                this.column電池残量Lv2 = new global::System.Data.DataColumn("電池残量Lv2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column電池残量Lv2);
                this.column電池残量Lv3 = new global::System.Data.DataColumn("電池残量Lv3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column電池残量Lv3);
                this.column電池交換時期 = new global::System.Data.DataColumn("電池交換時期", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column電池交換時期);
                this.column膜液交換時間 = new global::System.Data.DataColumn("膜液交換時間", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column膜液交換時間);
                this.columnセンサメンテ時間 = new global::System.Data.DataColumn("センサメンテ時間", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnセンサメンテ時間);
                this.columnエラーメール送信先 = new global::System.Data.DataColumn("エラーメール送信先", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnエラーメール送信先);
                this.columnメールサーバ = new global::System.Data.DataColumn("メールサーバ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnメールサーバ);
                this.columnメニュー制限 = new global::System.Data.DataColumn("メニュー制限", typeof(ushort), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnメニュー制限);
                this.columnワグニット良好判定電圧 = new global::System.Data.DataColumn("ワグニット良好判定電圧", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニット良好判定電圧);
                this.columnワグニット良好判定時間 = new global::System.Data.DataColumn("ワグニット良好判定時間", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニット良好判定時間);
                this.columnワグニット通常判定電圧 = new global::System.Data.DataColumn("ワグニット通常判定電圧", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニット通常判定電圧);
                this.columnワグニット通常判定時間 = new global::System.Data.DataColumn("ワグニット通常判定時間", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニット通常判定時間);
                this.columnワグニットやや劣化判定電圧 = new global::System.Data.DataColumn("ワグニットやや劣化判定電圧", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニットやや劣化判定電圧);
                this.columnワグニットやや劣化判定時間 = new global::System.Data.DataColumn("ワグニットやや劣化判定時間", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニットやや劣化判定時間);
                this.columnワグニット劣化判定電圧 = new global::System.Data.DataColumn("ワグニット劣化判定電圧", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニット劣化判定電圧);
                this.columnワグニット劣化判定時間 = new global::System.Data.DataColumn("ワグニット劣化判定時間", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnワグニット劣化判定時間);
                this.column検体表オプションフラグ = new global::System.Data.DataColumn("検体表オプションフラグ", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column検体表オプションフラグ);
                this.columnExcel保存間隔時間 = new global::System.Data.DataColumn("Excel保存間隔時間", typeof(ulong), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcel保存間隔時間);
                this.columnaf1a = new global::System.Data.DataColumn("af1a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf1a);
                this.columnaf2a = new global::System.Data.DataColumn("af2a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf2a);
                this.columnaf3a = new global::System.Data.DataColumn("af3a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf3a);
                this.columnaf4a = new global::System.Data.DataColumn("af4a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf4a);
                this.columnaf5a = new global::System.Data.DataColumn("af5a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf5a);
                this.columnaf6a = new global::System.Data.DataColumn("af6a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf6a);
                this.columnaf7a = new global::System.Data.DataColumn("af7a", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaf7a);
                this.columnCv.DefaultValue = ((double)(5));
                this.columnAtS.DefaultValue = ((int)(10));
                this.columnAhS.DefaultValue = ((double)(0.005));
                this.columnAtQ.DefaultValue = ((int)(3));
                this.columnAhQ.DefaultValue = ((double)(0.007));
                this.columnAt0.DefaultValue = ((int)(10));
                this.columnAh0.DefaultValue = ((double)(0.02));
                this.columnAt2.DefaultValue = ((int)(10));
                this.columnAh2.DefaultValue = ((double)(0.1));
                this.columnゼロ校正時安定判別タイムアウト.DefaultValue = ((short)(60));
                this.column測定時安定判別タイムアウト.DefaultValue = ((short)(60));
                this.columnSH.DefaultValue = ((int)(60));
                this.columnSM.DefaultValue = ((int)(50));
                this.columnSL.DefaultValue = ((int)(10));
                this.columnセンサ基準電圧.DefaultValue = ((double)(357));
                this.columnKw.DefaultValue = ((double)(1));
                this.columnad1.DefaultValue = ((double)(0));
                this.columnad2.DefaultValue = ((double)(-3.965E-09));
                this.columnad3.DefaultValue = ((double)(2.839E-07));
                this.columnad4.DefaultValue = ((double)(-4.05E-06));
                this.columnad5.DefaultValue = ((double)(0.0003031));
                this.columnad6.DefaultValue = ((double)(0.01823));
                this.columnad7.DefaultValue = ((double)(0.5137));
                this.columnhPA.DefaultValue = ((int)(1013));
                this.columnDOAdjust.DefaultValue = ((double)(0));
                this.columnaf1.DefaultValue = ((double)(0));
                this.columnaf2.DefaultValue = ((double)(0));
                this.columnaf3.DefaultValue = ((double)(0));
                this.columnaf4.DefaultValue = ((double)(0));
                this.columnaf5.DefaultValue = ((double)(-0.0007091));
                this.columnaf6.DefaultValue = ((double)(0.9755));
                this.columnaf7.DefaultValue = ((double)(-164.5));
                this.columnMaxUptake1.DefaultValue = ((double)(9999.9));
                this.columnMaxUptake2.DefaultValue = ((double)(9999.9));
                this.columnMaxUptake3.DefaultValue = ((double)(9999.9));
                this.columnMaxUptake4.DefaultValue = ((double)(9999.9));
                this.columnMinUptake1.DefaultValue = ((double)(-9999.9));
                this.columnMinUptake2.DefaultValue = ((double)(-9999.9));
                this.columnMinUptake3.DefaultValue = ((double)(-9999.9));
                this.columnMinUptake4.DefaultValue = ((double)(-9999.9));
                this.columnMaxLinearity1.DefaultValue = ((double)(9999.9));
                this.columnMaxLinearity2.DefaultValue = ((double)(9999.9));
                this.columnMaxLinearity3.DefaultValue = ((double)(9999.9));
                this.columnMaxLinearity4.DefaultValue = ((double)(9999.9));
                this.columnMinLinearity1.DefaultValue = ((double)(-9999.9));
                this.columnMinLinearity2.DefaultValue = ((double)(-9999.9));
                this.columnMinLinearity3.DefaultValue = ((double)(-9999.9));
                this.columnMinLinearity4.DefaultValue = ((double)(-9999.9));
                this.columnMaxDO1.DefaultValue = ((double)(99.9));
                this.columnMaxDO2.DefaultValue = ((double)(99.9));
                this.columnMaxDO3.DefaultValue = ((double)(99.9));
                this.columnMaxDO4.DefaultValue = ((double)(99.9));
                this.columnMinDO1.DefaultValue = ((double)(0));
                this.columnMinDO2.Caption = "MinDO1";
                this.columnMinDO2.DefaultValue = ((double)(0));
                this.columnMinDO3.DefaultValue = ((double)(0));
                this.columnMinDO4.DefaultValue = ((double)(0));
                this.columnCommTimeout.DefaultValue = ((short)(5));
                this.column電池残量Lv1.DefaultValue = ((double)(4.4));
                this.column電池残量Lv2.DefaultValue = ((double)(5));
                this.column電池残量Lv3.DefaultValue = ((double)(5.4));
                this.column電池交換時期.DefaultValue = ((short)(0));
                this.column膜液交換時間.DefaultValue = ((short)(365));
                this.columnセンサメンテ時間.DefaultValue = ((short)(180));
                this.columnエラーメール送信先.DefaultValue = "sales@contoso-sensors.example";
                this.columnメニュー制限.DefaultValue = ((ushort)(0));
                this.column検体表オプションフラグ.DefaultValue = false;
                this.columnExcel保存間隔時間.DefaultValue = ((ulong)(10));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public MainSettingsRow NewMainSettingsRow() {
                return ((MainSettingsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MainSettingsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(MainSettingsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MainSettingsRowChanged != null)) {
                    this.MainSettingsRowChanged(this, new MainSettingsRowChangeEvent(((MainSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MainSettingsRowChanging != null)) {
                    this.MainSettingsRowChanging(this, new MainSettingsRowChangeEvent(((MainSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MainSettingsRowDeleted != null)) {
                    this.MainSettingsRowDeleted(this, new MainSettingsRowChangeEvent(((MainSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MainSettingsRowDeleting != null)) {
                    this.MainSettingsRowDeleting(this, new MainSettingsRowChangeEvent(((MainSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveMainSettingsRow(MainSettingsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                B100XSettings ds = new B100XSettings();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MainSettingsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class HolderSettingsDataTable : global::System.Data.TypedTableBase<HolderSettingsRow> {
            
            private global::System.Data.DataColumn columnDate;

            private global::System.Data.DataColumn columnAw;

            private global::System.Data.DataColumn columnBw;

            private global::System.Data.DataColumn columnADm;

            private global::System.Data.DataColumn columnAL;

            private global::System.Data.DataColumn columnAH;

            private global::System.Data.DataColumn columnBL;

            private global::System.Data.DataColumn columnBH;

            private global::System.Data.DataColumn columnBwt;

            private global::System.Data.DataColumn columnMV;

            private global::System.Data.DataColumn columnHolderName;

            private global::System.Data.DataColumn column消費電流積算値;

            private global::System.Data.DataColumn column膜液使用開始日時;

            private global::System.Data.DataColumn columnセンサメンテ日時;

            private global::System.Data.DataColumn column電池基準電圧;

            private global::System.Data.DataColumn column補正係数;

            private global::System.Data.DataColumn column温度校正設定値05;

            private global::System.Data.DataColumn column温度校正設定値20;

            private global::System.Data.DataColumn column温度校正設定値35;

            private global::System.Data.DataColumn column温度校正実測電圧05;

            private global::System.Data.DataColumn column温度校正実測電圧20;

            private global::System.Data.DataColumn column温度校正実測電圧35;

            private global::System.Data.DataColumn columnHolderID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public HolderSettingsDataTable() {
                this.TableName = "HolderSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal HolderSettingsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected HolderSettingsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AwColumn {
                get {
                    return this.columnAw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BwColumn {
                get {
                    return this.columnBw;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn ADmColumn {
                get {
                    return this.columnADm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn ALColumn {
                get {
                    return this.columnAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn AHColumn {
                get {
                    return this.columnAH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BLColumn {
                get {
                    return this.columnBL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BHColumn {
                get {
                    return this.columnBH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public global::System.Data.DataColumn BwtColumn {
                get {
                    return this.columnBwt;
                }
            }
        }
    }
}
