namespace B100XTest {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("B100XSettings")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class B100XSettings : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UserSettingsDataTable : global::System.Data.TypedTableBase<UserSettingsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnD2測定間隔チェック = base.Columns["D2測定間隔チェック"];
                this.column膜液交換時期チェック = base.Columns["膜液交換時期チェック"];
                this.columnセンサメンテ時期チェック = base.Columns["センサメンテ時期チェック"];
                this.column塩化物イオン補正有無 = base.Columns["塩化物イオン補正有無"];
                this.column測定モード選択 = base.Columns["測定モード選択"];
                this.column通信チュートリアル = base.Columns["通信チュートリアル"];
                this.columnDataPath = base.Columns["DataPath"];
                this.columnautoSave = base.Columns["autoSave"];
                this.columnholderPort1 = base.Columns["holderPort1"];
                this.columnholderPort2 = base.Columns["holderPort2"];
                this.columnholderPort3 = base.Columns["holderPort3"];
                this.columnholderPort4 = base.Columns["holderPort4"];
                this.columnholderName1 = base.Columns["holderName1"];
                this.columnholderName2 = base.Columns["holderName2"];
                this.columnholderName3 = base.Columns["holderName3"];
                this.columnholderName4 = base.Columns["holderName4"];
                this.columnHolderColor1 = base.Columns["HolderColor1"];
                this.columnHolderColor2 = base.Columns["HolderColor2"];
                this.columnHolderColor3 = base.Columns["HolderColor3"];
                this.columnHolderColor4 = base.Columns["HolderColor4"];
                this.columnHolderColorNo1 = base.Columns["HolderColorNo1"];
                this.columnHolderColorNo2 = base.Columns["HolderColorNo2"];
                this.columnHolderColorNo3 = base.Columns["HolderColorNo3"];
                this.columnHolderColorNo4 = base.Columns["HolderColorNo4"];
                this.columnHolderDevAddress1 = base.Columns["HolderDevAddress1"];
                this.columnHolderDevAddress2 = base.Columns["HolderDevAddress2"];
                this.columnHolderDevAddress3 = base.Columns["HolderDevAddress3"];
                this.columnHolderDevAddress4 = base.Columns["HolderDevAddress4"];
                this.columnWindows10アップデート警告有無 = base.Columns["Windows10アップデート警告有無"];
                this.columnExcelDataStartX_D1 = base.Columns["ExcelDataStartX_D1"];
                this.columnExcelDataStartY_D1 = base.Columns["ExcelDataStartY_D1"];
                this.columnExcelNextDir_D1 = base.Columns["ExcelNextDir_D1"];
                this.columnExcelDateOn_D1 = base.Columns["ExcelDateOn_D1"];
                this.columnExcelChOn_D1 = base.Columns["ExcelChOn_D1"];
                this.columnExcelTempOn_D1 = base.Columns["ExcelTempOn_D1"];
                this.columnExcelDateStartX_D1 = base.Columns["ExcelDateStartX_D1"];
                this.columnExcelDateStartY_D1 = base.Columns["ExcelDateStartY_D1"];
                this.columnExcelChStartX_D1 = base.Columns["ExcelChStartX_D1"];
                this.columnExcelChStartY_D1 = base.Columns["ExcelChStartY_D1"];
                this.columnExcelTempStartX_D1 = base.Columns["ExcelTempStartX_D1"];
                this.columnExcelTempStartY_D1 = base.Columns["ExcelTempStartY_D1"];
                this.columnExcelNextInteval_D1 = base.Columns["ExcelNextInteval_D1"];
                this.columnExcelDataStartX_D2 = base.Columns["ExcelDataStartX_D2"];
                this.columnExcelDataStartY_D2 = base.Columns["ExcelDataStartY_D2"];
                this.columnExcelNextDir_D2 = base.Columns["ExcelNextDir_D2"];
                this.columnExcelDateOn_D2 = base.Columns["ExcelDateOn_D2"];
                this.columnExcelChOn_D2 = base.Columns["ExcelChOn_D2"];
                this.columnExcelTempOn_D2 = base.Columns["ExcelTempOn_D2"];
                this.columnExcelDateStartX_D2 = base.Columns["ExcelDateStartX_D2"];
                this.columnExcelDateStartY_D2 = base.Columns["ExcelDateStartY_D2"];
                this.columnExcelChStartX_D2 = base.Columns["ExcelChStartX_D2"];
                this.columnExcelChStartY_D2 = base.Columns["ExcelChStartY_D2"];
                this.columnExcelTempStartX_D2 = base.Columns["ExcelTempStartX_D2"];
                this.columnExcelTempStartY_D2 = base.Columns["ExcelTempStartY_D2"];
                this.columnExcelNextInteval_D2 = base.Columns["ExcelNextInteval_D2"];
                this.columnExcelSheetName = base.Columns["ExcelSheetName"];
                this.columnExcelFileName = base.Columns["ExcelFileName"];
                this.columnExcelClnOn_D1 = base.Columns["ExcelClnOn_D1"];
                this.columnExcelClnStartX_D1 = base.Columns["ExcelClnStartX_D1"];
                this.columnExcelClnStartY_D1 = base.Columns["ExcelClnStartY_D1"];
                this.columnExcelClnOn_D2 = base.Columns["ExcelClnOn_D2"];
                this.columnExcelClnStartX_D2 = base.Columns["ExcelClnStartX_D2"];
                this.columnExcelClnStartY_D2 = base.Columns["ExcelClnStartY_D2"];
                this.columnExcelColorOn_D1 = base.Columns["ExcelColorOn_D1"];
                this.columnExcelColorOn_D2 = base.Columns["ExcelColorOn_D2"];
                this.columnExcelNameOn_D1 = base.Columns["ExcelNameOn_D1"];
                this.columnExcelNameStartX_D1 = base.Columns["ExcelNameStartX_D1"];
                this.columnExcelNameStartY_D1 = base.Columns["ExcelNameStartY_D1"];
                this.columnExcelNameOn_D2 = base.Columns["ExcelNameOn_D2"];
                this.columnExcelNameStartX_D2 = base.Columns["ExcelNameStartX_D2"];
                this.columnExcelNameStartY_D2 = base.Columns["ExcelNameStartY_D2"];
                this.columnEasyMode = base.Columns["EasyMode"];
                this.columnBackup_num = base.Columns["Backup_num"];
                this.columnJIS2016Mode = base.Columns["JIS2016Mode"];
                this.columnExcelBlankCheck_D1 = base.Columns["ExcelBlankCheck_D1"];
                this.columnExcelBlankCheck_D2 = base.Columns["ExcelBlankCheck_D2"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnD2測定間隔チェック = new global::System.Data.DataColumn("D2測定間隔チェック", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD2測定間隔チェック);
                this.column膜液交換時期チェック = new global::System.Data.DataColumn("膜液交換時期チェック", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column膜液交換時期チェック);
                this.columnセンサメンテ時期チェック = new global::System.Data.DataColumn("センサメンテ時期チェック", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnセンサメンテ時期チェック);
                this.column塩化物イオン補正有無 = new global::System.Data.DataColumn("塩化物イオン補正有無", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column塩化物イオン補正有無);
                this.column測定モード選択 = new global::System.Data.DataColumn("測定モード選択", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column測定モード選択);
                this.column通信チュートリアル = new global::System.Data.DataColumn("通信チュートリアル", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column通信チュートリアル);
                this.columnDataPath = new global::System.Data.DataColumn("DataPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataPath);
                this.columnautoSave = new global::System.Data.DataColumn("autoSave", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnautoSave);
                this.columnholderPort1 = new global::System.Data.DataColumn("holderPort1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderPort1);
                this.columnholderPort2 = new global::System.Data.DataColumn("holderPort2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderPort2);
                this.columnholderPort3 = new global::System.Data.DataColumn("holderPort3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderPort3);
                this.columnholderPort4 = new global::System.Data.DataColumn("holderPort4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderPort4);
                this.columnholderName1 = new global::System.Data.DataColumn("holderName1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderName1);
                this.columnholderName2 = new global::System.Data.DataColumn("holderName2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderName2);
                this.columnholderName3 = new global::System.Data.DataColumn("holderName3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderName3);
                this.columnholderName4 = new global::System.Data.DataColumn("holderName4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnholderName4);
                this.columnHolderColor1 = new global::System.Data.DataColumn("HolderColor1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColor1);
                this.columnHolderColor2 = new global::System.Data.DataColumn("HolderColor2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColor2);
                this.columnHolderColor3 = new global::System.Data.DataColumn("HolderColor3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColor3);
                this.columnHolderColor4 = new global::System.Data.DataColumn("HolderColor4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColor4);
                this.columnHolderColorNo1 = new global::System.Data.DataColumn("HolderColorNo1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColorNo1);
                this.columnHolderColorNo2 = new global::System.Data.DataColumn("HolderColorNo2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColorNo2);
                this.columnHolderColorNo3 = new global::System.Data.DataColumn("HolderColorNo3", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColorNo3);
                this.columnHolderColorNo4 = new global::System.Data.DataColumn("HolderColorNo4", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderColorNo4);
                this.columnHolderDevAddress1 = new global::System.Data.DataColumn("HolderDevAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDevAddress1);
                this.columnHolderDevAddress2 = new global::System.Data.DataColumn("HolderDevAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDevAddress2);
                this.columnHolderDevAddress3 = new global::System.Data.DataColumn("HolderDevAddress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDevAddress3);
                this.columnHolderDevAddress4 = new global::System.Data.DataColumn("HolderDevAddress4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHolderDevAddress4);
                this.columnWindows10アップデート警告有無 = new global::System.Data.DataColumn("Windows10アップデート警告有無", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWindows10アップデート警告有無);
                this.columnExcelDataStartX_D1 = new global::System.Data.DataColumn("ExcelDataStartX_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDataStartX_D1);
                this.columnExcelDataStartY_D1 = new global::System.Data.DataColumn("ExcelDataStartY_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDataStartY_D1);
                this.columnExcelNextDir_D1 = new global::System.Data.DataColumn("ExcelNextDir_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNextDir_D1);
                this.columnExcelDateOn_D1 = new global::System.Data.DataColumn("ExcelDateOn_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDateOn_D1);
                this.columnExcelChOn_D1 = new global::System.Data.DataColumn("ExcelChOn_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelChOn_D1);
                this.columnExcelTempOn_D1 = new global::System.Data.DataColumn("ExcelTempOn_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelTempOn_D1);
                this.columnExcelDateStartX_D1 = new global::System.Data.DataColumn("ExcelDateStartX_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDateStartX_D1);
                this.columnExcelDateStartY_D1 = new global::System.Data.DataColumn("ExcelDateStartY_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDateStartY_D1);
                this.columnExcelChStartX_D1 = new global::System.Data.DataColumn("ExcelChStartX_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelChStartX_D1);
                this.columnExcelChStartY_D1 = new global::System.Data.DataColumn("ExcelChStartY_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelChStartY_D1);
                this.columnExcelTempStartX_D1 = new global::System.Data.DataColumn("ExcelTempStartX_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelTempStartX_D1);
                this.columnExcelTempStartY_D1 = new global::System.Data.DataColumn("ExcelTempStartY_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelTempStartY_D1);
                this.columnExcelNextInteval_D1 = new global::System.Data.DataColumn("ExcelNextInteval_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNextInteval_D1);
                this.columnExcelDataStartX_D2 = new global::System.Data.DataColumn("ExcelDataStartX_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDataStartX_D2);
                this.columnExcelDataStartY_D2 = new global::System.Data.DataColumn("ExcelDataStartY_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDataStartY_D2);
                this.columnExcelNextDir_D2 = new global::System.Data.DataColumn("ExcelNextDir_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNextDir_D2);
                this.columnExcelDateOn_D2 = new global::System.Data.DataColumn("ExcelDateOn_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDateOn_D2);
                this.columnExcelChOn_D2 = new global::System.Data.DataColumn("ExcelChOn_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelChOn_D2);
                this.columnExcelTempOn_D2 = new global::System.Data.DataColumn("ExcelTempOn_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelTempOn_D2);
                this.columnExcelDateStartX_D2 = new global::System.Data.DataColumn("ExcelDateStartX_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDateStartX_D2);
                this.columnExcelDateStartY_D2 = new global::System.Data.DataColumn("ExcelDateStartY_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelDateStartY_D2);
                this.columnExcelChStartX_D2 = new global::System.Data.DataColumn("ExcelChStartX_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelChStartX_D2);
                this.columnExcelChStartY_D2 = new global::System.Data.DataColumn("ExcelChStartY_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelChStartY_D2);
                this.columnExcelTempStartX_D2 = new global::System.Data.DataColumn("ExcelTempStartX_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelTempStartX_D2);
                this.columnExcelTempStartY_D2 = new global::System.Data.DataColumn("ExcelTempStartY_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelTempStartY_D2);
                this.columnExcelNextInteval_D2 = new global::System.Data.DataColumn("ExcelNextInteval_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNextInteval_D2);
                this.columnExcelSheetName = new global::System.Data.DataColumn("ExcelSheetName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelSheetName);
                this.columnExcelFileName = new global::System.Data.DataColumn("ExcelFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelFileName);
                this.columnExcelClnOn_D1 = new global::System.Data.DataColumn("ExcelClnOn_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelClnOn_D1);
                this.columnExcelClnStartX_D1 = new global::System.Data.DataColumn("ExcelClnStartX_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelClnStartX_D1);
                this.columnExcelClnStartY_D1 = new global::System.Data.DataColumn("ExcelClnStartY_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelClnStartY_D1);
                this.columnExcelClnOn_D2 = new global::System.Data.DataColumn("ExcelClnOn_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelClnOn_D2);
                this.columnExcelClnStartX_D2 = new global::System.Data.DataColumn("ExcelClnStartX_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelClnStartX_D2);
                this.columnExcelClnStartY_D2 = new global::System.Data.DataColumn("ExcelClnStartY_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelClnStartY_D2);
                this.columnExcelColorOn_D1 = new global::System.Data.DataColumn("ExcelColorOn_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelColorOn_D1);
                this.columnExcelColorOn_D2 = new global::System.Data.DataColumn("ExcelColorOn_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelColorOn_D2);
                this.columnExcelNameOn_D1 = new global::System.Data.DataColumn("ExcelNameOn_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNameOn_D1);
                this.columnExcelNameStartX_D1 = new global::System.Data.DataColumn("ExcelNameStartX_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNameStartX_D1);
                this.columnExcelNameStartY_D1 = new global::System.Data.DataColumn("ExcelNameStartY_D1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNameStartY_D1);
                this.columnExcelNameOn_D2 = new global::System.Data.DataColumn("ExcelNameOn_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNameOn_D2);
                this.columnExcelNameStartX_D2 = new global::System.Data.DataColumn("ExcelNameStartX_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNameStartX_D2);
                this.columnExcelNameStartY_D2 = new global::System.Data.DataColumn("ExcelNameStartY_D2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelNameStartY_D2);
                this.columnEasyMode = new global::System.Data.DataColumn("EasyMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEasyMode);
                this.columnBackup_num = new global::System.Data.DataColumn("Backup_num", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBackup_num);
                this.columnJIS2016Mode = new global::System.Data.DataColumn("JIS2016Mode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJIS2016Mode);
                this.columnExcelBlankCheck_D1 = new global::System.Data.DataColumn("ExcelBlankCheck_D1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelBlankCheck_D1);
                this.columnExcelBlankCheck_D2 = new global::System.Data.DataColumn("ExcelBlankCheck_D2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExcelBlankCheck_D2);
                this.columnD2測定間隔チェック.DefaultValue = ((object)(true));
                this.column膜液交換時期チェック.DefaultValue = ((object)(false));
                this.columnセンサメンテ時期チェック.DefaultValue = ((object)(false));
                this.column塩化物イオン補正有無.DefaultValue = ((object)(false));
                this.column測定モード選択.DefaultValue = ((object)(true));
                this.column通信チュートリアル.DefaultValue = ((object)(true));
                this.columnDataPath.DefaultValue = ((object)("C:\\Users\\B-100BTi\\Documents\\B-100BTiデータ"));
                this.columnautoSave.DefaultValue = ((object)(false));
                this.columnholderPort1.DefaultValue = ((object)(""));
                this.columnholderPort2.DefaultValue = ((object)(""));
                this.columnholderPort3.DefaultValue = ((object)(""));
                this.columnholderPort4.DefaultValue = ((object)(""));
                this.columnholderName1.DefaultValue = ((object)(""));
                this.columnholderName2.DefaultValue = ((object)(""));
                this.columnholderName3.DefaultValue = ((object)(""));
                this.columnholderName4.DefaultValue = ((object)(""));
                this.columnHolderColor1.DefaultValue = ((object)("FFFF0000"));
                this.columnHolderColor2.DefaultValue = ((object)("FFFF0000"));
                this.columnHolderColor3.DefaultValue = ((object)("FFFF0000"));
                this.columnHolderColor4.DefaultValue = ((object)("FFFF0000"));
                this.columnHolderDevAddress1.DefaultValue = ((object)(""));
                this.columnHolderDevAddress2.DefaultValue = ((object)(""));
                this.columnHolderDevAddress3.DefaultValue = ((object)(""));
                this.columnHolderDevAddress4.DefaultValue = ((object)(""));
                this.columnWindows10アップデート警告有無.DefaultValue = ((object)(true));
                this.columnExcelDataStartX_D1.Caption = "StartX";
                this.columnExcelDataStartX_D1.DefaultValue = ((object)(7));
                this.columnExcelDataStartY_D1.Caption = "StartY";
                this.columnExcelDataStartY_D1.DefaultValue = ((object)(4));
                this.columnExcelNextDir_D1.Caption = "NextDir";
                this.columnExcelNextDir_D1.DefaultValue = ((object)(false));
                this.columnExcelDateOn_D1.Caption = "WaterOn";
                this.columnExcelDateOn_D1.DefaultValue = ((object)(true));
                this.columnExcelChOn_D1.Caption = "WaterOn";
                this.columnExcelChOn_D1.DefaultValue = ((object)(true));
                this.columnExcelTempOn_D1.Caption = "WaterOn";
                this.columnExcelTempOn_D1.DefaultValue = ((object)(true));
                this.columnExcelDateStartX_D1.Caption = "WaterStartX";
                this.columnExcelDateStartX_D1.DefaultValue = ((object)(12));
                this.columnExcelDateStartY_D1.Caption = "WaterStartY";
                this.columnExcelDateStartY_D1.DefaultValue = ((object)(4));
                this.columnExcelChStartX_D1.Caption = "WaterStartX";
                this.columnExcelChStartX_D1.DefaultValue = ((object)(16));
                this.columnExcelChStartY_D1.Caption = "WaterStartY";
                this.columnExcelChStartY_D1.DefaultValue = ((object)(4));
                this.columnExcelTempStartX_D1.Caption = "WaterStartX";
                this.columnExcelTempStartX_D1.DefaultValue = ((object)(14));
                this.columnExcelTempStartY_D1.Caption = "WaterStartY";
                this.columnExcelTempStartY_D1.DefaultValue = ((object)(4));
                this.columnExcelNextInteval_D1.Caption = "NextInteval";
                this.columnExcelNextInteval_D1.DefaultValue = ((object)(1));
                this.columnExcelDataStartX_D2.Caption = "StartX";
                this.columnExcelDataStartX_D2.DefaultValue = ((object)(9));
                this.columnExcelDataStartY_D2.Caption = "StartY";
                this.columnExcelDataStartY_D2.DefaultValue = ((object)(4));
                this.columnExcelNextDir_D2.Caption = "NextDir";
                this.columnExcelNextDir_D2.DefaultValue = ((object)(false));
                this.columnExcelDateOn_D2.Caption = "WaterOn";
                this.columnExcelDateOn_D2.DefaultValue = ((object)(true));
                this.columnExcelChOn_D2.Caption = "WaterOn";
                this.columnExcelChOn_D2.DefaultValue = ((object)(true));
                this.columnExcelTempOn_D2.Caption = "WaterOn";
                this.columnExcelTempOn_D2.DefaultValue = ((object)(true));
                this.columnExcelDateStartX_D2.Caption = "WaterStartX";
                this.columnExcelDateStartX_D2.DefaultValue = ((object)(13));
                this.columnExcelDateStartY_D2.Caption = "WaterStartY";
                this.columnExcelDateStartY_D2.DefaultValue = ((object)(4));
                this.columnExcelChStartX_D2.Caption = "WaterStartX";
                this.columnExcelChStartX_D2.DefaultValue = ((object)(17));
                this.columnExcelChStartY_D2.Caption = "WaterStartY";
                this.columnExcelChStartY_D2.DefaultValue = ((object)(4));
                this.columnExcelTempStartX_D2.Caption = "WaterStartX";
                this.columnExcelTempStartX_D2.DefaultValue = ((object)(15));
                this.columnExcelTempStartY_D2.Caption = "WaterStartY";
                this.columnExcelTempStartY_D2.DefaultValue = ((object)(4));
                this.columnExcelNextInteval_D2.Caption = "NextInteval";
                this.columnExcelNextInteval_D2.DefaultValue = ((object)(1));
                this.columnExcelSheetName.Caption = "FileName";
                this.columnExcelSheetName.DefaultValue = ((object)("Sheet1"));
                this.columnExcelFileName.Caption = "FileName";
                this.columnExcelFileName.DefaultValue = ((object)("C:\\Users\\B-100BTi\\Documents\\B-100BTiデータ\\EXCEL検体表.xlsm"));
                this.columnExcelClnOn_D1.DefaultValue = ((object)(true));
                this.columnExcelClnStartX_D1.DefaultValue = ((object)(6));
                this.columnExcelClnStartY_D1.DefaultValue = ((object)(4));
                this.columnExcelClnOn_D2.DefaultValue = ((object)(true));
                this.columnExcelClnStartX_D2.DefaultValue = ((object)(8));
                this.columnExcelClnStartY_D2.DefaultValue = ((object)(4));
                this.columnExcelColorOn_D1.DefaultValue = ((object)(true));
                this.columnExcelColorOn_D2.DefaultValue = ((object)(true));
                this.columnExcelNameOn_D1.DefaultValue = ((object)(true));
                this.columnExcelNameStartX_D1.DefaultValue = ((object)(2));
                this.columnExcelNameStartY_D1.DefaultValue = ((object)(4));
                this.columnExcelNameOn_D2.DefaultValue = ((object)(true));
                this.columnExcelNameStartX_D2.DefaultValue = ((object)(2));
                this.columnExcelNameStartY_D2.DefaultValue = ((object)(4));
                this.columnJIS2016Mode.DefaultValue = ((object)(true));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public UserSettingsRow NewUserSettingsRow() {
                return ((UserSettingsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserSettingsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UserSettingsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UserSettingsRowChanged != null)) {
                    this.UserSettingsRowChanged(this, new UserSettingsRowChangeEvent(((UserSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserSettingsRowChanging != null)) {
                    this.UserSettingsRowChanging(this, new UserSettingsRowChangeEvent(((UserSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserSettingsRowDeleted != null)) {
                    this.UserSettingsRowDeleted(this, new UserSettingsRowChangeEvent(((UserSettingsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserSettingsRowDeleting != null)) {
                    this.UserSettingsRowDeleting(this, new UserSettingsRowChangeEvent(((UserSettingsRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
