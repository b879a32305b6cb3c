/*
 * Configures and runs the logging of measurement values into a chosen Excel worksheet through COM
 * interop. Two layouts are picked in cB_D1D2 and kept at index 0 and 1 of parallel arrays; each
 * holds start cells, a step direction and size, and a blank-search flag. setSettingsToForm,
 * set_param_d1d2, disp_update_param_d1d2 and getSettingsFromForm move them between the settings
 * DataSet, the arrays and the controls. bt_ExcelStart_Click opens the workbook; callers then get
 * cells from GetExcelPosition, write them through SetAllExcelData1 to 4 on background workers and
 * keep a five-row order list. timer1 drives backups, and bt_ExcelStop_Click ends the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO.Ports;


using System.Runtime.InteropServices;
using Microsoft.Win32;

using System.IO;
using System.Threading;
using System.ComponentModel;




namespace B100XTest
{
    public class ExcelSettingForm : Form
    {
        /// <summary>
        /// Session COM references, filled by backgroundWorker1, backgroundWorker2 and the sheet
        /// lookup in bt_ExcelStart_Click. CloseExcelFile releases them child first (sheet, sheets,
        /// book, books, application), quits the application and nulls each one. IsGetExcelFileOpen
        /// treats a non-null xlApp plus a readable xlSheet.Cells as a live session.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application xlApp = null;
        private Microsoft.Office.Interop.Excel.Workbooks xlBooks = null;
        private Microsoft.Office.Interop.Excel.Workbook xlBook = null;
        private Microsoft.Office.Interop.Excel.Sheets xlSheets = null;
        private Microsoft.Office.Interop.Excel.Worksheet xlSheet = null;

        /// <summary>
        /// Run-state flags shared with callers. Ymes_mode, set by SetExcelMesMode, makes
        /// bt_ExcelStop_Click skip its confirmation. Ymes_stop is raised by bt_ExcelStop_Click and
        /// cleared by the first GetExcelMesStop that reads it. Yorder_chg turns true whenever the
        /// five-row order list changes and false when GetExcelStringMesOrder hands the list out.
        /// </summary>
        private bool Ymes_mode = false;
        private bool Ymes_stop = false;
        private bool Yorder_chg = true;

        /// <summary>
        /// Index, 0 or 1, of the layout currently shown in the controls and used by every runtime
        /// method. It is -1 only during construction, before any layout has been shown, which tells
        /// cB_D1D2_SelectedIndexChanged, bt_ExcelStart_Click and the closing handler not to copy
        /// the controls into the arrays.
        /// </summary>
        private int Wselect_d1d2;
        
        /// <summary>
        /// Per-layout settings, two slots each. Ydir false steps down rows (Y grows) and true steps
        /// across columns (X grows). Winterval is the step between successive records and may be
        /// negative, which walks toward row or column 1. The On flags decide whether the matching
        /// item is written; YColor_on paints the active data cell and YName_on fills names into the
        /// order list.
        /// </summary>
        private bool[] Ydir;
        private int[] Winterval;
        private bool[] Ytemp_on;
        private bool[] Ych_on;
        private bool[] Ydate_on;
        private bool[] YCln_on;
        private bool[] YColor_on;
        private bool[] YName_on;

        /// <summary>
        /// Configured start cells per layout. X is a 1-based column number as produced by
        /// conv_char_to_num, so column AB is 28, and Y is a 1-based row. bt_ExcelStart_Click and
        /// GetExcelPosition copy these into the Zwrite_posi_ arrays, which are then advanced, so
        /// the start cells themselves stay fixed during a session.
        /// </summary>
        private Point[] Zstart_posi_data;
        private Point[] Zstart_posi_temp;
        private Point[] Zstart_posi_ch;
        private Point[] Zstart_posi_datetime;
        private Point[] Zstart_posi_Cln;
        private Point[] Zstart_posi_Name;

        /// <summary>
        /// Per-layout blank-search flag, kept current by cB_Blank_CheckedChanged. True makes
        /// GetExcelPosition search from the start cell on every call for the first empty,
        /// unreserved data cell. False makes it hand out the current write cell and step forward
        /// without looking at the sheet.
        /// </summary>
        private bool[] Blank_in ;

        /// <summary>
        /// Workbook path and sheet name. Unlike the other settings they are shared by both layouts:
        /// set_param_d1d2 overwrites them from the text boxes whichever layout it is saving.
        /// </summary>
        private string Wstr_file_name;
        private string Wstr_sheet_name;

        /// <summary>
        /// Working cells for the next record, per layout. They start as copies of the Zstart_posi_
        /// values and all move together by Winterval along the chosen direction.
        /// </summary>
        private Point[] Zwrite_posi_data;
        private Point[] Zwrite_posi_temp;
        private Point[] Zwrite_posi_ch;
        private Point[] Zwrite_posi_datetime;
        private Point[] Zwrite_posi_Cln;
        private Point[] Zwrite_posi_Name;

        /// <summary>
        /// Per-channel staging slots 0 to 3. SetAllExcelData1 to 4 fill a slot and start the
        /// matching worker, whose DoWork reads the slot on a background thread. The busy-wait
        /// before each fill keeps a slot from changing while its worker is still reading it.
        /// </summary>
        private int[] excel_ch = new int[4];
        private byte[] excel_D1D2 = new byte[4];
        private Point[] excel_do_posi = new Point[4];
        private double[] excel_DO = new double[4];
        private Point[] excel_dt_posi = new Point[4];
        private Point[] excel_ch_posi = new Point[4];
        private Point[] excel_tmp_posi = new Point[4];
        private double[] excel_Temp = new double[4];
        private Point[] excel_cln_posi = new Point[4];
        private double[] excel_Cln = new double[4];

        /// <summary>
        /// Per-channel record of a painted cell. CellColorCange saves the fill that was there, or
        /// the fact that there was none, together with the cell position. CellColorClear later
        /// writes that fill back.
        /// </summary>
        Color[] CellColor;
        Point[] CellColorPoint;
        bool[] CellColorNoneFlag;

        Microsoft.Office.Interop.Excel.Range[] Cell;
        /// <summary>
        /// The five rows of the order list, each made of a cell label, a 1-based channel number and
        /// a name. A row counts as free when both its cell and channel boxes are empty. Ych_check
        /// marks the channels that currently own a row.
        /// </summary>
        TextBox[] ZtB_CellNo;
        TextBox[] ZtB_ChNo;
        TextBox[] ZtB_Name;
        bool[] Ych_check;
        /// <summary>
        /// Text of up to 1000 cells, read in one call by GetExcelCells. DO_STR follows the data
        /// line from the data start and NAME_STR follows the name line from the name start. Index i
        /// is i cells away from the start in the step direction regardless of the interval, so
        /// callers walk the index by the absolute interval.
        /// </summary>
        string[] DO_STR = new string[1000];
        string[] NAME_STR = new string[1000];

        /// <summary>
        /// Backup state: the backup folder beside the workbook; the suffix of the next copy,
        /// cycling 0 to 143 and persisted through Backup_num; the number of timer ticks between
        /// backups; and the ticks counted so far.
        /// </summary>
        string Zf_name_backup;
        int Wbackup_num;
        ulong Wbackup_time;
        ulong Wbackup_time_cnt;
        /// <summary>
        /// Cell currently reserved by each of four channels, or (-1, -1) when free; being static,
        /// it is shared by every instance of the form. GetExcelPosition sets an entry,
        /// EraseMesOrder clears one and a successful start clears all. The blank-search loops skip
        /// any cell listed here, so two channels are not given the same empty cell.
        /// </summary>
        private static Point[] ch_posi_data = new Point[4];
        /// <summary>
        /// Public static flag that is true from a successful start in bt_ExcelStart_Click until
        /// bt_ExcelStop_Click. The failure paths of the start leave it unchanged.
        /// </summary>
        static public bool ExcelFileOpenFlag = false;

        private Form mainForm;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, allocates the two-slot layout arrays and the five-row order arrays,
        /// and wires shared Leave handlers to every start-column and start-row box. No settings are
        /// loaded here. Until setSettingsToForm runs, every layout holds default values (false, 0
        /// and empty points), which the first display shows as column A, row 0 and an interval of
        /// 1.
        /// </summary>
        public ExcelSettingForm(Form owner)
        {
            InitializeComponent();
            mainForm = owner;
            MaximizeBox = false;

            Blank_in = new bool[2];
            Ydir = new bool[2];
            Winterval = new int[2];
            Ytemp_on = new bool[2];
            Ych_on = new bool[2];
            Ydate_on = new bool[2];
            YCln_on = new bool[2];
            YColor_on = new bool[2];
            YName_on = new bool[2];

            Zstart_posi_data = new Point[2];
            Zstart_posi_temp = new Point[2];
            Zstart_posi_ch = new Point[2];
            Zstart_posi_datetime = new Point[2];
            Zstart_posi_Cln = new Point[2];
            Zstart_posi_Name = new Point[2];

            Zwrite_posi_data = new Point[2];
            Zwrite_posi_temp = new Point[2];
            Zwrite_posi_ch = new Point[2];
            Zwrite_posi_datetime = new Point[2];
            Zwrite_posi_Cln = new Point[2];
            Zwrite_posi_Name = new Point[2];


            // All six X boxes share tB_StartX_Leave and all six Y boxes share tB_StartY_Leave.
            // Each handler works on its sender, so one validation rule covers every item.
            tB_DataStartX.Leave += new EventHandler(tB_StartX_Leave);
            tB_TempStartX.Leave += new EventHandler(tB_StartX_Leave);
            tB_ChStartX.Leave += new EventHandler(tB_StartX_Leave);
            tB_DatetimeStartX.Leave += new EventHandler(tB_StartX_Leave);
            tB_ClnStartX.Leave += new EventHandler(tB_StartX_Leave);
            tB_NameStartX.Leave += new EventHandler(tB_StartX_Leave);

            tB_DataStartY.Leave += new EventHandler(tB_StartY_Leave);
            tB_TempStartY.Leave += new EventHandler(tB_StartY_Leave);
            tB_ChStartY.Leave += new EventHandler(tB_StartY_Leave);
            tB_DatetimeStartY.Leave += new EventHandler(tB_StartY_Leave);
            tB_ClnStartY.Leave += new EventHandler(tB_StartY_Leave);
            tB_NameStartY.Leave += new EventHandler(tB_StartY_Leave);


            // Index i of ZtB_CellNo, ZtB_ChNo and ZtB_Name is row i+1 of the order list.
            // SetMesOrder, EraseMesOrder and bt_ExcelStop_Click all walk the rows through these
            // arrays.
            ZtB_CellNo = new TextBox[5];
            ZtB_CellNo[0] = tB_Cell1;
            ZtB_CellNo[1] = tB_Cell2;
            ZtB_CellNo[2] = tB_Cell3;
            ZtB_CellNo[3] = tB_Cell4;
            ZtB_CellNo[4] = tB_Cell5;

            ZtB_ChNo = new TextBox[5];
            ZtB_ChNo[0] = tB_ch1;
            ZtB_ChNo[1] = tB_ch2;
            ZtB_ChNo[2] = tB_ch3;
            ZtB_ChNo[3] = tB_ch4;
            ZtB_ChNo[4] = tB_ch5;

            ZtB_Name = new TextBox[5];
            ZtB_Name[0] = tB_Name1;
            ZtB_Name[1] = tB_Name2;
            ZtB_Name[2] = tB_Name3;
            ZtB_Name[3] = tB_Name4;
            ZtB_Name[4] = tB_Name5;
            Ych_check = new bool[5];

            CellColor = new Color[5];
            CellColorPoint = new Point[5];
            CellColorNoneFlag = new bool[5];

            // The designer images are dropped because button1_Paint and button2_Paint draw the
            // bitmaps themselves, choosing one by ImageIndex.
            this.button1.Image = null;
            this.button2.Image = null;





            // Setting SelectedIndex fires cB_D1D2_SelectedIndexChanged. With -1 here it only
            // displays layout 0 and does not save the form fields into arrays that are not yet
            // loaded.
            Wselect_d1d2 = -1;
            this.cB_D1D2.SelectedIndex = 0;

            // Start boxes are enabled only for items whose On radio button is checked, matching
            // what the CheckedChanged handlers do later.
            tB_TempStartX.Enabled = rB_TempOn.Checked;
            tB_TempStartY.Enabled = rB_TempOn.Checked;
            tB_ChStartX.Enabled = rB_ChOn.Checked;
            tB_ChStartY.Enabled = rB_ChOn.Checked;
            tB_DatetimeStartX.Enabled = rB_DateOn.Checked;
            tB_DatetimeStartY.Enabled = rB_DateOn.Checked;
            tB_ClnStartX.Enabled = rB_ClnOn.Checked;
            tB_ClnStartY.Enabled = rB_ClnOn.Checked;
            tB_NameStartX.Enabled = rB_NameOn.Checked;
            tB_NameStartY.Enabled = rB_NameOn.Checked;
        }

        /// <summary>
        /// Comparison of two files by last-write time, usable for sorting: negative when fileX was
        /// written earlier, zero when equal, positive when later. File.GetLastWriteTime does not
        /// throw for a missing file but returns a fixed early time, so missing files sort first.
        /// </summary>
        private static int CompareLastWriteTime(string fileX, string fileY)
        {
            return DateTime.Compare(File.GetLastWriteTime(fileX), File.GetLastWriteTime(fileY));
        }

        /// <summary>
        /// DataSetで保持しているフォームの設定値をフォームに表示する。
        /// </summary>
        public void setSettingsToForm(int rowNo)
        {
            // Copies row rowNo of both settings tables into the layout arrays, then shows layout
            // 0. Missing values get defaults: blank search on, row direction, interval 0, column
            // 0, row 1, and every item off. Some defaults are also written back into the DataSet
            // row (null or zero start rows become 1, null On flags become false), so loading can
            // change the row before any save. Column 0 displays as A and reads back as 1, so a
            // fresh row ends up starting at A1.
            B100XSettings.UserSettingsRow userSettingsRow =
                    Params.settingsDataSet.UserSettings[rowNo];
            B100XSettings.MainSettingsRow mainSettingsRow =
                    Params.settingsDataSet.MainSettings[rowNo];

            // The backup interval counts timer1 ticks, and InitializeComponent sets each tick to
            // 6000 ms, so the fallback of 10 ticks starts a backup about every 60 seconds. Zero is
            // replaced because timer1_Tick would otherwise back up on every tick.
            Wbackup_time = mainSettingsRow.Excel保存間隔時間;	//EXCEL自動保存間隔
            if( Wbackup_time == 0 )
            {
                Wbackup_time = 10;				//10秒
                mainSettingsRow.Excel保存間隔時間 = 10;
            }

            if (!userSettingsRow.IsExcelBlankCheck_D1Null())
            {
                Blank_in[0] = userSettingsRow.ExcelBlankCheck_D1;
            }
            else
            {
                Blank_in[0] = true;
            }

            if (!userSettingsRow.IsExcelNextDir_D1Null())
            {
                Ydir[0] = userSettingsRow.ExcelNextDir_D1;
            }
            else
            {
                Ydir[0] = false;
            }

            if (!userSettingsRow.IsExcelNextInteval_D1Null())
            {
                Winterval[0] = userSettingsRow.ExcelNextInteval_D1;
            }
            else
            {
                Winterval[0] = 0;
            }

            // Windex only carries the column from the row into the point. The point is first
            // created at (0, 1), and then both of its coordinates are overwritten.
            int Windex = 0;
            Zstart_posi_data[0] = new Point(0, 1);
            if (!userSettingsRow.IsExcelDataStartX_D1Null())
            {
                Windex = userSettingsRow.ExcelDataStartX_D1;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_data[0].X = Windex;
            // Row 0 is treated like a missing value and stored as 1, because Excel rows start at 1
            // and the Cells[row, column] lookups cannot address row 0.
            if (!userSettingsRow.IsExcelDataStartY_D1Null())
            {
                if (userSettingsRow.ExcelDataStartY_D1 == 0)
                {
                    userSettingsRow.ExcelDataStartY_D1 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelDataStartY_D1 = 1;
            }
            Zstart_posi_data[0].Y = userSettingsRow.ExcelDataStartY_D1;

            // A null On flag is stored as false in the row before it is copied, so the DataSet and
            // the array agree.
            if (!userSettingsRow.IsExcelChOn_D1Null())
            {
                Ych_on[0] = userSettingsRow.ExcelChOn_D1;
            }
            else
            {
                userSettingsRow.ExcelChOn_D1 = false;
                Ych_on[0] = userSettingsRow.ExcelChOn_D1;
            }
            Zstart_posi_ch[0] = new Point(0, 1);
            if (!userSettingsRow.IsExcelChStartX_D1Null())
            {
                Windex = userSettingsRow.ExcelChStartX_D1;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_ch[0].X = Windex;
            if (!userSettingsRow.IsExcelChStartY_D1Null())
            {
                if (userSettingsRow.ExcelChStartY_D1 == 0)
                {
                    userSettingsRow.ExcelChStartY_D1 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelChStartY_D1 = 1;
            }
            Zstart_posi_ch[0].Y = userSettingsRow.ExcelChStartY_D1;

            if (!userSettingsRow.IsExcelTempOn_D1Null())
            {
                Ytemp_on[0] = userSettingsRow.ExcelTempOn_D1;
            }
            else
            {
                userSettingsRow.ExcelTempOn_D1 = false;
                Ytemp_on[0] = userSettingsRow.ExcelTempOn_D1;
            }
            Zstart_posi_temp[0] = new Point(0, 1);
            if (!userSettingsRow.IsExcelTempStartX_D1Null())
            {
                Windex = userSettingsRow.ExcelTempStartX_D1;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_temp[0].X = Windex;
            if (!userSettingsRow.IsExcelTempStartY_D1Null())
            {
                if (userSettingsRow.ExcelTempStartY_D1 == 0)
                {
                    userSettingsRow.ExcelTempStartY_D1 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelTempStartY_D1 = 1;
            }
            Zstart_posi_temp[0].Y = userSettingsRow.ExcelTempStartY_D1;

            if (!userSettingsRow.IsExcelDateOn_D1Null())
            {
                Ydate_on[0] = userSettingsRow.ExcelDateOn_D1;
            }
            else
            {
                userSettingsRow.ExcelDateOn_D1 = false;
                Ydate_on[0] = userSettingsRow.ExcelDateOn_D1;
            }
            Zstart_posi_datetime[0] = new Point(0, 1);
            if (!userSettingsRow.IsExcelDateStartX_D1Null())
            {
                Windex = userSettingsRow.ExcelDateStartX_D1;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_datetime[0].X = Windex;
            if (!userSettingsRow.IsExcelDateStartY_D1Null())
            {
                if (userSettingsRow.ExcelDateStartY_D1 == 0)
                {
                    userSettingsRow.ExcelDateStartY_D1 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelDateStartY_D1 = 1;
            }
            Zstart_posi_datetime[0].Y = userSettingsRow.ExcelDateStartY_D1;

            if (!userSettingsRow.IsExcelClnOn_D1Null())
            {
                YCln_on[0] = userSettingsRow.ExcelClnOn_D1;
            }
            else
            {
                userSettingsRow.ExcelClnOn_D1 = false;
                YCln_on[0] = userSettingsRow.ExcelClnOn_D1;
            }
            Zstart_posi_Cln[0] = new Point(0, 1);
            if (!userSettingsRow.IsExcelClnStartX_D1Null())
            {
                Windex = userSettingsRow.ExcelClnStartX_D1;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_Cln[0].X = Windex;
            if (!userSettingsRow.IsExcelClnStartY_D1Null())
            {
                if (userSettingsRow.ExcelClnStartY_D1 == 0)
                {
                    userSettingsRow.ExcelClnStartY_D1 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelClnStartY_D1 = 1;
            }
            Zstart_posi_Cln[0].Y = userSettingsRow.ExcelClnStartY_D1;

            if (!userSettingsRow.IsExcelNameOn_D1Null())
            {
                YName_on[0] = userSettingsRow.ExcelNameOn_D1;
            }
            else
            {
                userSettingsRow.ExcelNameOn_D1 = false;
                YName_on[0] = userSettingsRow.ExcelNameOn_D1;
            }
            Zstart_posi_Name[0] = new Point(0, 1);
            if (!userSettingsRow.IsExcelNameStartX_D1Null())
            {
                Windex = userSettingsRow.ExcelNameStartX_D1;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_Name[0].X = Windex;
            if (!userSettingsRow.IsExcelNameStartY_D1Null())
            {
                if (userSettingsRow.ExcelNameStartY_D1 == 0)
                {
                    userSettingsRow.ExcelNameStartY_D1 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelNameStartY_D1 = 1;
            }
            Zstart_posi_Name[0].Y = userSettingsRow.ExcelNameStartY_D1;

            if (!userSettingsRow.IsExcelColorOn_D1Null())
            {
                YColor_on[0] = userSettingsRow.ExcelColorOn_D1;
            }
            else
            {
                userSettingsRow.ExcelColorOn_D1 = false;
                YColor_on[0] = userSettingsRow.ExcelColorOn_D1;
            }

            // Layout 1 is loaded from the _D2 columns with exactly the same defaults and
            // write-backs as layout 0 above.
            if (!userSettingsRow.IsExcelBlankCheck_D2Null())
            {
                Blank_in[1] = userSettingsRow.ExcelBlankCheck_D2;
            }
            else
            {
                Blank_in[1] = true;
            }

            if (!userSettingsRow.IsExcelNextDir_D2Null())
            {
                Ydir[1] = userSettingsRow.ExcelNextDir_D2;
            }
            else
            {
                Ydir[1] = false;
            }

            if (!userSettingsRow.IsExcelNextInteval_D2Null())
            {
                Winterval[1] = userSettingsRow.ExcelNextInteval_D2;
            }
            else
            {
                Winterval[1] = 0;
            }

            Windex = 0;
            Zstart_posi_data[1] = new Point(0, 1);
            if (!userSettingsRow.IsExcelDataStartX_D2Null())
            {
                Windex = userSettingsRow.ExcelDataStartX_D2;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_data[1].X = Windex;
            if (!userSettingsRow.IsExcelDataStartY_D2Null())
            {
                if (userSettingsRow.ExcelDataStartY_D2 == 0)
                {
                    userSettingsRow.ExcelDataStartY_D2 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelDataStartY_D2 = 1;
            }
            Zstart_posi_data[1].Y = userSettingsRow.ExcelDataStartY_D2;

            if (!userSettingsRow.IsExcelChOn_D2Null())
            {
                Ych_on[1] = userSettingsRow.ExcelChOn_D2;
            }
            else
            {
                userSettingsRow.ExcelChOn_D2 = false;
                Ych_on[1] = userSettingsRow.ExcelChOn_D2;
            }
            Zstart_posi_ch[1] = new Point(0, 1);
            if (!userSettingsRow.IsExcelChStartX_D2Null())
            {
                Windex = userSettingsRow.ExcelChStartX_D2;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_ch[1].X = Windex;
            if (!userSettingsRow.IsExcelChStartY_D2Null())
            {
                if (userSettingsRow.ExcelChStartY_D2 == 0)
                {
                    userSettingsRow.ExcelChStartY_D2 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelChStartY_D2 = 1;
            }
            Zstart_posi_ch[1].Y = userSettingsRow.ExcelChStartY_D2;

            if (!userSettingsRow.IsExcelTempOn_D2Null())
            {
                Ytemp_on[1] = userSettingsRow.ExcelTempOn_D2;
            }
            else
            {
                userSettingsRow.ExcelTempOn_D2 = false;
                Ytemp_on[1] = userSettingsRow.ExcelTempOn_D2;
            }
            Zstart_posi_temp[1] = new Point(0, 1);
            if (!userSettingsRow.IsExcelTempStartX_D2Null())
            {
                Windex = userSettingsRow.ExcelTempStartX_D2;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_temp[1].X = Windex;
            if (!userSettingsRow.IsExcelTempStartY_D2Null())
            {
                if (userSettingsRow.ExcelTempStartY_D2 == 0)
                {
                    userSettingsRow.ExcelTempStartY_D2 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelTempStartY_D2 = 1;
            }
            Zstart_posi_temp[1].Y = userSettingsRow.ExcelTempStartY_D2;

            if (!userSettingsRow.IsExcelDateOn_D2Null())
            {
                Ydate_on[1] = userSettingsRow.ExcelDateOn_D2;
            }
            else
            {
                userSettingsRow.ExcelDateOn_D2 = false;
                Ydate_on[1] = userSettingsRow.ExcelDateOn_D2;
            }
            Zstart_posi_datetime[1] = new Point(0, 1);
            if (!userSettingsRow.IsExcelDateStartX_D2Null())
            {
                Windex = userSettingsRow.ExcelDateStartX_D2;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_datetime[1].X = Windex;
            if (!userSettingsRow.IsExcelDateStartY_D2Null())
            {
                if (userSettingsRow.ExcelDateStartY_D2 == 0)
                {
                    userSettingsRow.ExcelDateStartY_D2 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelDateStartY_D2 = 1;
            }
            Zstart_posi_datetime[1].Y = userSettingsRow.ExcelDateStartY_D2;

            if (!userSettingsRow.IsExcelClnOn_D2Null())
            {
                YCln_on[1] = userSettingsRow.ExcelClnOn_D2;
            }
            else
            {
                userSettingsRow.ExcelClnOn_D2 = false;
                YCln_on[1] = userSettingsRow.ExcelClnOn_D2;
            }
            Zstart_posi_Cln[1] = new Point(0, 1);
            if (!userSettingsRow.IsExcelClnStartX_D2Null())
            {
                Windex = userSettingsRow.ExcelClnStartX_D2;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_Cln[1].X = Windex;
            if (!userSettingsRow.IsExcelClnStartY_D2Null())
            {
                if (userSettingsRow.ExcelClnStartY_D2 == 0)
                {
                    userSettingsRow.ExcelClnStartY_D2 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelClnStartY_D2 = 1;
            }
            Zstart_posi_Cln[1].Y = userSettingsRow.ExcelClnStartY_D2;

            if (!userSettingsRow.IsExcelNameOn_D2Null())
            {
                YName_on[1] = userSettingsRow.ExcelNameOn_D2;
            }
            else
            {
                userSettingsRow.ExcelNameOn_D2 = false;
                YName_on[1] = userSettingsRow.ExcelNameOn_D2;
            }
            Zstart_posi_Name[1] = new Point(0, 1);
            if (!userSettingsRow.IsExcelNameStartX_D2Null())
            {
                Windex = userSettingsRow.ExcelNameStartX_D2;
            }
            else
            {
                Windex = 0;
            }
            Zstart_posi_Name[1].X = Windex;
            if (!userSettingsRow.IsExcelNameStartY_D2Null())
            {
                if (userSettingsRow.ExcelNameStartY_D2 == 0)
                {
                    userSettingsRow.ExcelNameStartY_D2 = 1;
                }
            }
            else
            {
                userSettingsRow.ExcelNameStartY_D2 = 1;
            }
            Zstart_posi_Name[1].Y = userSettingsRow.ExcelNameStartY_D2;

            if (!userSettingsRow.IsExcelColorOn_D2Null())
            {
                YColor_on[1] = userSettingsRow.ExcelColorOn_D2;
            }
            else
            {
                userSettingsRow.ExcelColorOn_D2 = false;
                YColor_on[1] = userSettingsRow.ExcelColorOn_D2;
            }

            // A missing backup counter restarts the backup file suffix at 0.
            if (!userSettingsRow.IsBackup_numNull())
            {
                Wbackup_num = userSettingsRow.Backup_num;
            }
            else
            {
                Wbackup_num = 0;
            }

            // A null file name leaves Wstr_file_name as it was, which is null on the first load.
            // The sheet name, by contrast, always ends up non-empty.
            if (!userSettingsRow.IsExcelFileNameNull())
            {
                Wstr_file_name = userSettingsRow.ExcelFileName;
            }

            if (!userSettingsRow.IsExcelSheetNameNull())
            {
                Wstr_sheet_name = userSettingsRow.ExcelSheetName;
                // An empty sheet name falls back to "Sheet1", the same default bt_ExcelStart_Click uses.
                if( Wstr_sheet_name == "" )
                {
                    Wstr_sheet_name = "Sheet1";
                }
            }
            else
            {
                Wstr_sheet_name = "Sheet1";
            }
            // Only layout 0 is pushed into the controls; cB_D1D2 and Wselect_d1d2 are not touched
            // here.
            disp_update_param_d1d2(0);
        }

        /// <summary>
        /// フォームに表示されている設定値をDataSetで保持する。
        /// </summary>
        public void getSettingsFromForm()
        {
            // Writes both layouts from the arrays into row 0 of UserSettings, whichever row
            // setSettingsToForm last loaded. Only the file and sheet names come straight from the
            // text boxes; everything else comes from the arrays, so callers first run
            // set_param_d1d2 for the visible layout, as bt_ExcelStart_Click and the closing
            // handler do. If an assignment throws, its message is shown and the columns after it
            // keep their old values.
            B100XSettings.UserSettingsRow userSettingsRow =
                    Params.settingsDataSet.UserSettings[0];

            try
            {
                userSettingsRow.ExcelBlankCheck_D1 = Blank_in[0];
                userSettingsRow.ExcelNextDir_D1 = Ydir[0];
                userSettingsRow.ExcelNextInteval_D1 = Winterval[0];
                userSettingsRow.ExcelDataStartX_D1 = Zstart_posi_data[0].X;
                userSettingsRow.ExcelDataStartY_D1 = Zstart_posi_data[0].Y;
                userSettingsRow.ExcelTempOn_D1 = Ytemp_on[0];
                userSettingsRow.ExcelTempStartX_D1 = Zstart_posi_temp[0].X;
                userSettingsRow.ExcelTempStartY_D1 = Zstart_posi_temp[0].Y;
                userSettingsRow.ExcelChOn_D1 = Ych_on[0];
                userSettingsRow.ExcelChStartX_D1 = Zstart_posi_ch[0].X;
                userSettingsRow.ExcelChStartY_D1 = Zstart_posi_ch[0].Y;
                userSettingsRow.ExcelDateOn_D1 = Ydate_on[0];
                userSettingsRow.ExcelDateStartX_D1 = Zstart_posi_datetime[0].X;
                userSettingsRow.ExcelDateStartY_D1 = Zstart_posi_datetime[0].Y;

                userSettingsRow.ExcelClnOn_D1 = YCln_on[0];
                userSettingsRow.ExcelClnStartX_D1 = Zstart_posi_Cln[0].X;
                userSettingsRow.ExcelClnStartY_D1 = Zstart_posi_Cln[0].Y;
                userSettingsRow.ExcelNameOn_D1 = YName_on[0];
                userSettingsRow.ExcelNameStartX_D1 = Zstart_posi_Name[0].X;
                userSettingsRow.ExcelNameStartY_D1 = Zstart_posi_Name[0].Y;
                userSettingsRow.ExcelColorOn_D1 = YColor_on[0];

                userSettingsRow.ExcelBlankCheck_D2 = Blank_in[1];
                userSettingsRow.ExcelNextDir_D2 = Ydir[1];
                userSettingsRow.ExcelNextInteval_D2 = Winterval[1];
                userSettingsRow.ExcelDataStartX_D2 = Zstart_posi_data[1].X;
                userSettingsRow.ExcelDataStartY_D2 = Zstart_posi_data[1].Y;
                userSettingsRow.ExcelTempOn_D2 = Ytemp_on[1];
                userSettingsRow.ExcelTempStartX_D2 = Zstart_posi_temp[1].X;
                userSettingsRow.ExcelTempStartY_D2 = Zstart_posi_temp[1].Y;
                userSettingsRow.ExcelChOn_D2 = Ych_on[1];
                userSettingsRow.ExcelChStartX_D2 = Zstart_posi_ch[1].X;
                userSettingsRow.ExcelChStartY_D2 = Zstart_posi_ch[1].Y;
                userSettingsRow.ExcelDateOn_D2 = Ydate_on[1];
                userSettingsRow.ExcelDateStartX_D2 = Zstart_posi_datetime[1].X;
                userSettingsRow.ExcelDateStartY_D2 = Zstart_posi_datetime[1].Y;

                userSettingsRow.ExcelClnOn_D2 = YCln_on[1];
                userSettingsRow.ExcelClnStartX_D2 = Zstart_posi_Cln[1].X;
                userSettingsRow.ExcelClnStartY_D2 = Zstart_posi_Cln[1].Y;
                userSettingsRow.ExcelNameOn_D2 = YName_on[1];
                userSettingsRow.ExcelNameStartX_D2 = Zstart_posi_Name[1].X;
                userSettingsRow.ExcelNameStartY_D2 = Zstart_posi_Name[1].Y;
                userSettingsRow.ExcelColorOn_D2 = YColor_on[1];

                userSettingsRow.Backup_num = Wbackup_num;
                userSettingsRow.ExcelFileName = tB_FileName.Text;
                userSettingsRow.ExcelSheetName = tB_SheetName.Text;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Shared by button1 and button2. Pressing sets ImageIndex 1 and releasing sets 0, and the
        /// Paint handlers pick the pressed or normal bitmap from that index.
        /// </summary>
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 1;
        }

        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 0;
        }

        /// <summary>
        /// Draws the bitmap at its own size from the button's top-left corner, with ImageIndex 1
        /// selecting the pressed image. Both buttons are hidden in InitializeComponent.
        /// </summary>
        private void button1_Paint(object sender, PaintEventArgs e)
        {
            if (this.button1.ImageIndex == 1)
                e.Graphics.DrawImageUnscaled(
                    B100XTest.Properties.Resources.通信7_1, this.button1.ClientRectangle);
            else
                e.Graphics.DrawImageUnscaled(
                    B100XTest.Properties.Resources.通信7, this.button1.ClientRectangle);
        }

        private void button2_Paint(object sender, PaintEventArgs e)
        {
            if (this.button2.ImageIndex == 1)
                e.Graphics.DrawImageUnscaled(
                    B100XTest.Properties.Resources.通信6_1, this.button2.ClientRectangle);
            else
                e.Graphics.DrawImageUnscaled(
                    B100XTest.Properties.Resources.通信6, this.button2.ClientRectangle);
        }

        /// <summary>
        /// Loads settings row 1 into the arrays and shows layout 0 from it. getSettingsFromForm
        /// still saves into row 0.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            setSettingsToForm(1);
        }

        private void sensLifeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// Lets the user pick the output workbook. The dialog opens in the folder of the current
        /// Wstr_file_name. Only the text box is updated; the choice reaches Wstr_file_name when
        /// set_param_d1d2 next runs, or the DataSet through getSettingsFromForm.
        /// </summary>
        private void bt_FileName_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = ".xls";
            openFileDialog1.Filter = "EXCELファイル(*.xls,*xlsx,*xlsm)|*.xls;*xlsx;*xlsm";
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.Title = "出力ファイルを選択してください";
            try
            {
                // Path.GetDirectoryName throws ArgumentException for an empty path or one with
                // invalid characters. The fallback then replaces the stored name with the dialog's
                // seed name .xls, whose folder part is empty, so the dialog opens in its default
                // folder.
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(Wstr_file_name);
            }
            catch (ArgumentException)
            {
                Wstr_file_name = openFileDialog1.FileName;
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(Wstr_file_name);
            }
            openFileDialog1.RestoreDirectory = true;
            // Existence checks are off so a not-yet-existing name can be typed. bt_ExcelStart_Click
            // later refuses files that do not exist.
            openFileDialog1.CheckFileExists = false;
            openFileDialog1.CheckPathExists = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tB_FileName.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// On leaving any start-row box, text that is not an integer, or is 0, becomes 1; other
        /// values, including negatives, stay as typed. For the data row while layout 1 is shown,
        /// the result is also copied into the temperature, channel and date-time row boxes.
        /// Example: typing 0 leaves 1 in the box.
        /// </summary>
        private void tB_StartY_Leave(object sender, EventArgs e)
        {
            int n;
            TextBox tB = (TextBox)sender;

            if (Int32.TryParse(tB.Text, out n))
            {
                if (n == 0)
                {
                    tB.Text = "1";
                }
            }
            else
            {
                tB.Text = "1";
            }
            if (((tB == tB_DataStartY) && (cB_D1D2.SelectedIndex == 1)))
            {
                tB_TempStartY.Text = tB.Text;
                tB_ChStartY.Text = tB.Text;
                tB_DatetimeStartY.Text = tB.Text;
            }
        }

        /// <summary>
        /// Normalises a start-column box to one to three capital letters within the sheet's column
        /// range. Longer text is cut to three characters, empty text becomes A, and any character
        /// outside A to Z turns the entry into A; lower case cannot occur because these boxes force
        /// upper case. Example: XFE converts to 24×676 + 6×26 + 5 = 16385, above the limit, so it
        /// becomes XFD, which converts to exactly 16384.
        /// </summary>
        private void tB_StartX_Leave(object sender, EventArgs e)
        {
            TextBox Wtb = (TextBox)sender;
            String tmp_str;
            tmp_str = Wtb.Text;
            if (tmp_str.Length > 3)
            {
                Wtb.Text = tmp_str.Substring(0, 3);
            }
            if (Wtb.Text == "")
            {
                Wtb.Text = "A";
            }
            // Characters outside ASCII encode to a question mark, byte 63, so they also fail the A
            // to Z test.
            byte[] Witem = System.Text.Encoding.ASCII.GetBytes(Wtb.Text);
            for (int n = 0; n < Witem.Length; n++)
            {
                if ((Witem[n] < 65) || (Witem[n] > 90))
                {
                    Wtb.Text = "A";
                    break;
                }
            }
            if (conv_char_to_num(Wtb.Text) > 16384)
            {
                Wtb.Text = "XFD";
            }
        }

        /// <summary>
        /// Only digits and backspace reach the interval box, so a minus sign cannot be typed;
        /// negative steps come from intervalUpDown_Scroll.
        /// </summary>
        private void tB_DataInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || '9' < e.KeyChar) &&
                 e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text that does not parse is set to 0, and the TextChanged call this triggers turns it
        /// into 1, so the box is not left without a step.
        /// </summary>
        private void tB_DataInterval_Leave(object sender, EventArgs e)
        {
            int n;
            if (!Int32.TryParse(tB_DataInterval.Text, out n))
            {
                tB_DataInterval.Text = "0";
            }
        }

        /// <summary>
        /// Turns a 1-based column number into Excel letters by bijective base 26: subtract one,
        /// emit the remainder as a letter, then divide by 26 and subtract one again until -1 is
        /// reached. Example: 28 becomes 27, which gives B with 27/26 - 1 = 0 left over, then A from
        /// 0, so AB. Both 0 and 1 come out as A, which is how unset columns display.
        /// </summary>
        private string conv_num_to_char(int x)
        {
            string str = "";
            int xx = x;
            if (xx > 0)
            {
                xx--;
            }
            do
            {
                str = Convert.ToChar((xx % 26) + 65).ToString() + str;
                xx = (xx / 26) - 1;
            } while (xx != -1);

            return (str);
        }

        /// <summary>
        /// Inverse of conv_num_to_char. Each letter counts 1 to 26, upper or lower case, and is
        /// multiplied by 26 raised to the number of letters after it. Example: AB = 1×26 + 2 = 28
        /// and XFD = 24×676 + 6×26 + 4 = 16384. Any other character shows a message and yields 0,
        /// and an empty string also yields 0; 0 later displays as A.
        /// </summary>
        private int conv_char_to_num(string str)
        {
            int val = 0;
            int xx;
            int h = 26;
            int jj;
            int i;
            byte[] Witem = System.Text.Encoding.ASCII.GetBytes(str);

            for (i = 0; i < Witem.Length; i++)
            {
                if ((97 <= Witem[i]) && (Witem[i] <= 122))
                {
                    xx = Witem[i] - 97 + 1;
                }
                else if ((65 <= Witem[i]) && (Witem[i] <= 90))
                {
                    xx = Witem[i] - 65 + 1;
                }
                else
                {
                    MessageBox.Show("行記入エラー");
                    return (0);
                }
                // jj becomes 26 to the power of the number of letters after position i, built by
                // repeated multiplication.
                jj = 1;
                for (int j = i + 1; j < Witem.Length; j++)
                {
                    jj = jj * h;
                }
                val = val + (xx * jj);
            }
            return (val);
        }

        /// <summary>
        /// Saves the layout that was on screen into its array slot before switching, so its edits
        /// are kept, then records the new index and displays it. Wselect_d1d2 must change before
        /// disp_update_param_d1d2 runs, because setting cB_Blank there calls
        /// cB_Blank_CheckedChanged, which writes Blank_in at Wselect_d1d2.
        /// </summary>
        private void cB_D1D2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cB_D1D2.SelectedIndex == 0)
            {
                if (Wselect_d1d2 >= 0)
                {
                    set_param_d1d2(Wselect_d1d2);
                }
                Wselect_d1d2 = 0;

                disp_update_param_d1d2(0);
            }
            else
            {
                if (Wselect_d1d2 >= 0)
                {
                    set_param_d1d2(Wselect_d1d2);
                }
                Wselect_d1d2 = 1;
                disp_update_param_d1d2(1);
            }
        }

        /// <summary>
        /// Reads every layout control into slot d1d2. Rows and intervals that do not parse fall
        /// back to 1, columns go through conv_char_to_num, and the On radio buttons become
        /// booleans, with rB_DirY checked stored as false. Blank_in is not read here because
        /// cB_Blank_CheckedChanged already keeps it current. The file and sheet names go into the
        /// shared fields, so saving either layout sets them.
        /// </summary>
        private void set_param_d1d2(int d1d2)
        {
            int n;
            if (rB_DirY.Checked)
            {
                Ydir[d1d2] = false;
            }
            else
            {
                Ydir[d1d2] = true;
            }

            if (Int32.TryParse(tB_DataInterval.Text, out n))
            {
                Winterval[d1d2] = n;
            }
            else
            {
                Winterval[d1d2] = 1;
            }

            Zstart_posi_data[d1d2].X = conv_char_to_num(tB_DataStartX.Text);
            if (Int32.TryParse(tB_DataStartY.Text, out n))
            {
                Zstart_posi_data[d1d2].Y = n;
            }
            else
            {
                Zstart_posi_data[d1d2].Y = 1;
            }


            if (rB_TempOn.Checked)
            {
                Ytemp_on[d1d2] = true;
            }
            else
            {
                Ytemp_on[d1d2] = false;
            }

            Zstart_posi_temp[d1d2].X = conv_char_to_num(tB_TempStartX.Text);
            if (Int32.TryParse(tB_TempStartY.Text, out n))
            {
                Zstart_posi_temp[d1d2].Y = n;
            }
            else
            {
                Zstart_posi_temp[d1d2].Y = 1;
            }

            if (rB_ChOn.Checked)
            {
                Ych_on[d1d2] = true;
            }
            else
            {
                Ych_on[d1d2] = false;
            }
            Zstart_posi_ch[d1d2].X = conv_char_to_num(tB_ChStartX.Text);

            if (Int32.TryParse(tB_ChStartY.Text, out n))
            {
                Zstart_posi_ch[d1d2].Y = n;
            }
            else
            {
                Zstart_posi_ch[d1d2].Y = 1;
            }

            if (rB_DateOn.Checked)
            {
                Ydate_on[d1d2] = true;
            }
            else
            {
                Ydate_on[d1d2] = false;
            }
            Zstart_posi_datetime[d1d2].X = conv_char_to_num(tB_DatetimeStartX.Text);

            if (Int32.TryParse(tB_DatetimeStartY.Text, out n))
            {
                Zstart_posi_datetime[d1d2].Y = n;
            }
            else
            {
                Zstart_posi_datetime[d1d2].Y = 1;
            }

            if (rB_ClnOn.Checked)
            {
                YCln_on[d1d2] = true;
            }
            else
            {
                YCln_on[d1d2] = false;
            }
            Zstart_posi_Cln[d1d2].X = conv_char_to_num(tB_ClnStartX.Text);

            if (Int32.TryParse(tB_ClnStartY.Text, out n))
            {
                Zstart_posi_Cln[d1d2].Y = n;
            }
            else
            {
                Zstart_posi_Cln[d1d2].Y = 1;
            }

            if (rB_NameOn.Checked)
            {
                YName_on[d1d2] = true;
            }
            else
            {
                YName_on[d1d2] = false;
            }
            Zstart_posi_Name[d1d2].X = conv_char_to_num(tB_NameStartX.Text);

            if (Int32.TryParse(tB_NameStartY.Text, out n))
            {
                Zstart_posi_Name[d1d2].Y = n;
            }
            else
            {
                Zstart_posi_Name[d1d2].Y = 1;
            }

            if (rB_ColorOn.Checked)
            {
                YColor_on[d1d2] = true;
            }
            else
            {
                YColor_on[d1d2] = false;
            }

            Wstr_file_name = tB_FileName.Text;
            Wstr_sheet_name = tB_SheetName.Text;
        }

        /// <summary>
        /// Shows slot d1d2 in the controls, the reverse of set_param_d1d2. Setting a radio button
        /// unchecks its partner and triggers the CheckedChanged handler that enables or disables
        /// its start boxes. Setting text triggers TextChanged: an interval of 0 is shown as 1. The
        /// data start row or column may be copied into other boxes, but those boxes are written
        /// with their own stored values further down, so each box ends with its own value.
        /// </summary>
        private void disp_update_param_d1d2(byte d1d2)
        {
            if (!Blank_in[d1d2])
            {
                cB_Blank.Checked = false;
            }
            else
            {
                cB_Blank.Checked = true;
            }

            if (Ydir[d1d2] == false)
            {
                rB_DirY.Checked = true;
            }
            else
            {
                rB_DirX.Checked = true;
            }
            tB_DataInterval.Text = Winterval[d1d2].ToString();
            // Column numbers are shown as letters, so both 0 and 1 appear as A.
            tB_DataStartX.Text = conv_num_to_char(Zstart_posi_data[d1d2].X);
            tB_DataStartY.Text = Zstart_posi_data[d1d2].Y.ToString();


            if (Ytemp_on[d1d2] == true)
            {
                rB_TempOn.Checked = true;
            }
            else
            {
                rB_TempOff.Checked = true;
            }
            tB_TempStartX.Text = conv_num_to_char(Zstart_posi_temp[d1d2].X);
            tB_TempStartY.Text = Zstart_posi_temp[d1d2].Y.ToString();


            if (Ych_on[d1d2] == true)
            {
                rB_ChOn.Checked = true;
            }
            else
            {
                rB_ChOff.Checked = true;
            }
            tB_ChStartX.Text = conv_num_to_char(Zstart_posi_ch[d1d2].X);
            tB_ChStartY.Text = Zstart_posi_ch[d1d2].Y.ToString();


            if (Ydate_on[d1d2] == true)
            {
                rB_DateOn.Checked = true;
            }
            else
            {
                rB_DateOff.Checked = true;
            }
            tB_DatetimeStartX.Text = conv_num_to_char(Zstart_posi_datetime[d1d2].X);
            tB_DatetimeStartY.Text = Zstart_posi_datetime[d1d2].Y.ToString();

            if (YCln_on[d1d2] == true)
            {
                rB_ClnOn.Checked = true;
            }
            else
            {
                rB_ClnOff.Checked = true;
            }
            tB_ClnStartX.Text = conv_num_to_char(Zstart_posi_Cln[d1d2].X);
            tB_ClnStartY.Text = Zstart_posi_Cln[d1d2].Y.ToString();

            if (YName_on[d1d2] == true)
            {
                rB_NameOn.Checked = true;
            }
            else
            {
                rB_NameOff.Checked = true;
            }
            tB_NameStartX.Text = conv_num_to_char(Zstart_posi_Name[d1d2].X);
            tB_NameStartY.Text = Zstart_posi_Name[d1d2].Y.ToString();

            if (YColor_on[d1d2] == true)
            {
                rB_ColorOn.Checked = true;
            }
            else
            {
                rB_ColorOff.Checked = true;
            }

            // File and sheet name are the same for both layouts.
            tB_FileName.Text = Wstr_file_name;
            tB_SheetName.Text = Wstr_sheet_name;
        }

        /// <summary>
        /// ユーザーの設定値をファイルに保存する
        /// </summary>
        public void saveUserSettings()
        {
            // Writes the settings DataSet out through Params.saveUserSettingToFile. Any exception
            // is shown in a titled message box and not passed on, so callers carry on as if the
            // save had worked.
            try
            {
                Params.saveUserSettingToFile();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Excelデータ設定保存失敗");
            }
        }

        /// <summary>
        /// Returns the 1-based position of the first sheet whose name equals sheetName exactly,
        /// case included, or -1 when none does. Example: with sheets Data and Sheet1, Sheet1 gives
        /// 2. bt_ExcelStart_Click uses the result to index xlBook.Worksheets.
        /// </summary>
        private int getSheetIndex(string sheetName, Microsoft.Office.Interop.Excel.Workbook m_workBook)
        {
            var sheetIndex = 0;
            foreach (Microsoft.Office.Interop.Excel.Worksheet item in m_workBook.Sheets)
            {
                if (sheetName == item.Name)
                {
                    // Sheetインデックスを返す
                    return ++sheetIndex;
                }
                sheetIndex++;
            }

            // 見つからない場合は、-1を返す
            return -1;
        }

        /// <summary>
        /// Validates and saves the settings, then opens or reuses the workbook, selects the sheet
        /// and starts a logging session for the layout on screen. Only the first failing check is
        /// reported. On success the controls are locked, channel reservations are cleared, names
        /// are previewed, the backup folder is created and the backup timer runs.
        /// </summary>
        private void bt_ExcelStart_Click(object sender, EventArgs e)
        {
            // The visible layout is saved first, so the checks, the DataSet and the settings file
            // all reflect what is on screen.
            if (Wselect_d1d2 >= 0)
            {
                set_param_d1d2(Wselect_d1d2);
            }
            getSettingsFromForm();
            saveUserSettings();

            // The overlap checks compare start cells only: an enabled item whose start equals
            // another enabled item's start stops the run. The name start is never compared.
            if (!tB_DataCheck())
            {
                MessageBox.Show("データと重複する行列設定があります");
            }
            else if ((Ytemp_on[Wselect_d1d2]) && (!tB_TempCheck()))
            {
                MessageBox.Show("水温記録と重複する行列設定があります");
            }
            else if ((Ych_on[Wselect_d1d2]) && (!tB_ChCheck()))
            {
                MessageBox.Show("プローブch記録と重複する行列設定があります");
            }
            else if ((Ydate_on[Wselect_d1d2]) && (!tB_DatetimeCheck()))
            {
                MessageBox.Show("日時記録と重複する行列設定があります");
            }
            else if (Type.GetTypeFromProgID("Excel.Application") == null)
            {
                // Type.GetTypeFromProgID returned null, meaning no COM class is registered under
                // the Excel.Application name.
                MessageBox.Show(this, "アプリケーションがインストールされていないため、この機能は使えません。");
            }
            else
            {
                try
                {
                    // GetFullPath resolves a relative name against the current directory. A name
                    // it cannot resolve throws, which is reported as a folder that cannot be
                    // opened; a path that resolves but names no file is reported as missing.
                    var fileExist = System.IO.File.Exists(System.IO.Path.GetFullPath(Wstr_file_name));
                    if (!fileExist)
                    {
                        MessageBox.Show("指定されたファイルがありません");
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("指定されたフォルダが開けません");
                    return;

                }

                try
                {
                    // A new Excel instance is started when no live session exists or when the open
                    // workbook's full name differs. Each worker is run while the UI thread pumps
                    // messages with DoEvents until it finishes, which keeps the window painting
                    // while the steps still happen in order. An exception inside DoWork is kept by
                    // BackgroundWorker rather than thrown here, so a failed step shows up when a
                    // later line uses the null reference.
                    if (!IsGetExcelFileOpen() || xlBook.FullName != Wstr_file_name || !IsGetExcelFileOpen())
                    {
                        // The previous session is released, its Excel instance is quit and the
                        // backup timer is stopped before the new instance is created.
                        CloseExcelFile();
                        timer1.Enabled = false;
                        Wbackup_time_cnt = 0;

                        backgroundWorker1.RunWorkerAsync();
                        while (backgroundWorker1.IsBusy) Application.DoEvents();

                        // 非同期動作中に例外が発生する場合があるので注意してください
                        try
                        {
                            xlBooks = xlApp.Workbooks;
                            backgroundWorker2.RunWorkerAsync();
                            while (backgroundWorker2.IsBusy) Application.DoEvents();
                        }
                        catch
                        {
                            MessageBox.Show("ファイルが開けませんでした");
                            return;
                        }
                    }

                    if (Wstr_sheet_name == "")
                    {
                        Wstr_sheet_name = "Sheet1";                         //サインがなければデフォルトにする
                    }

                    var Wsheet_index = getSheetIndex(Wstr_sheet_name, xlBook);
                    // A missing sheet ends the whole session, including the Excel instance just
                    // started.
                    if (Wsheet_index == -1)
                    {
                        MessageBox.Show("シートがありません。");
                        CloseExcelFile();
                        return;
                    }

                    xlSheets = xlBook.Worksheets;
                    xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlSheets[Wsheet_index];

                    // backgroundWorker3 selects the sheet and makes Excel visible, again with the
                    // UI thread pumping messages until it finishes.
                    backgroundWorker3.RunWorkerAsync();
                    while (backgroundWorker3.IsBusy) Application.DoEvents();
                    
                    // Write positions of the current layout restart at the start cells; the other
                    // layout's write positions are left as they were.
                    Zwrite_posi_data[Wselect_d1d2].X = Zstart_posi_data[Wselect_d1d2].X;
                    Zwrite_posi_data[Wselect_d1d2].Y = Zstart_posi_data[Wselect_d1d2].Y;
                    Zwrite_posi_temp[Wselect_d1d2].X = Zstart_posi_temp[Wselect_d1d2].X;
                    Zwrite_posi_temp[Wselect_d1d2].Y = Zstart_posi_temp[Wselect_d1d2].Y;
                    Zwrite_posi_ch[Wselect_d1d2].X = Zstart_posi_ch[Wselect_d1d2].X;
                    Zwrite_posi_ch[Wselect_d1d2].Y = Zstart_posi_ch[Wselect_d1d2].Y;
                    Zwrite_posi_datetime[Wselect_d1d2].X = Zstart_posi_datetime[Wselect_d1d2].X;
                    Zwrite_posi_datetime[Wselect_d1d2].Y = Zstart_posi_datetime[Wselect_d1d2].Y;
                    Zwrite_posi_Cln[Wselect_d1d2].X = Zstart_posi_Cln[Wselect_d1d2].X;
                    Zwrite_posi_Cln[Wselect_d1d2].Y = Zstart_posi_Cln[Wselect_d1d2].Y;
                    Zwrite_posi_Name[Wselect_d1d2].X = Zstart_posi_Name[Wselect_d1d2].X;
                    Zwrite_posi_Name[Wselect_d1d2].Y = Zstart_posi_Name[Wselect_d1d2].Y;

                    // With blank search off, a start data cell that already shows text, or is
                    // locked on a protected sheet, stops the start. exceldia2 is shown with
                    // CellNotNull_Flag, the controls stay enabled and the timer stays off, while
                    // Excel stays open on the workbook. With blank search on, a taken start cell
                    // does not stop the start, because GetExcelPosition looks for an empty cell
                    // itself.
                    if ((!getCellDataEmpty(Zwrite_posi_data[Wselect_d1d2].X, Zwrite_posi_data[Wselect_d1d2].Y)) && (!Blank_in[Wselect_d1d2]))
                    {
                        Form1.exceldia2.CellNotNull_Flag = true;
                        Form1.exceldia2.StartPosition = FormStartPosition.CenterScreen;
                        Form1.exceldia2.Show();
                        Form1.exceldia2.Activate();
                    }
                    else
                    {
                        Form1.exceldia3.StartPosition = FormStartPosition.CenterScreen;
                        Form1.exceldia3.Show();
                        Form1.exceldia3.Activate();
                    

                        // From here the session is live: the static flag is raised, every setting
                        // control is locked and all four channel reservations are cleared.
                        ExcelFileOpenFlag = true;
                        SettingAllOff();
                        for (int m = 0; m < 4; m++)
                        {
                            ch_posi_data[m].X = -1;
                            ch_posi_data[m].Y = -1;
                        }

                        // Name preview for the five order rows. Without blank search, the names
                        // are read from five successive cells of the name line, one step apart.
                        // Zwrite_posi_Name is left one step past the fifth, so EraseMesOrder can
                        // read the next name from there. Example: name start B2, rows, step 1
                        // reads B2 to B6 and leaves B7.
                        if (YName_on[Wselect_d1d2])
                        {
                            if (!Blank_in[Wselect_d1d2])
                            {
                                for (int m = 0; m < 5; m++)
                                {
                                    ZtB_Name[m].Text = GetCellName(Zwrite_posi_Name[Wselect_d1d2].X, Zwrite_posi_Name[Wselect_d1d2].Y);
                                    if (Ydir[Wselect_d1d2])
                                    {
                                        Zwrite_posi_Name[Wselect_d1d2].X += Winterval[Wselect_d1d2];
                                    }
                                    else
                                    {
                                        Zwrite_posi_Name[Wselect_d1d2].Y += Winterval[Wselect_d1d2];
                                    }
                                }
                            }
                            else
                            {
                                // With blank search, the names shown are those beside the first
                                // five empty data cells. GetExcelCells loads both lines; then, for
                                // each row, the scan steps through DO_STR by the absolute interval
                                // to an empty entry and takes NAME_STR at that offset. Example:
                                // with step 1 and data in the first three cells, the rows take
                                // offsets 3, 4, 5 and onward while those stay empty.
                                int dy;

                                int px = Zwrite_posi_data[Wselect_d1d2].X;
                                int py = Zwrite_posi_data[Wselect_d1d2].Y;
                                int nx = Zwrite_posi_Name[Wselect_d1d2].X;
                                int ny = Zwrite_posi_Name[Wselect_d1d2].Y;
                                int str_i = 0;
                                GetExcelCells(px, py, nx, ny);

                                for (int m = 0; m < 5; m++)
                                {
                                    for (dy = str_i; dy < 1000; dy = dy + Math.Abs(Winterval[Wselect_d1d2]))
                                    {
                                        if (DO_STR[dy] == "")
                                        {
                                            str_i = dy;
                                            break;
                                        }
                                        else if (Ydir[Wselect_d1d2])
                                        {
                                            px += Winterval[Wselect_d1d2];
                                            nx += Winterval[Wselect_d1d2]; 
                                        }
                                        else
                                        {
                                            py += Winterval[Wselect_d1d2];
                                            ny += Winterval[Wselect_d1d2];
                                        }
                                    }
                                    ZtB_Name[m].Text = NAME_STR[str_i];
                                    str_i = str_i + Math.Abs(Winterval[Wselect_d1d2]);
                                    if (Ydir[Wselect_d1d2])
                                    {
                                        px += Winterval[Wselect_d1d2];
                                        nx += Winterval[Wselect_d1d2];
                                    }
                                    else
                                    {
                                        py += Winterval[Wselect_d1d2];
                                        ny += Winterval[Wselect_d1d2];
                                    }
                                }
                            }
                        }



                        // Backups go into a folder named backup beside the workbook, which is
                        // created if missing. Example: a workbook in folder D is backed up into
                        // D\backup.
                        Zf_name_backup = Path.GetDirectoryName(Wstr_file_name);
                        Zf_name_backup += "\\backup";
                        if (!Directory.Exists(Zf_name_backup))
                        {
                            Directory.CreateDirectory(Zf_name_backup);
                        }
                        // The tick counter restarts, so the first backup comes one full backup
                        // interval after the start.
                        Wbackup_time_cnt = 0;
                        timer1.Enabled = true;
                    }

                }
                catch
                {
                    // An exception in the block above that is not handled inside it lands here.
                    // The timer stops, the session is released and the workbook is reopened
                    // directly on the UI thread, on its first worksheet and visible, without the
                    // sheet-name lookup. Only the data, temperature, channel and date-time write
                    // positions are reset, for both layouts. The controls stay enabled and
                    // ExcelFileOpenFlag keeps its value.
                    timer1.Enabled = false;
                    Wbackup_time_cnt = 0;
                    CloseExcelFile();
                    xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    xlBooks = xlApp.Workbooks;
                    xlBook = xlBooks.Open(System.IO.Path.GetFullPath(Wstr_file_name), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    xlSheets = xlBook.Worksheets;
                    xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlSheets[1];
                    xlApp.Visible = true;
                    // The write positions restart from copies of the start positions, so advancing
                    // them does not move the configured start cells.
                    Zwrite_posi_data = (Point[])Zstart_posi_data.Clone();
                    Zwrite_posi_temp = (Point[])Zstart_posi_temp.Clone();
                    Zwrite_posi_ch = (Point[])Zstart_posi_ch.Clone();
                    Zwrite_posi_datetime = (Point[])Zstart_posi_datetime.Clone();

                  }
            }
        }

        /// <summary>
        /// Reports a live session: true only when xlApp is set and xlSheet.Cells can be read. A
        /// null xlSheet, or a COM call that fails, for example after the user has closed Excel, is
        /// caught and gives false.
        /// </summary>
        public bool IsGetExcelFileOpen()
        {
            try
            {
                if (xlApp != null)
                {
                    Microsoft.Office.Interop.Excel.Range CellTemp = null;
                    try
                    {
                        CellTemp = xlSheet.Cells;
                        //ファイルを開いていたら成功してTRUE。
                        return true;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
               return false;
            }
            return false;
        }

        /// <summary>
        /// Checks the cell at column x, row y of the session sheet; Cells takes the row first. The
        /// cell counts as taken when its displayed text is non-empty, or when it is locked and the
        /// sheet protects its contents. Any failure, including having no open sheet, reports the
        /// cell as empty.
        /// </summary>
        public bool getCellDataEmpty(int x, int y)
        {
            bool ret = true;
            bool locked = true;
            bool protect;
            try
            {
                Microsoft.Office.Interop.Excel.Range tCell = null;
                Microsoft.Office.Interop.Excel.Range Cells = null;
                Cells = xlSheet.Cells;
                tCell = (Microsoft.Office.Interop.Excel.Range)Cells[y, x];
                string str = tCell.Text.ToString();
                locked = (bool)tCell.Locked;
                protect = xlSheet.ProtectContents;
                if ((str != "") || (locked && protect))
                {
                    ret = false;
                }

                Marshal.ReleaseComObject(tCell);
                Marshal.ReleaseComObject(Cells);
            }
            catch
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Writes str into column x, row y, but not over a cell that already shows text. In that
        /// case, and on any failure, it only raises Form1.exceldia.CellErr_Flag, which the worker
        /// completion handlers use to show the error dialog; the flag is set but never cleared in
        /// this class. It runs on the data workers' threads.
        /// </summary>
        public void CellDataCange(int x, int y, string str)
        {
            try
            {
                //COMオブジェクトを各変数に格納し、条件判定および処理
                Microsoft.Office.Interop.Excel.Range tCell = null;
                Microsoft.Office.Interop.Excel.Range Cells = null;
                Cells = xlSheet.Cells;
                tCell = (Microsoft.Office.Interop.Excel.Range)Cells[y, x];
                string locktest = tCell.Text.ToString();
                // Existing content is never overwritten; the two references are released before
                // the early return too.
                if (locktest != "")
                {
                    Form1.exceldia.CellErr_Flag = true;
                    Marshal.ReleaseComObject(tCell);
                    Marshal.ReleaseComObject(Cells);
                    return;
                }

                //COMオブジェクトのプロパティを読み書きしたり、メソッドを実行
                tCell.set_Value(Type.Missing, str);
                //COMオブジェクトの解放を確実に

                Marshal.ReleaseComObject(tCell);
                Marshal.ReleaseComObject(Cells);
            }
            catch
            {
                Form1.exceldia.CellErr_Flag = true;
            }
        }

        /// <summary>
        /// Paints the fill of column x, row y for channel ch after saving what was there, so
        /// CellColorClear can restore it. A ColorIndex other than -4142 is saved as a colour; -4142
        /// sets CellColorNoneFlag instead. col_no 1 to 4 select red, blue, green and yellow. Any
        /// other number leaves the fill alone but still overwrites the saved record. Errors are
        /// swallowed.
        /// </summary>
        public void CellColorCange(int x, int y, int col_no, int ch)
        {
            try
            {
                //COMオブジェクトを各変数に格納し、条件判定および処理
                Microsoft.Office.Interop.Excel.Range tCell = null;
                Microsoft.Office.Interop.Excel.Range Cells = null;
                Cells = xlSheet.Cells;
                tCell = (Microsoft.Office.Interop.Excel.Range)Cells[y, x];
                if( (int)tCell.Interior.ColorIndex != -4142 )
                {
                    CellColor[ch] = ColorTranslator.FromOle((int)tCell.Interior.Color);
                    CellColorNoneFlag[ch] = false;
                }
                else
                {
                    CellColorNoneFlag[ch] = true;
                }
                CellColorPoint[ch].X = x;
                CellColorPoint[ch].Y = y;

                switch(col_no)
                {
                    case 2:
                        tCell.Interior.Color = ColorTranslator.ToOle(Color.Blue);
                        break;
                    case 4:
                        tCell.Interior.Color = ColorTranslator.ToOle(Color.Yellow);
                        break;
                    case 1:
                        tCell.Interior.Color = ColorTranslator.ToOle(Color.Red);
                        break;
                    case 3:
                        tCell.Interior.Color = ColorTranslator.ToOle(Color.Green);
                        break;
                    default:
                        break;
                }

                Marshal.ReleaseComObject(tCell);
                Marshal.ReleaseComObject(Cells);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores the fill saved for channel ch: ColorIndex -4142 when CellColorNoneFlag is set,
        /// otherwise the saved colour. The cell comes from x and y, which callers take from
        /// CellColorPoint. Errors are swallowed.
        /// </summary>
        public void CellColorClear(int x, int y, int ch)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Range tCell = null;
                Microsoft.Office.Interop.Excel.Range Cells = null;
                Cells = xlSheet.Cells;
                tCell = (Microsoft.Office.Interop.Excel.Range)Cells[y, x];
                if (CellColorNoneFlag[ch])
                {
                    tCell.Interior.ColorIndex = -4142;
                }
                else
                {
                    tCell.Interior.Color = ColorTranslator.ToOle(CellColor[ch]);
                }
                Marshal.ReleaseComObject(tCell);
                Marshal.ReleaseComObject(Cells);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hands out the cells for the next record of the current layout, plus the layout index,
        /// through the out parameters, all taken from the Zwrite_posi_ arrays. With blank search
        /// on, it first moves the write cells to the first empty, unreserved data cell and reserves
        /// that cell for holder_no. With blank search off, it returns the current write cells and
        /// then steps them on. Errors in the search are swallowed, and the outputs then come from
        /// wherever the write cells were left.
        /// </summary>
        public void GetExcelPosition(int holder_no, out Point posi, out Point temp_posi, out Point ch_posi, out Point date_posi, out byte d1d2, out Point Cln_posi, out Point name_posi)
        {
            try
            {
                // Blank search restarts from the start cells on every call, so cells filled or
                // emptied since the last call are taken into account.
                if (Blank_in[Wselect_d1d2])
                {

                    Zwrite_posi_data[Wselect_d1d2].X = Zstart_posi_data[Wselect_d1d2].X;
                    Zwrite_posi_data[Wselect_d1d2].Y = Zstart_posi_data[Wselect_d1d2].Y;
                    Zwrite_posi_temp[Wselect_d1d2].X = Zstart_posi_temp[Wselect_d1d2].X;
                    Zwrite_posi_temp[Wselect_d1d2].Y = Zstart_posi_temp[Wselect_d1d2].Y;
                    Zwrite_posi_ch[Wselect_d1d2].X = Zstart_posi_ch[Wselect_d1d2].X;
                    Zwrite_posi_ch[Wselect_d1d2].Y = Zstart_posi_ch[Wselect_d1d2].Y;
                    Zwrite_posi_datetime[Wselect_d1d2].X = Zstart_posi_datetime[Wselect_d1d2].X;
                    Zwrite_posi_datetime[Wselect_d1d2].Y = Zstart_posi_datetime[Wselect_d1d2].Y;
                    Zwrite_posi_Cln[Wselect_d1d2].X = Zstart_posi_Cln[Wselect_d1d2].X;
                    Zwrite_posi_Cln[Wselect_d1d2].Y = Zstart_posi_Cln[Wselect_d1d2].Y;
                    Zwrite_posi_Name[Wselect_d1d2].X = Zstart_posi_Name[Wselect_d1d2].X;
                    Zwrite_posi_Name[Wselect_d1d2].Y = Zstart_posi_Name[Wselect_d1d2].Y;
                    bool cellClaimed;
                    int px = Zstart_posi_data[Wselect_d1d2].X;
                    int py = Zstart_posi_data[Wselect_d1d2].Y;
                    int nx = Zstart_posi_Name[Wselect_d1d2].X;
                    int ny = Zstart_posi_Name[Wselect_d1d2].Y;

                    int str_i = 0;
                    GetExcelCells(px, py, nx, ny);

                    // dy is the offset into DO_STR and moves by the absolute interval, while the
                    // six write cells move by the signed interval, so both track the same cell.
                    // The loop stops at the first cell whose text is empty and that no channel has
                    // reserved. Example: start A2, rows, step 1, with A2 filled, A3 empty but
                    // reserved by channel 0, and A4 empty; dy runs 0, 1, 2, and A4 is returned and
                    // reserved.
                    for (int dy = str_i; dy < 1000; dy = dy + Math.Abs(Winterval[Wselect_d1d2]))
                    {
                        cellClaimed = false;
                        for (int m = 0; m < 4; m++)
                        {
                            if ((Zwrite_posi_data[Wselect_d1d2].X == ch_posi_data[m].X) && (Zwrite_posi_data[Wselect_d1d2].Y == ch_posi_data[m].Y))
                            {
                                cellClaimed = true;
                            }
                        }

                        if ((DO_STR[dy] == "") && (!cellClaimed))
                        {
                            str_i = dy;
                            break;
                        }
                        if (Ydir[Wselect_d1d2])
                        {
                            Zwrite_posi_data[Wselect_d1d2].X = Zwrite_posi_data[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                            Zwrite_posi_temp[Wselect_d1d2].X = Zwrite_posi_temp[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                            Zwrite_posi_ch[Wselect_d1d2].X = Zwrite_posi_ch[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                            Zwrite_posi_datetime[Wselect_d1d2].X = Zwrite_posi_datetime[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                            Zwrite_posi_Cln[Wselect_d1d2].X = Zwrite_posi_Cln[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                            Zwrite_posi_Name[Wselect_d1d2].X = Zwrite_posi_Name[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                        }
                        else
                        {
                            Zwrite_posi_data[Wselect_d1d2].Y = Zwrite_posi_data[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                            Zwrite_posi_temp[Wselect_d1d2].Y = Zwrite_posi_temp[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                            Zwrite_posi_ch[Wselect_d1d2].Y = Zwrite_posi_ch[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                            Zwrite_posi_datetime[Wselect_d1d2].Y = Zwrite_posi_datetime[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                            Zwrite_posi_Cln[Wselect_d1d2].Y = Zwrite_posi_Cln[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                            Zwrite_posi_Name[Wselect_d1d2].Y = Zwrite_posi_Name[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                        }

                    }

                    // The reservation lasts until EraseMesOrder is called for this channel or the
                    // next successful start.
                    ch_posi_data[holder_no].X = Zwrite_posi_data[Wselect_d1d2].X;
                    ch_posi_data[holder_no].Y = Zwrite_posi_data[Wselect_d1d2].Y;

                }
            }
            catch
            {
            }

            d1d2 = (byte)Wselect_d1d2;
            posi = Zwrite_posi_data[Wselect_d1d2];
            temp_posi = Zwrite_posi_temp[Wselect_d1d2];
            ch_posi = Zwrite_posi_ch[Wselect_d1d2];
            date_posi = Zwrite_posi_datetime[Wselect_d1d2];
            Cln_posi = Zwrite_posi_Cln[Wselect_d1d2];
            name_posi = Zwrite_posi_Name[Wselect_d1d2];
            // Without blank search, the cells just returned are consumed by stepping five write
            // cells one interval on; the name cell is not moved here. Example: start C5, columns,
            // step 2 hands out C5, then E5, then G5.
            if (!Blank_in[Wselect_d1d2])
            {
                if (Ydir[Wselect_d1d2])
                {
                    Zwrite_posi_data[Wselect_d1d2].X = Zwrite_posi_data[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                    Zwrite_posi_temp[Wselect_d1d2].X = Zwrite_posi_temp[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                    Zwrite_posi_ch[Wselect_d1d2].X = Zwrite_posi_ch[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                    Zwrite_posi_datetime[Wselect_d1d2].X = Zwrite_posi_datetime[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                    Zwrite_posi_Cln[Wselect_d1d2].X = Zwrite_posi_Cln[Wselect_d1d2].X + Winterval[Wselect_d1d2];
                }
                else
                {
                    Zwrite_posi_data[Wselect_d1d2].Y = Zwrite_posi_data[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                    Zwrite_posi_temp[Wselect_d1d2].Y = Zwrite_posi_temp[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                    Zwrite_posi_ch[Wselect_d1d2].Y = Zwrite_posi_ch[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                    Zwrite_posi_datetime[Wselect_d1d2].Y = Zwrite_posi_datetime[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                    Zwrite_posi_Cln[Wselect_d1d2].Y = Zwrite_posi_Cln[Wselect_d1d2].Y + Winterval[Wselect_d1d2];
                }
            }
        }

        /// <summary>
        /// Queues one record for channel slot ch and writes it on backgroundWorker4. It first
        /// waits, pumping messages, until that worker and the backup worker are idle, so the slot
        /// is not overwritten mid-write and no cell is written while the workbook is being saved
        /// and copied. backgroundWorker4_DoWork always reads slot 0, so the values reach the sheet
        /// only when ch is 0.
        /// </summary>
        public void SetAllExcelData1(int ch, byte D1D2, Point do_posi, double DO, Point dt_posi, Point ch_posi, Point tmp_posi, double Temp, Point cln_posi, double Cln)
        {
            while ((backgroundWorker4.IsBusy) || (backgroundWorker8.IsBusy)) Application.DoEvents();
            excel_ch[ch] = ch;
            excel_D1D2[ch] = D1D2;
            excel_do_posi[ch] = do_posi;
            excel_DO[ch] = DO;
            excel_dt_posi[ch] = dt_posi;
            excel_ch_posi[ch] = ch_posi;
            excel_tmp_posi[ch] = tmp_posi;
            excel_Temp[ch] = Temp;
            excel_cln_posi[ch] = cln_posi;
            excel_Cln[ch] = Cln;
            backgroundWorker4.RunWorkerAsync();
        }

        /// <summary>
        /// Same as SetAllExcelData1 but on backgroundWorker5, whose DoWork reads slot 1, so ch must
        /// be 1 for these values to be written.
        /// </summary>
        public void SetAllExcelData2(int ch, byte D1D2, Point do_posi, double DO, Point dt_posi, Point ch_posi, Point tmp_posi, double Temp, Point cln_posi, double Cln)
        {
            while ((backgroundWorker5.IsBusy) || (backgroundWorker8.IsBusy)) Application.DoEvents();
            excel_ch[ch] = ch;
            excel_D1D2[ch] = D1D2;
            excel_do_posi[ch] = do_posi;
            excel_DO[ch] = DO;
            excel_dt_posi[ch] = dt_posi;
            excel_ch_posi[ch] = ch_posi;
            excel_tmp_posi[ch] = tmp_posi;
            excel_Temp[ch] = Temp;
            excel_cln_posi[ch] = cln_posi;
            excel_Cln[ch] = Cln;
            backgroundWorker5.RunWorkerAsync();
        }

        /// <summary>
        /// Same as SetAllExcelData1 but on backgroundWorker6, whose DoWork reads slot 2.
        /// </summary>
        public void SetAllExcelData3(int ch, byte D1D2, Point do_posi, double DO, Point dt_posi, Point ch_posi, Point tmp_posi, double Temp, Point cln_posi, double Cln)
        {
            while ((backgroundWorker6.IsBusy) || (backgroundWorker8.IsBusy)) Application.DoEvents();
            excel_ch[ch] = ch;
            excel_D1D2[ch] = D1D2;
            excel_do_posi[ch] = do_posi;
            excel_DO[ch] = DO;
            excel_dt_posi[ch] = dt_posi;
            excel_ch_posi[ch] = ch_posi;
            excel_tmp_posi[ch] = tmp_posi;
            excel_Temp[ch] = Temp;
            excel_cln_posi[ch] = cln_posi;
            excel_Cln[ch] = Cln;
            backgroundWorker6.RunWorkerAsync();
        }

        /// <summary>
        /// Same as SetAllExcelData1 but on backgroundWorker7, whose DoWork reads slot 3.
        /// </summary>
        public void SetAllExcelData4(int ch, byte D1D2, Point do_posi, double DO, Point dt_posi, Point ch_posi, Point tmp_posi, double Temp, Point cln_posi, double Cln)
        {
            while ((backgroundWorker7.IsBusy) || (backgroundWorker8.IsBusy)) Application.DoEvents();
            excel_ch[ch] = ch;
            excel_D1D2[ch] = D1D2;
            excel_do_posi[ch] = do_posi;
            excel_DO[ch] = DO;
            excel_dt_posi[ch] = dt_posi;
            excel_ch_posi[ch] = ch_posi;
            excel_tmp_posi[ch] = tmp_posi;
            excel_Temp[ch] = Temp;
            excel_cln_posi[ch] = cln_posi;
            excel_Cln[ch] = Cln;
            backgroundWorker7.RunWorkerAsync();
        }

        /// <summary>
        /// Writes the value rounded to two decimals with halves away from zero, formatted with the
        /// current culture; for example, 7.125 becomes 7.13. It is written whatever the layout
        /// flags say.
        /// </summary>
        public void SetDODataExcel(double DO, Point posi, byte D1D2, int ch)
        {
            CellDataCange(posi.X, posi.Y, Math.Round(DO, 2, MidpointRounding.AwayFromZero).ToString());
        }

        /// <summary>
        /// Writes the temperature at full precision, and only when temperature logging is on for
        /// the given layout.
        /// </summary>
        public void SetTempDataExcel(double Temp, Point posi, byte D1D2)
        {
            if (Ytemp_on[D1D2] == true)
            {
                CellDataCange(posi.X, posi.Y, Temp.ToString());
            }
        }

        /// <summary>
        /// Writes the 1-based channel number, so channel 0 appears as 1, when channel logging is on
        /// for the layout.
        /// </summary>
        public void SetChDataExcel(int ch, Point posi, byte D1D2)
        {
            if (Ych_on[D1D2] == true)
            {
                CellDataCange(posi.X, posi.Y, (ch + 1).ToString());
            }
        }

        /// <summary>
        /// Writes the time at which the worker reaches this call, in the current culture's default
        /// format, when date-time logging is on.
        /// </summary>
        public void SetDateTimeExcel(Point posi, byte D1D2)
        {
            if (Ydate_on[D1D2] == true)
            {
                CellDataCange(posi.X, posi.Y, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// The Cln value is cut toward zero before writing, so 12.9 is written as 12 and -3.7 as
        /// -3. It is written only when Cln logging is on.
        /// </summary>
        public void SetClnExcel(double Cln, Point posi, byte D1D2)
        {
            int iCln = (int)Cln;
            if (YCln_on[D1D2] == true)
            {
                CellDataCange(posi.X, posi.Y, iCln.ToString());
            }
        }

        /// <summary>
        /// Adds channel ch to the first free row of the order list, showing its data cell and
        /// 1-based channel number. When names come from blank search, it then refreshes the names
        /// of the rows after it. The new row's name is read from posi_n only in blank-search mode;
        /// otherwise the row keeps the name previewed at start. With colouring on, the data cell is
        /// painted in Params.labelColorNo[ch]. Errors are swallowed, and the channel is then not
        /// marked in Ych_check.
        /// </summary>
        public void SetMesOrder(Point posi, Point posi_n, int ch)
        {
            bool cellClaimed;
            String Wstr;
            int str_i = 0;
                                   
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    if ((ZtB_CellNo[i].Text == "") && (ZtB_ChNo[i].Text == ""))
                    {
                        // The label is column letters plus row, held to five characters for the
                        // narrow box. Longer labels keep four characters and end in a dot; shorter
                        // ones are padded with spaces. Example: column 28, row 5 gives AB5 padded
                        // to five, while column 1, row 123456 gives A123456, shown as A123.
                        Wstr = conv_num_to_char(posi.X) + posi.Y.ToString();
                        if (Wstr.Length > 5)
                        {
                            ZtB_CellNo[i].Text = Wstr.Substring(0, 4) + ".";
                        }
                        else
                        {
                            ZtB_CellNo[i].Text = Wstr.PadRight(5);
                        }

                        ZtB_ChNo[i].Text = (ch + 1).ToString();
                        if((YName_on[Wselect_d1d2])&&(Blank_in[Wselect_d1d2]))
                        {
                            ZtB_Name[i].Text = GetCellName(posi_n.X, posi_n.Y);
                        }
                        if (YColor_on[Wselect_d1d2])
                        {
                            CellColorCange(posi.X, posi.Y, Params.labelColorNo[ch], ch);
                        }
                        str_i = i;
                        break;
                    }
                }

                if (YName_on[Wselect_d1d2])
                {
                    if (!Blank_in[Wselect_d1d2])
                    {
                    }
                    else
                    {
                    // The names of the rows after the one just filled are recomputed from the
                    // start cells, skipping data cells that show text or are reserved by a
                    // channel, so they preview the cells GetExcelPosition will hand out next. px
                    // and py follow the cell at offset dy for the reservation test.
                    int dy;

                    int px = Zstart_posi_data[Wselect_d1d2].X;
                    int py = Zstart_posi_data[Wselect_d1d2].Y;
                    int nx = Zstart_posi_Name[Wselect_d1d2].X;
                    int ny = Zstart_posi_Name[Wselect_d1d2].Y;
                    int str_n = 0;
                    GetExcelCells(px, py, nx, ny);

                    for (int i = str_i + 1; i < 5; i++)
                    {
                        for (dy = str_n; dy < 1000; dy = dy + Math.Abs(Winterval[Wselect_d1d2]))
                        {
                            cellClaimed = false;
                            for (int m = 0; m < 4; m++)
                            {
                                if ((px == ch_posi_data[m].X) && (py == ch_posi_data[m].Y))
                                {
                                    cellClaimed = true;
                                }
                            }

                            if ((DO_STR[dy] == "") && (!cellClaimed))
                            {
                                str_n = dy;
                                break;
                            }
                            if (Ydir[Wselect_d1d2])
                            {
                                px += Winterval[Wselect_d1d2];
                                nx += Winterval[Wselect_d1d2];
                            }
                            else
                            {
                                py += Winterval[Wselect_d1d2];
                                ny += Winterval[Wselect_d1d2];
                            }
                        }
                        ZtB_Name[i].Text = NAME_STR[str_n];
                        str_n = str_n + Math.Abs(Winterval[Wselect_d1d2]);
                        if (Ydir[Wselect_d1d2])
                        {
                            px += Winterval[Wselect_d1d2];
                            nx += Winterval[Wselect_d1d2];
                        }
                        else
                        {
                            py += Winterval[Wselect_d1d2];
                            ny += Winterval[Wselect_d1d2];
                        }
                    }
                    }
                }
                
                Ych_check[ch] = true;
                Yorder_chg = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the name shown in the row whose channel box holds ch + 1, with the trailing
        /// padding from GetCellName removed, or an empty string when no row belongs to the channel.
        /// </summary>
        public string GetMesOrder(int ch)
        {
            string Wstr = "";
            for (int i = 0; i < 5; i++)
            {
                if (ZtB_ChNo[i].Text == (ch + 1).ToString())
                {
                    Wstr = ZtB_Name[i].Text.TrimEnd();
                    break;
                }
            }
            return (Wstr);
        }

        /// <summary>
        /// Removes channel ch from the order list and frees its reserved cell. Rows of other
        /// channels, and empty rows, are copied upward in order, so the list stays packed; the
        /// fifth row is then cleared and given a fresh name. Example: rows showing channels 2, 1, 3
        /// become 2, 3 and three empty rows when ch 0 is erased. Errors are swallowed.
        /// </summary>
        public void EraseMesOrder(int ch)
        {
            int m = 0;
            ch_posi_data[ch].X = -1;
            ch_posi_data[ch].Y = -1;
            try 
            {
                for (int i = 0; i < 5; i++)
                {
                    if (ZtB_ChNo[i].Text == (ch + 1).ToString())
                    {
                        Ych_check[ch] = false;
                    }
                    else
                    {
                        ZtB_CellNo[m].Text = ZtB_CellNo[i].Text;
                        ZtB_ChNo[m].Text = ZtB_ChNo[i].Text;
                        ZtB_Name[m].Text = ZtB_Name[i].Text;
                        if (YColor_on[Wselect_d1d2])
                        {
                            // The restore uses the erased channel's saved cell and fill, not those
                            // of the row being moved.
                            CellColorClear(CellColorPoint[ch].X, CellColorPoint[ch].Y, ch);
                        }
                        m++;
                    }
                }
                ZtB_CellNo[4].Text = "";
                ZtB_ChNo[4].Text = "";
                ZtB_Name[4].Text = "";
                // Without blank search, the fifth row takes the next name cell from
                // Zwrite_posi_Name, which then steps on, continuing the sequence started by the
                // preview in bt_ExcelStart_Click.
                if (YName_on[Wselect_d1d2])
                {
                    if (!Blank_in[Wselect_d1d2])
                    {
                        ZtB_Name[4].Text = GetCellName(Zwrite_posi_Name[Wselect_d1d2].X, Zwrite_posi_Name[Wselect_d1d2].Y);
                        if (Ydir[Wselect_d1d2])
                        {
                            Zwrite_posi_Name[Wselect_d1d2].X += Winterval[Wselect_d1d2];
                        }
                        else
                        {
                            Zwrite_posi_Name[Wselect_d1d2].Y += Winterval[Wselect_d1d2];
                        }
                    }
                    else
                    {
                        // With blank search, m becomes the first row without a channel. That row
                        // and every later one get names recomputed from the start cells, skipping
                        // cells that show text or are reserved; since the erased channel's entry
                        // is already -1, its cell can be named again.
                        for (m = 0; m < 5; m++)
                        {
                            if (ZtB_ChNo[m].Text == "")
                            {
                                break;
                            }
                        }

                        int px = Zstart_posi_data[Wselect_d1d2].X;
                        int py = Zstart_posi_data[Wselect_d1d2].Y;
                        int nx = Zstart_posi_Name[Wselect_d1d2].X;
                        int ny = Zstart_posi_Name[Wselect_d1d2].Y;
                        bool cellClaimed;

                        int str_i = 0;
                        GetExcelCells(px, py, nx, ny);

                        for (int i = m; i < 5; i++)
                        {
                            for (int dy = str_i; dy < 1000; dy = dy + Math.Abs(Winterval[Wselect_d1d2]))
                            {
                                cellClaimed = false;
                                for (int kw = 0; kw < 4; kw++)
                                {
                                    if ((px == ch_posi_data[kw].X) && (py == ch_posi_data[kw].Y))
                                    {
                                        cellClaimed = true;
                                    }
                                }

                                if ((DO_STR[dy] == "") && (!cellClaimed))
                                {
                                    str_i = dy;
                                    break;
                                }
                                if (Ydir[Wselect_d1d2])
                                {
                                    px += Winterval[Wselect_d1d2];
                                    nx += Winterval[Wselect_d1d2];
                                }
                                else
                                {
                                    py += Winterval[Wselect_d1d2];
                                    ny += Winterval[Wselect_d1d2];
                                }
                            }
                            ZtB_Name[i].Text = NAME_STR[str_i];
                            str_i = str_i + Math.Abs(Winterval[Wselect_d1d2]);
                            if (Ydir[Wselect_d1d2])
                            {
                                px += Winterval[Wselect_d1d2];
                                nx += Winterval[Wselect_d1d2];
                            }
                            else
                            {
                                py += Winterval[Wselect_d1d2];
                                ny += Winterval[Wselect_d1d2];
                            }
                        }
                    }
                }

                Yorder_chg = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the displayed text of column x, row y cut and padded by Shift_JIS byte count: at
        /// most 13 bytes of text are kept, and spaces fill up to 14. When the text is longer than
        /// 14 bytes and its 14th byte is not printable ASCII, its 13th byte is replaced by a space
        /// before the cut. Examples: Tank1 gets nine spaces, and 16 ASCII letters keep the first 13
        /// plus one space. Any failure returns null.
        /// </summary>
        public string GetCellName(int x, int y)
        {
            String tCellStr;
            String buf = "";
            String buf2;
            String space = "             ";
            try
            {
                Microsoft.Office.Interop.Excel.Range tCell = null;
                Microsoft.Office.Interop.Excel.Range Cells = null;
                Cells = xlSheet.Cells;
                tCell = (Microsoft.Office.Interop.Excel.Range)Cells[y, x];
                tCellStr = tCell.Text.ToString();
                Encoding WEnc = Encoding.GetEncoding("Shift_JIS");

                byte[] Witem = WEnc.GetBytes(tCellStr);
                byte[] bufSpc = WEnc.GetBytes(space);

                int stt_len = Witem.Length;

                if (stt_len > 13)
                {
                    if (stt_len > 14)
                    {
                        if ((Witem[13] < 32) || (Witem[13] > 126))
                        {
                            Witem[12] = 32;
                        }
                    }
                    stt_len = 13;
                }

                buf2 = WEnc.GetString(bufSpc, 0, 14 - stt_len);
                buf = WEnc.GetString(Witem, 0, stt_len) + buf2;
                Marshal.ReleaseComObject(tCell);
                Marshal.ReleaseComObject(Cells);
                return buf;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Stores the mode flag read by bt_ExcelStop_Click. It then removes from the order list
        /// each of the four channels that has a row and whose matching No flag is true.
        /// </summary>
        public void SetExcelMesMode(bool mode, bool No1, bool No2, bool No3, bool No4)
        {
            Ymes_mode = mode;
            int i;
            bool[] Yno = new bool[4];

            Yno[0] = No1;
            Yno[1] = No2;
            Yno[2] = No3;
            Yno[3] = No4;

            for (i = 0; i < 4; i++)
            {
                if ((Ych_check[i]) && Yno[i])
                {
                    EraseMesOrder(i);
                }
            }
        }

        /// <summary>
        /// Returns the five order rows as name, cell label and channel number separated by spaces,
        /// and marks the list as read by clearing Yorder_chg. It always returns true.
        /// </summary>
        public bool GetExcelStringMesOrder(out string str1, out string str2, out string str3, out string str4, out string str5)
        {
            str1 = tB_Name1.Text + " " + tB_Cell1.Text + " " + tB_ch1.Text;
            str2 = tB_Name2.Text + " " + tB_Cell2.Text + " " + tB_ch2.Text;
            str3 = tB_Name3.Text + " " + tB_Cell3.Text + " " + tB_ch3.Text;
            str4 = tB_Name4.Text + " " + tB_Cell4.Text + " " + tB_ch4.Text;
            str5 = tB_Name5.Text + " " + tB_Cell5.Text + " " + tB_ch5.Text;

            Yorder_chg = false;
            return true;
        }

        /// <summary>
        /// Returns whether bt_ExcelStop_Click has run since the last call, clearing the flag so
        /// each stop is reported once.
        /// </summary>
        public bool GetExcelMesStop()
        {
            bool Wtmp;
            Wtmp = Ymes_stop;
            Ymes_stop = false;
            return (Wtmp);
        }

        /// <summary>
        /// Saves the workbook, copies the saved file into the backup folder as the file name plus
        /// an underscore and a counter, and stamps the copy with the current time. Example:
        /// log.xlsx becomes log.xlsx_0, log.xlsx_1 and so on up to log.xlsx_143, after which the
        /// counter wraps and the oldest copy is overwritten. Any failure is swallowed and the
        /// counter does not advance. It runs on backgroundWorker8.
        /// </summary>
        public void BackUpExcelFile()
        {
            try
            {
                xlBook.Save();

                string fileName = Zf_name_backup + "\\" + Path.GetFileName(Wstr_file_name) + "_" + Wbackup_num;

                File.Copy(Wstr_file_name, fileName, true);
                File.SetLastWriteTime(fileName, DateTime.Now);

                Wbackup_num++;
                if (Wbackup_num >= 144)
                {
                    Wbackup_num = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Releases the session's COM objects from the sheet up to the application, quitting Excel
        /// before the final release, and nulls each field. Fields that are already null are
        /// skipped, so calling it again, or with no session, does nothing.
        /// </summary>
        public void CloseExcelFile()
        {
            if (xlSheet != null)
            {
                Marshal.ReleaseComObject(xlSheet);
                xlSheet = null;
            }
            if (xlSheets != null)
            {
                Marshal.ReleaseComObject(xlSheets);
                xlSheets = null;
            }
            if (xlBook != null)
            {
                Marshal.ReleaseComObject(xlBook);
                xlBook = null;
            }
            if (xlBooks != null)
            {
                Marshal.ReleaseComObject(xlBooks);
                xlBooks = null;
            }

            if (xlApp != null)
            {
                xlApp.Quit();
                Marshal.ReleaseComObject(xlApp);
                xlApp = null;
            }
        }

        /// <summary>
        /// Reads the cells from G4 (column 7, row 4) and B4 (column 2, row 4) into DO_STR and
        /// NAME_STR. The button is hidden and disabled in InitializeComponent.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            GetExcelCells(7, 4, 2, 4);
        }

        /// <summary>
        /// Ends the logging session. It asks for confirmation unless Ymes_mode is set, stops the
        /// backup timer, clears the open flag and saves the workbook, ignoring failures. It then
        /// restores the fills of all four channels if colouring is on, empties the order list and
        /// unlocks the controls. Excel and the workbook stay open, and Ymes_stop and Yorder_chg are
        /// raised for GetExcelMesStop and GetExcelStringMesOrder.
        /// </summary>
        private void bt_ExcelStop_Click(object sender, EventArgs e)
        {
            int i;

            if( !Ymes_mode )
            {
                DialogResult result = MessageBox.Show(
                "測定を中止しますか？",
                "測定中止確認",
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    return;
                }
            }

            timer1.Enabled = false;
            Wbackup_time_cnt = 0;
            ExcelFileOpenFlag = false;

            try
            {
                xlBook.Save();
            }
            catch
            {
            }

            for (i = 0; i < 4; i++)
            {
                if (YColor_on[Wselect_d1d2])
                {
                    CellColorClear(CellColorPoint[i].X, CellColorPoint[i].Y, i);
                }
            }


            for (i = 0; i < 5; i++)
            {
                Ych_check[i] = false;
                ZtB_CellNo[i].Text = "";
                ZtB_ChNo[i].Text = "";
                ZtB_Name[i].Text = "";
            }
            Yorder_chg = true;
            Ymes_stop = true;
            SettingAllOn();
        }

        /// <summary>
        /// Counts 6000 ms ticks and, once Wbackup_time ticks have passed, starts a backup on
        /// backgroundWorker8. It first waits, pumping messages, until every data worker and the
        /// backup worker is idle, so the save does not run while cells are being written.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Wbackup_time_cnt++;
            if (Wbackup_time_cnt >= Wbackup_time)
            {
                Wbackup_time_cnt = 0;

                while ((backgroundWorker4.IsBusy) || (backgroundWorker5.IsBusy) ||
                       (backgroundWorker6.IsBusy) || (backgroundWorker7.IsBusy) ||
                       (backgroundWorker8.IsBusy) || (backgroundWorker9.IsBusy))
                    Application.DoEvents();
                backgroundWorker8.RunWorkerAsync();
            }
        }

        private void rB_DirY_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rB_TempOn_CheckedChanged(object sender, EventArgs e)
        {
            tB_TempStartX.Enabled = rB_TempOn.Checked;
            tB_TempStartY.Enabled = rB_TempOn.Checked;
        }

        private void rB_ChOn_CheckedChanged(object sender, EventArgs e)
        {
            tB_ChStartX.Enabled = rB_ChOn.Checked;
            tB_ChStartY.Enabled = rB_ChOn.Checked;
        }

        private void rB_DateOn_CheckedChanged(object sender, EventArgs e)
        {
            tB_DatetimeStartX.Enabled = rB_DateOn.Checked;
            tB_DatetimeStartY.Enabled = rB_DateOn.Checked;
        }

        /// <summary>
        /// Steps the interval box by one for each scroll-bar click, ignoring the bar's position.
        /// The lower arrow raises an Increment event and lowers the number, while the upper arrow
        /// raises it. Zero is skipped in both directions and the value stays within -65535 to
        /// 65535. Example: from 1 the lower arrow gives -1, and from -1 the upper arrow gives 1.
        /// </summary>
        private void intervalUpDown_Scroll(object sender, ScrollEventArgs e)
        {
            int n;

            Int32.TryParse(tB_DataInterval.Text, out n);

            if ((e.Type == ScrollEventType.SmallIncrement) || (e.Type == ScrollEventType.LargeIncrement))
            {
                if (n > -65535)
                {
                    n--;
                }

                if (n == 0)
                {
                    n = -1;
                }
            }
            else if ((e.Type == ScrollEventType.SmallDecrement) || (e.Type == ScrollEventType.LargeDecrement))
            {
                if (n < 65535)
                {
                    n++;
                }
                if (n == 0)
                {
                    n = 1;
                }
            }
            tB_DataInterval.Text = n.ToString();
        }

        /// <summary>
        /// In row direction all items step together down the rows, so keeping every enabled item's
        /// start row equal to the data start row puts each record on one row. Disabled items keep
        /// their own rows.
        /// </summary>
        private void tB_DataStartY_TextChanged(object sender, EventArgs e)
        {
            if (rB_DirY.Checked)
            {
                if (rB_TempOn.Checked)
                {
                    tB_TempStartY.Text = tB_DataStartY.Text;
                }
                if (rB_ChOn.Checked)
                {
                    tB_ChStartY.Text = tB_DataStartY.Text;
                }
                if (rB_DateOn.Checked)
                {
                    tB_DatetimeStartY.Text = tB_DataStartY.Text;
                }
                if (rB_ClnOn.Checked)
                {
                    tB_ClnStartY.Text = tB_DataStartY.Text;
                }
                if (rB_NameOn.Checked)
                {
                    tB_NameStartY.Text = tB_DataStartY.Text;
                }
            }
        }

        /// <summary>
        /// The column-direction counterpart: changing the data start column copies it to each
        /// enabled item, so each record stays in one column.
        /// </summary>
        private void tB_DataStartX_TextChanged(object sender, EventArgs e)
        {
            if (!rB_DirY.Checked)
            {
                if (rB_TempOn.Checked)
                {
                    tB_TempStartX.Text = tB_DataStartX.Text;
                }
                if (rB_ChOn.Checked)
                {
                    tB_ChStartX.Text = tB_DataStartX.Text;
                }
                if (rB_DateOn.Checked)
                {
                    tB_DatetimeStartX.Text = tB_DataStartX.Text;
                }
                if (rB_ClnOn.Checked)
                {
                    tB_ClnStartX.Text = tB_DataStartX.Text;
                }
                if (rB_NameOn.Checked)
                {
                    tB_NameStartX.Text = tB_DataStartX.Text;
                }
            }
        }

        private void rB_ClnOn_CheckedChanged(object sender, EventArgs e)
        {
            tB_ClnStartX.Enabled = rB_ClnOn.Checked;
            tB_ClnStartY.Enabled = rB_ClnOn.Checked;
        }

        private void rB_NameOn_CheckedChanged(object sender, EventArgs e)
        {
            tB_NameStartX.Enabled = rB_NameOn.Checked;
            tB_NameStartY.Enabled = rB_NameOn.Checked;
        }

        /// <summary>
        /// Closing only hides the form. The close is cancelled, the visible layout is saved to the
        /// arrays, the DataSet and the file, and any Excel session keeps running.
        /// </summary>
        private void ExcelSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;

            if(Wselect_d1d2 >= 0 )
            {
                set_param_d1d2(Wselect_d1d2);
            }
            getSettingsFromForm();
            saveUserSettings();
            this.Hide();
        }

        /// <summary>
        /// Locks every setting control during a session, leaving only the stop button usable.
        /// </summary>
        private void SettingAllOff()
        {
            cB_D1D2.Enabled = false;
            rB_DirY.Enabled = false;
            rB_DirX.Enabled = false;
            tB_DataInterval.Enabled = false;
            intervalUpDown.Enabled = false;
            tB_DataStartX.Enabled = false;
            tB_DataStartY.Enabled = false;
            rB_TempOn.Enabled = false;
            rB_TempOff.Enabled = false;
            tB_TempStartX.Enabled = false;
            tB_TempStartY.Enabled = false;
            rB_ChOn.Enabled = false;
            rB_ChOff.Enabled = false;
            tB_ChStartX.Enabled = false;
            tB_ChStartY.Enabled = false;
            rB_DateOn.Enabled = false;
            rB_DateOff.Enabled = false;
            tB_DatetimeStartX.Enabled = false;
            tB_DatetimeStartY.Enabled = false;
            rB_ClnOn.Enabled = false;
            rB_ClnOff.Enabled = false;
            tB_ClnStartX.Enabled = false;
            tB_ClnStartY.Enabled = false;
            rB_ColorOn.Enabled = false;
            rB_ColorOff.Enabled = false;
            rB_NameOn.Enabled = false;
            rB_NameOff.Enabled = false;
            tB_NameStartX.Enabled = false;
            tB_NameStartY.Enabled = false;
            tB_FileName.Enabled = false;
            tB_SheetName.Enabled = false;
            bt_FileName.Enabled = false;
            bt_ExcelStart.Enabled = false;
            cB_Blank.Enabled = false;
            bt_ExcelStop.Enabled = true;
        }

        /// <summary>
        /// Unlocks the settings after a session. Start-cell boxes come back only for items whose On
        /// button is checked, and the stop button is disabled.
        /// </summary>
        private void SettingAllOn()
        {
            cB_D1D2.Enabled = true;
            rB_DirY.Enabled = true;
            rB_DirX.Enabled = true;
            tB_DataInterval.Enabled = true;
            intervalUpDown.Enabled = true;
            tB_DataStartX.Enabled = true;
            tB_DataStartY.Enabled = true;
            rB_TempOn.Enabled = true;
            rB_TempOff.Enabled = true;
            if (rB_TempOn.Checked)
            {
                tB_TempStartX.Enabled = true;
                tB_TempStartY.Enabled = true;
            }
            rB_ChOn.Enabled = true;
            rB_ChOff.Enabled = true;
            if (rB_ChOn.Checked)
            {
                tB_ChStartX.Enabled = true;
                tB_ChStartY.Enabled = true;
            }
            rB_DateOn.Enabled = true;
            rB_DateOff.Enabled = true;
            if (rB_DateOn.Checked)
            {
                tB_DatetimeStartX.Enabled = true;
                tB_DatetimeStartY.Enabled = true;
            }
            rB_ClnOn.Enabled = true;
            rB_ClnOff.Enabled = true;
            if (rB_ClnOn.Checked)
            {
                tB_ClnStartX.Enabled = true;
                tB_ClnStartY.Enabled = true;
            }
            rB_ColorOn.Enabled = true;
            rB_ColorOff.Enabled = true;
            rB_NameOn.Enabled = true;
            rB_NameOff.Enabled = true;
            if (rB_NameOn.Checked)
            {
                tB_NameStartX.Enabled = true;
                tB_NameStartY.Enabled = true;
            }
            tB_FileName.Enabled = true;
            tB_SheetName.Enabled = true;
            bt_FileName.Enabled = true;
            bt_ExcelStart.Enabled = true;
            cB_Blank.Enabled = true;
            bt_ExcelStop.Enabled = false;
        }

        /// <summary>
        /// Returns false when the data start cell equals the start cell of any enabled temperature,
        /// channel, date-time or Cln item in the current layout. Point equality compares both X and
        /// Y, so data at A1 with temperature at B1 passes, while both at A1 fails.
        /// </summary>
        private bool tB_DataCheck()
        {
            bool ret = true;

            if (Ytemp_on[Wselect_d1d2])
            {
                if (Zstart_posi_data[Wselect_d1d2] == Zstart_posi_temp[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            if (Ych_on[Wselect_d1d2])
            {
                if (Zstart_posi_data[Wselect_d1d2] == Zstart_posi_ch[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            if (Ydate_on[Wselect_d1d2])
            {
                if (Zstart_posi_data[Wselect_d1d2] == Zstart_posi_datetime[Wselect_d1d2])
                {
                    ret = false;
                }
            }

            if (YCln_on[Wselect_d1d2])
            {
                if (Zstart_posi_data[Wselect_d1d2] == Zstart_posi_Cln[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            return (ret);
        }

        /// <summary>
        /// The same test from the temperature start against enabled channel, date-time and Cln
        /// items. bt_ExcelStart_Click runs it only when temperature logging is on.
        /// </summary>
        private bool tB_TempCheck()
        {
            bool ret = true;

            if( Ych_on[Wselect_d1d2])
            {
                if (Zstart_posi_temp[Wselect_d1d2] == Zstart_posi_ch[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            if( Ydate_on[Wselect_d1d2])
            {
                if (Zstart_posi_temp[Wselect_d1d2] == Zstart_posi_datetime[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            if( YCln_on[Wselect_d1d2])
            {
                if (Zstart_posi_temp[Wselect_d1d2] == Zstart_posi_Cln[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            return (ret);
        }

        /// <summary>
        /// Channel start against enabled date-time and Cln items, run only when channel logging is
        /// on.
        /// </summary>
        private bool tB_ChCheck()
        {
            bool ret = true;

            if (Ydate_on[Wselect_d1d2])
            {
                if (Zstart_posi_ch[Wselect_d1d2] == Zstart_posi_datetime[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            if (YCln_on[Wselect_d1d2])
            {
                if (Zstart_posi_ch[Wselect_d1d2] == Zstart_posi_Cln[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            return (ret);
        }

        /// <summary>
        /// Date-time start against the Cln start when Cln logging is on. Together the four checks
        /// test each pair of these five items once.
        /// </summary>
        private bool tB_DatetimeCheck()
        {
            bool ret = true;

            if (YCln_on[Wselect_d1d2])
            {
                if (Zstart_posi_datetime[Wselect_d1d2] == Zstart_posi_Cln[Wselect_d1d2])
                {
                    ret = false;
                }
            }
            return (ret);
        }

        /// <summary>
        /// Keeps the interval a nonzero integer within -65535 to 65535 as it is typed: 0 becomes 1,
        /// 70000 becomes 65535, and text that is not an integer, including an empty box, becomes 1.
        /// Writing the corrected text raises this handler again, which then finds nothing to
        /// change.
        /// </summary>
        private void tB_DataInterval_TextChanged(object sender, EventArgs e)
        {
            int n;

            if (Int32.TryParse(tB_DataInterval.Text, out n))
            {
                if (n == 0)
                {
                    n = 1;
                }
                if (n < -65535)
                {
                    n = -65535;
                }
                else if (n > 65535)
                {
                    n = 65535;
                }
                tB_DataInterval.Text = n.ToString();
            }
            else
            {
                tB_DataInterval.Text = "1";
            }
        }

        /// <summary>
        /// Creates the COM object for the given class id on a worker thread, casts it to the
        /// interop Application type and stores it in xlApp. bt_ExcelStart_Click waits for this
        /// worker before using xlApp.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
           
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the workbook at the full path of Wstr_file_name through xlBooks, passing false for
        /// the Notify argument and defaults for all the others, and stores it in xlBook.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // ブックを開く
            xlBook = xlBooks.Open(System.IO.Path.GetFullPath(Wstr_file_name), Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        private void backgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Selects the session sheet and makes the Excel window visible, off the UI thread.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            xlSheet.Select(Type.Missing);

            xlApp.Visible = true;
        }

        private void backgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Writes the check box straight into the current layout's slot, which is why
        /// set_param_d1d2 does not read it. Because cB_D1D2_SelectedIndexChanged updates
        /// Wselect_d1d2 before displaying a layout, the write triggered by that display lands in
        /// the layout being shown.
        /// </summary>
        private void cB_Blank_CheckedChanged(object sender, EventArgs e)
        {
            if (cB_Blank.Checked)
            {
                Blank_in[Wselect_d1d2] = true;
            }
            else
            {
                Blank_in[Wselect_d1d2] = false;
            }
        }

        /// <summary>
        /// Writes slot 0 on a worker thread in a fixed order: value, date-time, channel,
        /// temperature, Cln. Every helper except the value writer checks its On flag for the layout
        /// in excel_D1D2, and each write refuses a cell that already shows text.
        /// </summary>
        public void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            SetDODataExcel(excel_DO[0], excel_do_posi[0], excel_D1D2[0], excel_ch[0]);
            SetDateTimeExcel(excel_dt_posi[0], excel_D1D2[0]);
            SetChDataExcel(excel_ch[0], excel_ch_posi[0], excel_D1D2[0]);
            SetTempDataExcel(excel_Temp[0], excel_tmp_posi[0], excel_D1D2[0]);
            SetClnExcel(excel_Cln[0], excel_cln_posi[0], excel_D1D2[0]);
        }

        private void backgroundWorker4_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs after the writes finish. If any write was refused or failed, it shows the cell
        /// error dialog centred on the screen.
        /// </summary>
        private void backgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Form1.exceldia.CellErr_Flag)
            {
                Form1.exceldia.StartPosition = FormStartPosition.CenterScreen;
                Form1.exceldia.Show();
                Form1.exceldia.Activate();
            }
        }

        /// <summary>
        /// Slot 1 counterpart of backgroundWorker4_DoWork, started by SetAllExcelData2.
        /// </summary>
        private void backgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            SetDODataExcel(excel_DO[1], excel_do_posi[1], excel_D1D2[1], excel_ch[1]);
            SetDateTimeExcel(excel_dt_posi[1], excel_D1D2[1]);
            SetChDataExcel(excel_ch[1], excel_ch_posi[1], excel_D1D2[1]);
            SetTempDataExcel(excel_Temp[1], excel_tmp_posi[1], excel_D1D2[1]);
            SetClnExcel(excel_Cln[1], excel_cln_posi[1], excel_D1D2[1]);
        }

        private void backgroundWorker5_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Same error report as backgroundWorker4_RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Form1.exceldia.CellErr_Flag)
            {
                Form1.exceldia.StartPosition = FormStartPosition.CenterScreen;
                Form1.exceldia.Show();
                Form1.exceldia.Activate();
            }
        }

        /// <summary>
        /// Slot 2 counterpart of backgroundWorker4_DoWork, started by SetAllExcelData3.
        /// </summary>
        private void backgroundWorker6_DoWork(object sender, DoWorkEventArgs e)
        {
            SetDODataExcel(excel_DO[2], excel_do_posi[2], excel_D1D2[2], excel_ch[2]);
            SetDateTimeExcel(excel_dt_posi[2], excel_D1D2[2]);
            SetChDataExcel(excel_ch[2], excel_ch_posi[2], excel_D1D2[2]);
            SetTempDataExcel(excel_Temp[2], excel_tmp_posi[2], excel_D1D2[2]);
            SetClnExcel(excel_Cln[2], excel_cln_posi[2], excel_D1D2[2]);
        }

        private void backgroundWorker6_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker6_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Form1.exceldia.CellErr_Flag)
            {
                Form1.exceldia.StartPosition = FormStartPosition.CenterScreen;
                Form1.exceldia.Show();
                Form1.exceldia.Activate();
            }
        }

        /// <summary>
        /// Slot 3 counterpart of backgroundWorker4_DoWork, started by SetAllExcelData4.
        /// </summary>
        private void backgroundWorker7_DoWork(object sender, DoWorkEventArgs e)
        {
            SetDODataExcel(excel_DO[3], excel_do_posi[3], excel_D1D2[3], excel_ch[3]);
            SetDateTimeExcel(excel_dt_posi[3], excel_D1D2[3]);
            SetChDataExcel(excel_ch[3], excel_ch_posi[3], excel_D1D2[3]);
            SetTempDataExcel(excel_Temp[3], excel_tmp_posi[3], excel_D1D2[3]);
            SetClnExcel(excel_Cln[3], excel_cln_posi[3], excel_D1D2[3]);
        }

        private void backgroundWorker7_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker7_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Form1.exceldia.CellErr_Flag)
            {
                Form1.exceldia.StartPosition = FormStartPosition.CenterScreen;
                Form1.exceldia.Show();
                Form1.exceldia.Activate();
            }
        }

        /// <summary>
        /// Runs the save and copy of BackUpExcelFile off the UI thread. timer1_Tick and the
        /// SetAllExcelData methods wait on this worker.
        /// </summary>
        private void backgroundWorker8_DoWork(object sender, DoWorkEventArgs e)
        {
            BackUpExcelFile();
        }

        private void backgroundWorker8_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker8_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void backgroundWorker9_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorker9_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorker9_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Clears DO_STR and NAME_STR, then reads up to 1000 cells of the data line from column dx,
        /// row dy, and of the name line from column nx, row ny, in one COM call each through Resize
        /// and Value. The line runs across columns when Ydir is true and down rows otherwise, in
        /// the direction given by the sign of Winterval. Failures are swallowed and leave the
        /// remaining entries empty. Example: data start A3, stepping down rows by a positive step,
        /// reads A3 to A1002, with DO_STR[5] from A8.
        /// </summary>
        private void GetExcelCells(int dx, int dy, int nx, int ny)
        {
            Microsoft.Office.Interop.Excel.Range tCell = null;
            Microsoft.Office.Interop.Excel.Range Cells = null;
            int j, k;
            int rj;

            for (int i = 0; i < 1000; i = i + 1)
            {
                DO_STR[i] = "";
                NAME_STR[i] = "";
            }

            try
            {
                Cells = xlSheet.Cells;
                // A positive step reads 1000 cells forward from the start. Value of a multi-cell
                // range is a 1-based two-dimensional array, hence the i + 1 indexes.
                if (Winterval[Wselect_d1d2] >= 0)
                {

                    tCell = (Microsoft.Office.Interop.Excel.Range)Cells[dy, dx];
                    
                    if (Ydir[Wselect_d1d2])
                    {
                        tCell = tCell.Resize[1, 1000];
                    }
                    else
                    {
                        tCell = tCell.Resize[1000, 1];
                    }

                    Object[,] dataValues = tCell.Value as object[,];

                    for (int i = 0; i < 1000; i++)
                    {
                        if (Ydir[Wselect_d1d2])
                        {
                            if (dataValues[1, i + 1] == null)
                            {
                                DO_STR[i] = "";
                            }
                            else
                            {
                                DO_STR[i] = dataValues[1, i + 1].ToString();
                            }
                        }
                        else
                        {
                            if (dataValues[i + 1, 1] == null)
                            {
                                DO_STR[i] = "";
                            }
                            else
                            {
                                DO_STR[i] = dataValues[i + 1, 1].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // For a negative interval the read goes backward from the start toward row or
                    // column 1. With dy = 5, rows 1..5 are read, DO_STR[0] is row 5 and DO_STR[4]
                    // is row 1. At most 1000 cells ending at the start are read, and the range is
                    // indexed from its own first cell.
                    if (Ydir[Wselect_d1d2])
                    {
                        // When the start column is beyond 1000, only the 1000 columns ending at it
                        // are read. Example: dx = 1500 gives k = 501 and j = 1000, so columns 501
                        // to 1500 are read and DO_STR[0] comes from column 1500.
                        if (dx > 1000)
                        {
                            j = 1000;
                            k = dx - 999;
                        }
                        else
                        {
                            j = dx;
                            k = 1;
                        }

                        tCell = (Microsoft.Office.Interop.Excel.Range)Cells[dy, k];
                        tCell = tCell.Resize[1, j];
                    }
                    else
                    {
                        if (dy > 1000)
                        {
                            j = 1000;
                            k = dy - 999;
                        }
                        else
                        {
                            j = dy;
                            k = 1;
                        }

                        tCell = (Microsoft.Office.Interop.Excel.Range)Cells[k, dx];
                        tCell = tCell.Resize[j, 1];
                    }
                    Object[,] dataValues = tCell.Value as object[,];

                    if (Ydir[Wselect_d1d2])
                    {
                        for (int i = 0; i < 1000; i++)
                        {
                            if ((dx - i) < 1)
                            {
                                break;
                            }
                            if (dataValues[1, j - i] == null)
                            {
                                DO_STR[i] = "";
                            }
                            else
                            {
                                DO_STR[i] = dataValues[1, j - i].ToString();
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 1000; i++)
                        {
                            if ((dy - i) < 1)
                            {
                                break;
                            }

                            if (dataValues[j - i, 1] == null)
                            {
                                DO_STR[i] = "";
                            }
                            else
                            {
                                DO_STR[i] = dataValues[j - i, 1].ToString();
                            }
                        }
                    }
                }

                // The name line is read the same way from its own start. Its offsets match DO_STR
                // because both lines step together.
                if (Winterval[Wselect_d1d2] >= 0)
                {

                    tCell = (Microsoft.Office.Interop.Excel.Range)Cells[ny, nx];

                    if (Ydir[Wselect_d1d2])
                    {
                        tCell = tCell.Resize[1, 1000];
                    }
                    else
                    {
                        tCell = tCell.Resize[1000, 1];
                    }

                    Object[,] nameValues = tCell.Value as object[,];

                    for (int i = 0; i < 1000; i++)
                    {
                        if (Ydir[Wselect_d1d2])
                        {
                            if (nameValues[1, i + 1] == null)
                            {
                                NAME_STR[i] = "";
                            }
                            else
                            {
                                NAME_STR[i] = nameValues[1, i + 1].ToString();
                            }
                        }
                        else
                        {
                            if (nameValues[i + 1, 1] == null)
                            {
                                NAME_STR[i] = "";
                            }
                            else
                            {
                                NAME_STR[i] = nameValues[i + 1, 1].ToString();
                            }

                        }
                    }
                }
                else
                {
                    // Backward read of the name line, mirroring the data case above, with rj as
                    // the first column read.
                    if (Ydir[Wselect_d1d2])
                    {
                        if (nx > 1000)
                        {
                            j = 1000;
                            rj = nx - 999;
                        }
                        else
                        {
                            j = nx;
                            rj = 1;
                        }

                        tCell = (Microsoft.Office.Interop.Excel.Range)Cells[ny, rj];
                        tCell = tCell.Resize[1, j];
                    }
                    else
                    {
                        if (ny > 1000)
                        {
                            j = 1000;
                            k = ny - 999;
                        }
                        else
                        {
                            j = ny;
                            k = 1;
                        }
                        tCell = (Microsoft.Office.Interop.Excel.Range)Cells[k, nx];
                        tCell = tCell.Resize[j, 1];
                    }

                    Object[,] nameValues = tCell.Value as object[,];

                    if (Ydir[Wselect_d1d2])
                    {
                        for (int i = 0; i < 1000; i++)
                        {
                            if ((nx - i) < 1)
                            {
                                break;
                            }
                            if (nameValues[1, j - i] == null)
                            {
                                NAME_STR[i] = "";
                            }
                            else
                            {
                                NAME_STR[i] = nameValues[1, j - i].ToString();
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 1000; i++)
                        {
                            if ((ny - i) < 1)
                            {
                                break;
                            }

                            if (nameValues[j - i, 1] == null)
                            {
                                NAME_STR[i] = "";
                            }
                            else
                            {

                                NAME_STR[i] = nameValues[j - i, 1].ToString();
                            }
                        }
                    }
                }
            }

            catch
            {
            }
            Marshal.ReleaseComObject(tCell);
            Marshal.ReleaseComObject(Cells);
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, and then the form. The Excel session
        /// is not closed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the form. Points the code relies on: timer1 ticks every 6000 ms, the
        /// start-column boxes force upper case, tB_DataInterval starts at 1, and cB_D1D2 lists D1
        /// and D2 for layouts 0 and 1. The stop button starts disabled, button1, button2 and
        /// button7 are hidden, and every BackgroundWorker is wired to its handlers. The Leave
        /// handlers of the start boxes are added in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelSettingForm));
            this.tB_FileName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cB_D1D2 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tB_DataInterval = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rB_DirX = new System.Windows.Forms.RadioButton();
            this.rB_DirY = new System.Windows.Forms.RadioButton();
            this.bt_FileName = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tB_TempStartX = new System.Windows.Forms.TextBox();
            this.tB_TempStartY = new System.Windows.Forms.TextBox();
            this.rB_TempOff = new System.Windows.Forms.RadioButton();
            this.rB_TempOn = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.intervalUpDown = new System.Windows.Forms.VScrollBar();
            this.label7 = new System.Windows.Forms.Label();
            this.tB_SheetName = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tB_ChStartX = new System.Windows.Forms.TextBox();
            this.tB_ChStartY = new System.Windows.Forms.TextBox();
            this.rB_ChOff = new System.Windows.Forms.RadioButton();
            this.rB_ChOn = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tB_DatetimeStartX = new System.Windows.Forms.TextBox();
            this.tB_DatetimeStartY = new System.Windows.Forms.TextBox();
            this.rB_DateOff = new System.Windows.Forms.RadioButton();
            this.rB_DateOn = new System.Windows.Forms.RadioButton();
            this.bt_ExcelStop = new System.Windows.Forms.Button();
            this.bt_ExcelStart = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tB_DataStartX = new System.Windows.Forms.TextBox();
            this.tB_DataStartY = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();

            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tB_ClnStartX = new System.Windows.Forms.TextBox();
            this.tB_ClnStartY = new System.Windows.Forms.TextBox();
            this.rB_ClnOff = new System.Windows.Forms.RadioButton();
            this.rB_ClnOn = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rB_NameOff = new System.Windows.Forms.RadioButton();
            this.rB_NameOn = new System.Windows.Forms.RadioButton();
            this.label20 = new System.Windows.Forms.Label();
            this.tB_NameStartX = new System.Windows.Forms.TextBox();
            this.tB_NameStartY = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tB_Cell1 = new System.Windows.Forms.TextBox();
            this.tB_Cell2 = new System.Windows.Forms.TextBox();
            this.tB_Cell3 = new System.Windows.Forms.TextBox();
            this.tB_Cell4 = new System.Windows.Forms.TextBox();
            this.tB_ch1 = new System.Windows.Forms.TextBox();
            this.tB_ch2 = new System.Windows.Forms.TextBox();
            this.tB_ch3 = new System.Windows.Forms.TextBox();
            this.tB_ch4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tB_Name1 = new System.Windows.Forms.TextBox();
            this.tB_Name2 = new System.Windows.Forms.TextBox();
            this.tB_Name3 = new System.Windows.Forms.TextBox();
            this.tB_Name4 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tB_Name5 = new System.Windows.Forms.TextBox();
            this.tB_ch5 = new System.Windows.Forms.TextBox();
            this.tB_Cell5 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rB_ColorOff = new System.Windows.Forms.RadioButton();
            this.rB_ColorOn = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cB_Blank = new System.Windows.Forms.CheckBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker5 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker6 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker7 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker8 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker9 = new System.ComponentModel.BackgroundWorker();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tB_FileName
            // 
            this.tB_FileName.BackColor = System.Drawing.Color.White;
            this.tB_FileName.ForeColor = System.Drawing.Color.Black;
            this.tB_FileName.Location = new System.Drawing.Point(115, 367);
            this.tB_FileName.Name = "tB_FileName";
            this.tB_FileName.Size = new System.Drawing.Size(249, 19);
            this.tB_FileName.TabIndex = 100;
            this.tB_FileName.Text = "C:\\work.xls";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 370);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "出力ファイル選択";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(487, 389);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 25);
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.button1_Paint);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(487, 420);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 25);
            this.button2.TabIndex = 1;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Paint += new System.Windows.Forms.PaintEventHandler(this.button2_Paint);
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.button2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // cB_D1D2
            // 
            this.cB_D1D2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_D1D2.FormattingEnabled = true;
            this.cB_D1D2.Items.AddRange(new object[] {
            "D1",
            "D2"});
            this.cB_D1D2.Location = new System.Drawing.Point(96, 16);
            this.cB_D1D2.Name = "cB_D1D2";
            this.cB_D1D2.Size = new System.Drawing.Size(64, 20);
            this.cB_D1D2.TabIndex = 0;
            this.cB_D1D2.SelectedIndexChanged += new System.EventHandler(this.cB_D1D2_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(105, 23);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(33, 12);
            this.label46.TabIndex = 77;
            this.label46.Text = "[セル]";
            // 
            // tB_DataInterval
            // 
            this.tB_DataInterval.BackColor = System.Drawing.Color.White;
            this.tB_DataInterval.ForeColor = System.Drawing.Color.Black;
            this.tB_DataInterval.Location = new System.Drawing.Point(30, 20);
            this.tB_DataInterval.Name = "tB_DataInterval";
            this.tB_DataInterval.Size = new System.Drawing.Size(54, 19);
            this.tB_DataInterval.TabIndex = 0;
            this.tB_DataInterval.Text = "1";
            this.tB_DataInterval.TextChanged += new System.EventHandler(this.tB_DataInterval_TextChanged);
            this.tB_DataInterval.Leave += new System.EventHandler(this.tB_DataInterval_Leave);
            this.tB_DataInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_DataInterval_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rB_DirX);
            this.groupBox3.Controls.Add(this.rB_DirY);
            this.groupBox3.Location = new System.Drawing.Point(12, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(159, 45);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "次データ移動先選択";
            // 
            // rB_DirX
            // 
            this.rB_DirX.AutoSize = true;
            this.rB_DirX.Location = new System.Drawing.Point(86, 18);
            this.rB_DirX.Name = "rB_DirX";
            this.rB_DirX.Size = new System.Drawing.Size(47, 16);
            this.rB_DirX.TabIndex = 1;
            this.rB_DirX.TabStop = true;
            this.rB_DirX.Text = "→横";
            this.rB_DirX.UseVisualStyleBackColor = true;
            // 
            // rB_DirY
            // 
            this.rB_DirY.AutoSize = true;
            this.rB_DirY.Location = new System.Drawing.Point(24, 18);
            this.rB_DirY.Name = "rB_DirY";
            this.rB_DirY.Size = new System.Drawing.Size(47, 16);
            this.rB_DirY.TabIndex = 0;
            this.rB_DirY.TabStop = true;
            this.rB_DirY.Text = "↓縦";
            this.rB_DirY.UseVisualStyleBackColor = true;
            this.rB_DirY.CheckedChanged += new System.EventHandler(this.rB_DirY_CheckedChanged);
            // 
            // bt_FileName
            // 
            this.bt_FileName.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_FileName.Location = new System.Drawing.Point(370, 366);
            this.bt_FileName.Name = "bt_FileName";
            this.bt_FileName.Size = new System.Drawing.Size(54, 20);
            this.bt_FileName.TabIndex = 101;
            this.bt_FileName.Text = "参照";
            this.bt_FileName.UseVisualStyleBackColor = true;
            this.bt_FileName.Click += new System.EventHandler(this.bt_FileName_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tB_TempStartX);
            this.groupBox2.Controls.Add(this.tB_TempStartY);
            this.groupBox2.Controls.Add(this.rB_TempOff);
            this.groupBox2.Controls.Add(this.rB_TempOn);
            this.groupBox2.Location = new System.Drawing.Point(12, 194);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 40);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(66, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 105;
            this.label8.Text = "水温記録";
            // 
            // tB_TempStartX
            // 
            this.tB_TempStartX.BackColor = System.Drawing.Color.White;
            this.tB_TempStartX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_TempStartX.ForeColor = System.Drawing.Color.Black;
            this.tB_TempStartX.Location = new System.Drawing.Point(204, 13);
            this.tB_TempStartX.Name = "tB_TempStartX";
            this.tB_TempStartX.Size = new System.Drawing.Size(47, 19);
            this.tB_TempStartX.TabIndex = 2;
            this.tB_TempStartX.Text = "A";
            // 
            // tB_TempStartY
            // 
            this.tB_TempStartY.BackColor = System.Drawing.Color.White;
            this.tB_TempStartY.ForeColor = System.Drawing.Color.Black;
            this.tB_TempStartY.Location = new System.Drawing.Point(261, 13);
            this.tB_TempStartY.Name = "tB_TempStartY";
            this.tB_TempStartY.Size = new System.Drawing.Size(49, 19);
            this.tB_TempStartY.TabIndex = 3;
            this.tB_TempStartY.Text = "1";
            // 
            // rB_TempOff
            // 
            this.rB_TempOff.AutoSize = true;
            this.rB_TempOff.Location = new System.Drawing.Point(164, 14);
            this.rB_TempOff.Name = "rB_TempOff";
            this.rB_TempOff.Size = new System.Drawing.Size(35, 16);
            this.rB_TempOff.TabIndex = 1;
            this.rB_TempOff.TabStop = true;
            this.rB_TempOff.Text = "無";
            this.rB_TempOff.UseVisualStyleBackColor = true;
            // 
            // rB_TempOn
            // 
            this.rB_TempOn.AutoSize = true;
            this.rB_TempOn.Location = new System.Drawing.Point(124, 14);
            this.rB_TempOn.Name = "rB_TempOn";
            this.rB_TempOn.Size = new System.Drawing.Size(35, 16);
            this.rB_TempOn.TabIndex = 0;
            this.rB_TempOn.TabStop = true;
            this.rB_TempOn.Text = "有";
            this.rB_TempOn.UseVisualStyleBackColor = true;
            this.rB_TempOn.CheckedChanged += new System.EventHandler(this.rB_TempOn_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.intervalUpDown);
            this.groupBox5.Controls.Add(this.tB_DataInterval);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Location = new System.Drawing.Point(179, 49);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(158, 45);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "次データ移動先間隔";
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.LargeChange = 1;
            this.intervalUpDown.Location = new System.Drawing.Point(87, 15);
            this.intervalUpDown.Maximum = 2;
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(15, 26);
            this.intervalUpDown.TabIndex = 78;
            this.intervalUpDown.Scroll += new System.Windows.Forms.ScrollEventHandler(this.intervalUpDown_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 395);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 12);
            this.label7.TabIndex = 112;
            this.label7.Text = "シート名";
            // 
            // tB_SheetName
            // 
            this.tB_SheetName.BackColor = System.Drawing.Color.White;
            this.tB_SheetName.ForeColor = System.Drawing.Color.Black;
            this.tB_SheetName.Location = new System.Drawing.Point(115, 392);
            this.tB_SheetName.Name = "tB_SheetName";
            this.tB_SheetName.Size = new System.Drawing.Size(87, 19);
            this.tB_SheetName.TabIndex = 102;
            this.tB_SheetName.Text = "Sheet1";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.tB_ChStartX);
            this.groupBox9.Controls.Add(this.tB_ChStartY);
            this.groupBox9.Controls.Add(this.rB_ChOff);
            this.groupBox9.Controls.Add(this.rB_ChOn);
            this.groupBox9.Location = new System.Drawing.Point(12, 234);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(325, 40);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(41, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 12);
            this.label9.TabIndex = 105;
            this.label9.Text = "プローブch記録";
            // 
            // tB_ChStartX
            // 
            this.tB_ChStartX.BackColor = System.Drawing.Color.White;
            this.tB_ChStartX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_ChStartX.ForeColor = System.Drawing.Color.Black;
            this.tB_ChStartX.Location = new System.Drawing.Point(204, 13);
            this.tB_ChStartX.Name = "tB_ChStartX";
            this.tB_ChStartX.Size = new System.Drawing.Size(47, 19);
            this.tB_ChStartX.TabIndex = 2;
            this.tB_ChStartX.Text = "A";
            // 
            // tB_ChStartY
            // 
            this.tB_ChStartY.BackColor = System.Drawing.Color.White;
            this.tB_ChStartY.ForeColor = System.Drawing.Color.Black;
            this.tB_ChStartY.Location = new System.Drawing.Point(261, 13);
            this.tB_ChStartY.Name = "tB_ChStartY";
            this.tB_ChStartY.Size = new System.Drawing.Size(49, 19);
            this.tB_ChStartY.TabIndex = 3;
            this.tB_ChStartY.Text = "1";
            // 
            // rB_ChOff
            // 
            this.rB_ChOff.AutoSize = true;
            this.rB_ChOff.Location = new System.Drawing.Point(164, 14);
            this.rB_ChOff.Name = "rB_ChOff";
            this.rB_ChOff.Size = new System.Drawing.Size(35, 16);
            this.rB_ChOff.TabIndex = 1;
            this.rB_ChOff.TabStop = true;
            this.rB_ChOff.Text = "無";
            this.rB_ChOff.UseVisualStyleBackColor = true;
            // 
            // rB_ChOn
            // 
            this.rB_ChOn.AutoSize = true;
            this.rB_ChOn.Location = new System.Drawing.Point(124, 14);
            this.rB_ChOn.Name = "rB_ChOn";
            this.rB_ChOn.Size = new System.Drawing.Size(35, 16);
            this.rB_ChOn.TabIndex = 0;
            this.rB_ChOn.TabStop = true;
            this.rB_ChOn.Text = "有";
            this.rB_ChOn.UseVisualStyleBackColor = true;
            this.rB_ChOn.CheckedChanged += new System.EventHandler(this.rB_ChOn_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.tB_DatetimeStartX);
            this.groupBox10.Controls.Add(this.tB_DatetimeStartY);
            this.groupBox10.Controls.Add(this.rB_DateOff);
            this.groupBox10.Controls.Add(this.rB_DateOn);
            this.groupBox10.Location = new System.Drawing.Point(12, 274);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(325, 40);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(66, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 105;
            this.label10.Text = "日時記録";
            // 
            // tB_DatetimeStartX
            // 
            this.tB_DatetimeStartX.BackColor = System.Drawing.Color.White;
            this.tB_DatetimeStartX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_DatetimeStartX.ForeColor = System.Drawing.Color.Black;
            this.tB_DatetimeStartX.Location = new System.Drawing.Point(204, 13);
            this.tB_DatetimeStartX.Name = "tB_DatetimeStartX";
            this.tB_DatetimeStartX.Size = new System.Drawing.Size(47, 19);
            this.tB_DatetimeStartX.TabIndex = 2;
            this.tB_DatetimeStartX.Text = "A";
            // 
            // tB_DatetimeStartY
            // 
            this.tB_DatetimeStartY.BackColor = System.Drawing.Color.White;
            this.tB_DatetimeStartY.ForeColor = System.Drawing.Color.Black;
            this.tB_DatetimeStartY.Location = new System.Drawing.Point(261, 13);
            this.tB_DatetimeStartY.Name = "tB_DatetimeStartY";
            this.tB_DatetimeStartY.Size = new System.Drawing.Size(49, 19);
            this.tB_DatetimeStartY.TabIndex = 3;
            this.tB_DatetimeStartY.Text = "1";
            // 
            // rB_DateOff
            // 
            this.rB_DateOff.AutoSize = true;
            this.rB_DateOff.Location = new System.Drawing.Point(164, 14);
            this.rB_DateOff.Name = "rB_DateOff";
            this.rB_DateOff.Size = new System.Drawing.Size(35, 16);
            this.rB_DateOff.TabIndex = 1;
            this.rB_DateOff.TabStop = true;
            this.rB_DateOff.Text = "無";
            this.rB_DateOff.UseVisualStyleBackColor = true;
            // 
            // rB_DateOn
            // 
            this.rB_DateOn.AutoSize = true;
            this.rB_DateOn.Location = new System.Drawing.Point(124, 14);
            this.rB_DateOn.Name = "rB_DateOn";
            this.rB_DateOn.Size = new System.Drawing.Size(35, 16);
            this.rB_DateOn.TabIndex = 0;
            this.rB_DateOn.TabStop = true;
            this.rB_DateOn.Text = "有";
            this.rB_DateOn.UseVisualStyleBackColor = true;
            this.rB_DateOn.CheckedChanged += new System.EventHandler(this.rB_DateOn_CheckedChanged);
            // 
            // bt_ExcelStop
            // 
            this.bt_ExcelStop.Enabled = false;
            this.bt_ExcelStop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_ExcelStop.Location = new System.Drawing.Point(195, 425);
            this.bt_ExcelStop.Name = "bt_ExcelStop";
            this.bt_ExcelStop.Size = new System.Drawing.Size(107, 20);
            this.bt_ExcelStop.TabIndex = 201;
            this.bt_ExcelStop.Text = "Excel停止";
            this.bt_ExcelStop.UseVisualStyleBackColor = true;
            this.bt_ExcelStop.Click += new System.EventHandler(this.bt_ExcelStop_Click);
            // 
            // bt_ExcelStart
            // 
            this.bt_ExcelStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_ExcelStart.Location = new System.Drawing.Point(82, 425);
            this.bt_ExcelStart.Name = "bt_ExcelStart";
            this.bt_ExcelStart.Size = new System.Drawing.Size(107, 20);
            this.bt_ExcelStart.TabIndex = 200;
            this.bt_ExcelStart.Text = "Excel起動";
            this.bt_ExcelStart.UseVisualStyleBackColor = true;
            this.bt_ExcelStart.Click += new System.EventHandler(this.bt_ExcelStart_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.tB_DataStartX);
            this.groupBox11.Controls.Add(this.tB_DataStartY);
            this.groupBox11.Location = new System.Drawing.Point(12, 154);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(325, 40);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(136, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 12);
            this.label11.TabIndex = 105;
            this.label11.Text = "DO値";
            // 
            // tB_DataStartX
            // 
            this.tB_DataStartX.BackColor = System.Drawing.Color.White;
            this.tB_DataStartX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_DataStartX.ForeColor = System.Drawing.Color.Black;
            this.tB_DataStartX.Location = new System.Drawing.Point(204, 13);
            this.tB_DataStartX.Name = "tB_DataStartX";
            this.tB_DataStartX.Size = new System.Drawing.Size(47, 19);
            this.tB_DataStartX.TabIndex = 0;
            this.tB_DataStartX.Text = "A";
            this.tB_DataStartX.TextChanged += new System.EventHandler(this.tB_DataStartX_TextChanged);
            // 
            // tB_DataStartY
            // 
            this.tB_DataStartY.BackColor = System.Drawing.Color.White;
            this.tB_DataStartY.ForeColor = System.Drawing.Color.Black;
            this.tB_DataStartY.Location = new System.Drawing.Point(261, 13);
            this.tB_DataStartY.Name = "tB_DataStartY";
            this.tB_DataStartY.Size = new System.Drawing.Size(49, 19);
            this.tB_DataStartY.TabIndex = 1;
            this.tB_DataStartY.Text = "1";
            this.tB_DataStartY.TextChanged += new System.EventHandler(this.tB_DataStartY_TextChanged);
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button7.Location = new System.Drawing.Point(553, 12);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(54, 20);
            this.button7.TabIndex = 130;
            this.button7.TabStop = false;
            this.button7.Text = "debug";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 6000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(19, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 15);
            this.label13.TabIndex = 134;
            this.label13.Text = "データ選択";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tB_ClnStartX);
            this.groupBox1.Controls.Add(this.tB_ClnStartY);
            this.groupBox1.Controls.Add(this.rB_ClnOff);
            this.groupBox1.Controls.Add(this.rB_ClnOn);
            this.groupBox1.Location = new System.Drawing.Point(12, 314);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 40);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(4, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 12);
            this.label14.TabIndex = 105;
            this.label14.Text = "塩化物イオン補正記録";
            // 
            // tB_ClnStartX
            // 
            this.tB_ClnStartX.BackColor = System.Drawing.Color.White;
            this.tB_ClnStartX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_ClnStartX.ForeColor = System.Drawing.Color.Black;
            this.tB_ClnStartX.Location = new System.Drawing.Point(204, 13);
            this.tB_ClnStartX.Name = "tB_ClnStartX";
            this.tB_ClnStartX.Size = new System.Drawing.Size(47, 19);
            this.tB_ClnStartX.TabIndex = 2;
            this.tB_ClnStartX.Text = "A";
            // 
            // tB_ClnStartY
            // 
            this.tB_ClnStartY.BackColor = System.Drawing.Color.White;
            this.tB_ClnStartY.ForeColor = System.Drawing.Color.Black;
            this.tB_ClnStartY.Location = new System.Drawing.Point(261, 13);
            this.tB_ClnStartY.Name = "tB_ClnStartY";
            this.tB_ClnStartY.Size = new System.Drawing.Size(49, 19);
            this.tB_ClnStartY.TabIndex = 3;
            this.tB_ClnStartY.Text = "1";
            // 
            // rB_ClnOff
            // 
            this.rB_ClnOff.AutoSize = true;
            this.rB_ClnOff.Location = new System.Drawing.Point(164, 14);
            this.rB_ClnOff.Name = "rB_ClnOff";
            this.rB_ClnOff.Size = new System.Drawing.Size(35, 16);
            this.rB_ClnOff.TabIndex = 1;
            this.rB_ClnOff.TabStop = true;
            this.rB_ClnOff.Text = "無";
            this.rB_ClnOff.UseVisualStyleBackColor = true;
            // 
            // rB_ClnOn
            // 
            this.rB_ClnOn.AutoSize = true;
            this.rB_ClnOn.Location = new System.Drawing.Point(124, 14);
            this.rB_ClnOn.Name = "rB_ClnOn";
            this.rB_ClnOn.Size = new System.Drawing.Size(35, 16);
            this.rB_ClnOn.TabIndex = 0;
            this.rB_ClnOn.TabStop = true;
            this.rB_ClnOn.Text = "有";
            this.rB_ClnOn.UseVisualStyleBackColor = true;
            this.rB_ClnOn.CheckedChanged += new System.EventHandler(this.rB_ClnOn_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rB_NameOff);
            this.groupBox6.Controls.Add(this.rB_NameOn);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.tB_NameStartX);
            this.groupBox6.Controls.Add(this.tB_NameStartY);
            this.groupBox6.Location = new System.Drawing.Point(343, 314);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(263, 40);
            this.groupBox6.TabIndex = 9;
            this.groupBox6.TabStop = false;
            // 
            // rB_NameOff
            // 
            this.rB_NameOff.AutoSize = true;
            this.rB_NameOff.Location = new System.Drawing.Point(99, 14);
            this.rB_NameOff.Name = "rB_NameOff";
            this.rB_NameOff.Size = new System.Drawing.Size(35, 16);
            this.rB_NameOff.TabIndex = 1;
            this.rB_NameOff.TabStop = true;
            this.rB_NameOff.Text = "無";
            this.rB_NameOff.UseVisualStyleBackColor = true;
            // 
            // rB_NameOn
            // 
            this.rB_NameOn.AutoSize = true;
            this.rB_NameOn.Location = new System.Drawing.Point(59, 14);
            this.rB_NameOn.Name = "rB_NameOn";
            this.rB_NameOn.Size = new System.Drawing.Size(35, 16);
            this.rB_NameOn.TabIndex = 0;
            this.rB_NameOn.TabStop = true;
            this.rB_NameOn.Text = "有";
            this.rB_NameOn.UseVisualStyleBackColor = true;
            this.rB_NameOn.CheckedChanged += new System.EventHandler(this.rB_NameOn_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(10, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 106;
            this.label20.Text = "検体名";
            // 
            // tB_NameStartX
            // 
            this.tB_NameStartX.BackColor = System.Drawing.Color.White;
            this.tB_NameStartX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tB_NameStartX.ForeColor = System.Drawing.Color.Black;
            this.tB_NameStartX.Location = new System.Drawing.Point(140, 13);
            this.tB_NameStartX.Name = "tB_NameStartX";
            this.tB_NameStartX.Size = new System.Drawing.Size(49, 19);
            this.tB_NameStartX.TabIndex = 2;
            this.tB_NameStartX.Text = "A";
            // 
            // tB_NameStartY
            // 
            this.tB_NameStartY.BackColor = System.Drawing.Color.White;
            this.tB_NameStartY.ForeColor = System.Drawing.Color.Black;
            this.tB_NameStartY.Location = new System.Drawing.Point(199, 13);
            this.tB_NameStartY.Name = "tB_NameStartY";
            this.tB_NameStartY.Size = new System.Drawing.Size(49, 19);
            this.tB_NameStartY.TabIndex = 3;
            this.tB_NameStartY.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(285, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 131;
            this.label1.Text = "行";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(231, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 132;
            this.label3.Text = "列";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(214, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 133;
            this.label12.Text = "Excel入力開始セル";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(500, 287);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 139;
            this.label17.Text = "Excel表示元セル";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(508, 304);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 138;
            this.label18.Text = "列";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(562, 304);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 137;
            this.label19.Text = "行";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(70, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 19);
            this.label2.TabIndex = 119;
            this.label2.Text = "測定記録順";
            // 
            // tB_Cell1
            // 
            this.tB_Cell1.BackColor = System.Drawing.Color.White;
            this.tB_Cell1.ForeColor = System.Drawing.Color.Black;
            this.tB_Cell1.Location = new System.Drawing.Point(156, 57);
            this.tB_Cell1.Name = "tB_Cell1";
            this.tB_Cell1.ReadOnly = true;
            this.tB_Cell1.Size = new System.Drawing.Size(54, 19);
            this.tB_Cell1.TabIndex = 120;
            this.tB_Cell1.TabStop = false;
            // 
            // tB_Cell2
            // 
            this.tB_Cell2.BackColor = System.Drawing.Color.White;
            this.tB_Cell2.ForeColor = System.Drawing.Color.Black;
            this.tB_Cell2.Location = new System.Drawing.Point(156, 82);
            this.tB_Cell2.Name = "tB_Cell2";
            this.tB_Cell2.ReadOnly = true;
            this.tB_Cell2.Size = new System.Drawing.Size(54, 19);
            this.tB_Cell2.TabIndex = 121;
            this.tB_Cell2.TabStop = false;
            // 
            // tB_Cell3
            // 
            this.tB_Cell3.BackColor = System.Drawing.Color.White;
            this.tB_Cell3.ForeColor = System.Drawing.Color.Black;
            this.tB_Cell3.Location = new System.Drawing.Point(156, 107);
            this.tB_Cell3.Name = "tB_Cell3";
            this.tB_Cell3.ReadOnly = true;
            this.tB_Cell3.Size = new System.Drawing.Size(54, 19);
            this.tB_Cell3.TabIndex = 122;
            this.tB_Cell3.TabStop = false;
            // 
            // tB_Cell4
            // 
            this.tB_Cell4.BackColor = System.Drawing.Color.White;
            this.tB_Cell4.ForeColor = System.Drawing.Color.Black;
            this.tB_Cell4.Location = new System.Drawing.Point(156, 132);
            this.tB_Cell4.Name = "tB_Cell4";
            this.tB_Cell4.ReadOnly = true;
            this.tB_Cell4.Size = new System.Drawing.Size(54, 19);
            this.tB_Cell4.TabIndex = 123;
            this.tB_Cell4.TabStop = false;
            // 
            // tB_ch1
            // 
            this.tB_ch1.BackColor = System.Drawing.Color.White;
            this.tB_ch1.ForeColor = System.Drawing.Color.Black;
            this.tB_ch1.Location = new System.Drawing.Point(216, 57);
            this.tB_ch1.Name = "tB_ch1";
            this.tB_ch1.ReadOnly = true;
            this.tB_ch1.Size = new System.Drawing.Size(30, 19);
            this.tB_ch1.TabIndex = 124;
            this.tB_ch1.TabStop = false;
            // 
            // tB_ch2
            // 
            this.tB_ch2.BackColor = System.Drawing.Color.White;
            this.tB_ch2.ForeColor = System.Drawing.Color.Black;
            this.tB_ch2.Location = new System.Drawing.Point(216, 82);
            this.tB_ch2.Name = "tB_ch2";
            this.tB_ch2.ReadOnly = true;
            this.tB_ch2.Size = new System.Drawing.Size(30, 19);
            this.tB_ch2.TabIndex = 125;
            this.tB_ch2.TabStop = false;
            // 
            // tB_ch3
            // 
            this.tB_ch3.BackColor = System.Drawing.Color.White;
            this.tB_ch3.ForeColor = System.Drawing.Color.Black;
            this.tB_ch3.Location = new System.Drawing.Point(216, 107);
            this.tB_ch3.Name = "tB_ch3";
            this.tB_ch3.ReadOnly = true;
            this.tB_ch3.Size = new System.Drawing.Size(30, 19);
            this.tB_ch3.TabIndex = 126;
            this.tB_ch3.TabStop = false;
            // 
            // tB_ch4
            // 
            this.tB_ch4.BackColor = System.Drawing.Color.White;
            this.tB_ch4.ForeColor = System.Drawing.Color.Black;
            this.tB_ch4.Location = new System.Drawing.Point(216, 132);
            this.tB_ch4.Name = "tB_ch4";
            this.tB_ch4.ReadOnly = true;
            this.tB_ch4.Size = new System.Drawing.Size(30, 19);
            this.tB_ch4.TabIndex = 127;
            this.tB_ch4.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(157, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 12);
            this.label4.TabIndex = 128;
            this.label4.Text = "セル番号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(209, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 12);
            this.label5.TabIndex = 129;
            this.label5.Text = "プローブ";
            // 
            // tB_Name1
            // 
            this.tB_Name1.BackColor = System.Drawing.Color.White;
            this.tB_Name1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_Name1.ForeColor = System.Drawing.Color.Black;
            this.tB_Name1.Location = new System.Drawing.Point(14, 57);
            this.tB_Name1.Name = "tB_Name1";
            this.tB_Name1.ReadOnly = true;
            this.tB_Name1.Size = new System.Drawing.Size(136, 19);
            this.tB_Name1.TabIndex = 130;
            this.tB_Name1.TabStop = false;
            // 
            // tB_Name2
            // 
            this.tB_Name2.BackColor = System.Drawing.Color.White;
            this.tB_Name2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_Name2.ForeColor = System.Drawing.Color.Black;
            this.tB_Name2.Location = new System.Drawing.Point(14, 82);
            this.tB_Name2.Name = "tB_Name2";
            this.tB_Name2.ReadOnly = true;
            this.tB_Name2.Size = new System.Drawing.Size(136, 19);
            this.tB_Name2.TabIndex = 131;
            this.tB_Name2.TabStop = false;
            // 
            // tB_Name3
            // 
            this.tB_Name3.BackColor = System.Drawing.Color.White;
            this.tB_Name3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_Name3.ForeColor = System.Drawing.Color.Black;
            this.tB_Name3.Location = new System.Drawing.Point(14, 107);
            this.tB_Name3.Name = "tB_Name3";
            this.tB_Name3.ReadOnly = true;
            this.tB_Name3.Size = new System.Drawing.Size(136, 19);
            this.tB_Name3.TabIndex = 132;
            this.tB_Name3.TabStop = false;
            // 
            // tB_Name4
            // 
            this.tB_Name4.BackColor = System.Drawing.Color.White;
            this.tB_Name4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_Name4.ForeColor = System.Drawing.Color.Black;
            this.tB_Name4.Location = new System.Drawing.Point(14, 132);
            this.tB_Name4.Name = "tB_Name4";
            this.tB_Name4.ReadOnly = true;
            this.tB_Name4.Size = new System.Drawing.Size(136, 19);
            this.tB_Name4.TabIndex = 133;
            this.tB_Name4.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(210, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 134;
            this.label15.Text = "ch番号";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(18, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 135;
            this.label16.Text = "検体名";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tB_Name5);
            this.groupBox4.Controls.Add(this.tB_ch5);
            this.groupBox4.Controls.Add(this.tB_Cell5);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.tB_Name4);
            this.groupBox4.Controls.Add(this.tB_Name3);
            this.groupBox4.Controls.Add(this.tB_Name2);
            this.groupBox4.Controls.Add(this.tB_Name1);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.tB_ch4);
            this.groupBox4.Controls.Add(this.tB_ch3);
            this.groupBox4.Controls.Add(this.tB_ch2);
            this.groupBox4.Controls.Add(this.tB_ch1);
            this.groupBox4.Controls.Add(this.tB_Cell4);
            this.groupBox4.Controls.Add(this.tB_Cell3);
            this.groupBox4.Controls.Add(this.tB_Cell2);
            this.groupBox4.Controls.Add(this.tB_Cell1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(343, 49);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(263, 185);
            this.groupBox4.TabIndex = 135;
            this.groupBox4.TabStop = false;
            // 
            // tB_Name5
            // 
            this.tB_Name5.BackColor = System.Drawing.Color.White;
            this.tB_Name5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tB_Name5.ForeColor = System.Drawing.Color.Black;
            this.tB_Name5.Location = new System.Drawing.Point(14, 157);
            this.tB_Name5.Name = "tB_Name5";
            this.tB_Name5.ReadOnly = true;
            this.tB_Name5.Size = new System.Drawing.Size(136, 19);
            this.tB_Name5.TabIndex = 138;
            this.tB_Name5.TabStop = false;
            // 
            // tB_ch5
            // 
            this.tB_ch5.BackColor = System.Drawing.Color.White;
            this.tB_ch5.ForeColor = System.Drawing.Color.Black;
            this.tB_ch5.Location = new System.Drawing.Point(216, 157);
            this.tB_ch5.Name = "tB_ch5";
            this.tB_ch5.ReadOnly = true;
            this.tB_ch5.Size = new System.Drawing.Size(30, 19);
            this.tB_ch5.TabIndex = 137;
            this.tB_ch5.TabStop = false;
            // 
            // tB_Cell5
            // 
            this.tB_Cell5.BackColor = System.Drawing.Color.White;
            this.tB_Cell5.ForeColor = System.Drawing.Color.Black;
            this.tB_Cell5.Location = new System.Drawing.Point(156, 157);
            this.tB_Cell5.Name = "tB_Cell5";
            this.tB_Cell5.ReadOnly = true;
            this.tB_Cell5.Size = new System.Drawing.Size(54, 19);
            this.tB_Cell5.TabIndex = 136;
            this.tB_Cell5.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rB_ColorOff);
            this.groupBox7.Controls.Add(this.rB_ColorOn);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Location = new System.Drawing.Point(344, 234);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(263, 40);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            // 
            // rB_ColorOff
            // 
            this.rB_ColorOff.AutoSize = true;
            this.rB_ColorOff.Location = new System.Drawing.Point(206, 14);
            this.rB_ColorOff.Name = "rB_ColorOff";
            this.rB_ColorOff.Size = new System.Drawing.Size(52, 16);
            this.rB_ColorOff.TabIndex = 1;
            this.rB_ColorOff.TabStop = true;
            this.rB_ColorOff.Text = "しない";
            this.rB_ColorOff.UseVisualStyleBackColor = true;
            // 
            // rB_ColorOn
            // 
            this.rB_ColorOn.AutoSize = true;
            this.rB_ColorOn.Location = new System.Drawing.Point(158, 14);
            this.rB_ColorOn.Name = "rB_ColorOn";
            this.rB_ColorOn.Size = new System.Drawing.Size(42, 16);
            this.rB_ColorOn.TabIndex = 0;
            this.rB_ColorOn.TabStop = true;
            this.rB_ColorOn.Text = "する";
            this.rB_ColorOn.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(6, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(142, 12);
            this.label21.TabIndex = 106;
            this.label21.Text = "測定中プローブ色で塗り分け";
            // 
            // cB_Blank
            // 
            this.cB_Blank.AutoSize = true;
            this.cB_Blank.Location = new System.Drawing.Point(36, 106);
            this.cB_Blank.Name = "cB_Blank";
            this.cB_Blank.Size = new System.Drawing.Size(100, 16);
            this.cB_Blank.TabIndex = 202;
            this.cB_Blank.Text = "空白に入力する";
            this.cB_Blank.UseVisualStyleBackColor = true;
            this.cB_Blank.CheckedChanged += new System.EventHandler(this.cB_Blank_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            this.backgroundWorker3.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker3_ProgressChanged);
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker4_DoWork);
            this.backgroundWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker4_RunWorkerCompleted);
            this.backgroundWorker4.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker4_ProgressChanged);
            // 
            // backgroundWorker5
            // 
            this.backgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker5_DoWork);
            this.backgroundWorker5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker5_RunWorkerCompleted);
            this.backgroundWorker5.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker5_ProgressChanged);
            // 
            // backgroundWorker6
            // 
            this.backgroundWorker6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker6_DoWork);
            this.backgroundWorker6.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker6_RunWorkerCompleted);
            this.backgroundWorker6.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker6_ProgressChanged);
            // 
            // backgroundWorker7
            // 
            this.backgroundWorker7.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker7_DoWork);
            this.backgroundWorker7.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker7_RunWorkerCompleted);
            this.backgroundWorker7.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker7_ProgressChanged);
            // 
            // backgroundWorker8
            // 
            this.backgroundWorker8.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker8_DoWork);
            this.backgroundWorker8.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker8_RunWorkerCompleted);
            this.backgroundWorker8.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker8_ProgressChanged);
            // 
            // backgroundWorker9
            // 
            this.backgroundWorker9.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker9_DoWork);
            this.backgroundWorker9.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker9_RunWorkerCompleted);
            this.backgroundWorker9.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker9_ProgressChanged);
            // 
            // ExcelSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(613, 455);
            this.Controls.Add(this.cB_Blank);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cB_D1D2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.bt_ExcelStart);
            this.Controls.Add(this.bt_ExcelStop);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tB_SheetName);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bt_FileName);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tB_FileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "ExcelSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Excelデータ設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExcelSettingForm_FormClosing);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }














        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// Step between records. The KeyPress, TextChanged and Leave handlers guard it, and
        /// intervalUpDown steps it.
        /// </summary>
        private System.Windows.Forms.TextBox tB_DataInterval;


        /// <summary>
        /// Workbook path as typed or picked. set_param_d1d2 copies it into Wstr_file_name and
        /// getSettingsFromForm into the DataSet.
        /// </summary>
        private System.Windows.Forms.TextBox tB_FileName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        private System.Windows.Forms.RadioButton rB_DirX;
        private System.Windows.Forms.RadioButton rB_DirY;
        private System.Windows.Forms.Button bt_FileName;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rB_TempOff;
        private System.Windows.Forms.RadioButton rB_TempOn;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Layout selector. Index 0 shows D1 and index 1 shows D2, the same indexes used by every
        /// per-layout array.
        /// </summary>
        private System.Windows.Forms.ComboBox cB_D1D2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tB_TempStartX;
        private System.Windows.Forms.TextBox tB_TempStartY;

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tB_SheetName;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tB_ChStartX;
        private System.Windows.Forms.TextBox tB_ChStartY;
        private System.Windows.Forms.RadioButton rB_ChOff;
        private System.Windows.Forms.RadioButton rB_ChOn;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tB_DatetimeStartX;
        private System.Windows.Forms.TextBox tB_DatetimeStartY;
        private System.Windows.Forms.RadioButton rB_DateOff;
        private System.Windows.Forms.RadioButton rB_DateOn;
        
        private System.Windows.Forms.Button bt_ExcelStop;
        private System.Windows.Forms.Button bt_ExcelStart;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tB_DataStartX;
        private System.Windows.Forms.TextBox tB_DataStartY;
        private System.Windows.Forms.Button button7;

        /// <summary>
        /// Backup tick source, 6000 ms per tick, enabled only while a session runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Scroll bar used as a pair of up and down arrows for the interval; only the event type of
        /// each scroll matters.
        /// </summary>
        private System.Windows.Forms.VScrollBar intervalUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tB_ClnStartX;
        private System.Windows.Forms.TextBox tB_ClnStartY;
        private System.Windows.Forms.RadioButton rB_ClnOff;
        private System.Windows.Forms.RadioButton rB_ClnOn;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tB_NameStartX;
        private System.Windows.Forms.TextBox tB_NameStartY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read-only order-list cell labels. The tB_ch and tB_Name boxes on the same row belong to
        /// the same entry.
        /// </summary>
        private System.Windows.Forms.TextBox tB_Cell1;
        private System.Windows.Forms.TextBox tB_Cell2;
        private System.Windows.Forms.TextBox tB_Cell3;
        private System.Windows.Forms.TextBox tB_Cell4;
        private System.Windows.Forms.TextBox tB_ch1;
        private System.Windows.Forms.TextBox tB_ch2;
        private System.Windows.Forms.TextBox tB_ch3;
        private System.Windows.Forms.TextBox tB_ch4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tB_Name1;
        private System.Windows.Forms.TextBox tB_Name2;
        private System.Windows.Forms.TextBox tB_Name3;
        private System.Windows.Forms.TextBox tB_Name4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rB_ColorOff;
        private System.Windows.Forms.RadioButton rB_ColorOn;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton rB_NameOff;
        private System.Windows.Forms.RadioButton rB_NameOn;
        private System.Windows.Forms.TextBox tB_Name5;
        private System.Windows.Forms.TextBox tB_ch5;
        private System.Windows.Forms.TextBox tB_Cell5;
        /// <summary>
        /// Blank-search check box for the layout on screen.
        /// </summary>
        private System.Windows.Forms.CheckBox cB_Blank;
        /// <summary>
        /// Workers 1 to 3 create Excel, open the workbook and show the sheet during a start;
        /// workers 4 to 7 each write one channel slot; worker 8 runs backups.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private System.ComponentModel.BackgroundWorker backgroundWorker5;
        private System.ComponentModel.BackgroundWorker backgroundWorker6;
        private System.ComponentModel.BackgroundWorker backgroundWorker7;
        /// <summary>
        /// Backup worker. timer1_Tick starts it, and the data writers and the timer wait until it
        /// is idle.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker8;
        private System.ComponentModel.BackgroundWorker backgroundWorker9;
    }
}
