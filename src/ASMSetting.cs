/*
 * Holds the port name, cleaning flag and terminal count, and stores them as a one-row "ASMSetting"
 * table in an XML file through DataSet. LoadFromFile reads back, by name, the columns that
 * SaveToFile writes, so those names must match in both.
 */
using System;

namespace B100XTest
{
    public class ASMSetting
    {
        public string portName = "";    //COM Port
        public bool cleaning = false;   //クリーニングスキップ
        public int measNum = 12;        //測定端子数

        public ASMSetting()
        {

        }

        public void LoadFromFile(string fileName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // Any failure, such as a missing file, table or column or a non-numeric count, is
            // swallowed. Fields set before the failing step keep their new values.
            try
            {

                ds.ReadXml(fileName);
                System.Data.DataRow dr = ds.Tables["ASMSetting"].Rows[0];

                portName = (string)dr["COMPort"];
                // Only the exact text "True" sets the flag.
                if ((string)dr["Cleaning"] == "True")
                    cleaning = true;
                else cleaning = false;
                measNum = int.Parse((string)dr["MeasNum"]);

                // Out-of-range counts fall back to 1, not the default 12; for example, 15 becomes
                // 1.
                if (measNum < 1 || 12 < measNum) measNum = 1;
            }
            catch (Exception)
            {
            }
        }

        public void SaveToFile(string fileName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add("ASMSetting");
            ds.Tables["ASMSetting"].Columns.Add("COMPort");
            ds.Tables["ASMSetting"].Columns.Add("Cleaning");
            ds.Tables["ASMSetting"].Columns.Add("MeasNum");

            System.Data.DataRow dr = ds.Tables["ASMSetting"].NewRow();

            dr["COMPort"] = portName;
            dr["Cleaning"] = cleaning;
            dr["MeasNum"] = measNum;

            ds.Tables["ASMSetting"].Rows.Add(dr);

            try
            {
                ds.WriteXml(fileName);
            }
            catch (Exception e)
            {
                // Save errors are shown to the user rather than thrown.
                System.Windows.Forms.MessageBox.Show(e.Message, "設定保存失敗");
            }

        }


    }
}
