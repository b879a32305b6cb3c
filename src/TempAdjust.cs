/*
 * Runs a temperature calibration window with one tab per channel whose holder is found. It passes
 * live sensor voltage and motor RPM readings from the main form to the matching per-channel
 * control. On save, it copies that channel's calibration values from Params into the settings row
 * with the same holder name, saves the row to file and writes it to the probe. All four controls
 * share one save handler and identify their channel by Tag, and both close paths hide the form
 * rather than closing it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace B100XTest
{
    public partial class TempAdjust : Form
    {
        /// <summary>
        /// Holds the four tab pages by channel index so Load can add them back after clearing the
        /// TabControl, and keeps pages that are not shown alive.
        /// </summary>
        private TabPage[] pages = new TabPage[4];
        private Form1 mainForm;

        private string titleSave;
        private int paramRWTimeout;

        private int activeCH;

        public TempAdjust(Form1 form1)
        {
            InitializeComponent();
            mainForm = form1;

            // This must come after InitializeComponent, because the designer creates tabPage1 to
            // tabPage4 there.
            pages[0] = tabPage1;
            pages[1] = tabPage2;
            pages[2] = tabPage3;
            pages[3] = tabPage4;
        }

        /// <summary>
        /// Load fires only on the first Show, and the form is hidden rather than closed, so the tab
        /// set reflects holder status at that first display.
        /// </summary>
        private void TempAdjust_Load(object sender, EventArgs e)
        {
            //温度調整画面ロード, 全チャネル分Holder番号をセットする
            tempAdjustControl1.setHolderNo(0);
            tempAdjustControl2.setHolderNo(1);
            tempAdjustControl3.setHolderNo(2);
            tempAdjustControl4.setHolderNo(3);

            //タブを全て削除する (ここで追加し直している)
            tabControl1.TabPages.Clear();

            //プローブがある場合, 温度調整のタブを追加する
            for(int i = 0; i < 4; i++)
            {
                // Only channels whose holder status is not NotFound get a tab, so the tab index need
                // not match the channel number.
                if (mainForm.holders[i].status != Holder.HolderStatus.NotFound) tabControl1.TabPages.Add(pages[i]);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //モータが温度調整用の回転をしている場合は止める
            mainForm.stopTemperatureCalibration();

            //タブを隠す
            this.Hide();
        }

        /// <summary>
        /// Setting Cancel keeps the form from closing and being disposed, so the main form can show
        /// this same instance again.
        /// </summary>
        private void TempAdjust_FormClosing(object sender, FormClosingEventArgs e)
        {
            //モータが温度調整用の回転をしている場合は止める
            mainForm.stopTemperatureCalibration();

            //タブが削除されてしまうため, 閉じるのではなく隠す
            e.Cancel = true;
            this.Hide();
        }

        //保存が押された時の処理
        //パラメータファイルの更新, プローブへの書き込み, 表示の書き換えを行う
        private async void tempAdjustControl1_SaveButtonClicked(object sender, EventArgs e)
        {
            //保存するパラメータファイルは押されたボタンを持つUserControlのTagからch番号を取得する
            int ch = Int32.Parse(((TempAdjustControl)sender).Tag.ToString());
            activeCH = ch;

            //パラメータファイルを更新する
            string holderName = Params.holderSettings[ch].holderName; //プローブファイルと一致させる
            // The row is matched by holder name, and the first match is taken; if none matches,
            // nothing is saved, nothing is written to the probe and no message appears.
            B100XSettings.HolderSettingsRow editRow = Params.settingsDataSet.HolderSettings.FirstOrDefault(r => r.HolderName == holderName);

            if(editRow != null)
            {
                editRow.ADm = Params.holderSettings[ch].ADm;
                editRow.AL = Params.holderSettings[ch].AL;
                editRow.BL = Params.holderSettings[ch].BL;
                editRow.AH = Params.holderSettings[ch].AH;
                editRow.BH = Params.holderSettings[ch].BH;
                // Records the local time of the save, not the time of measurement.
                editRow.Date = DateTime.Now;
                editRow.温度校正設定値05 = Params.holderSettings[ch].tempAdjustTarget[0];
                editRow.温度校正設定値20 = Params.holderSettings[ch].tempAdjustTarget[1];
                editRow.温度校正設定値35 = Params.holderSettings[ch].tempAdjustTarget[2];
                editRow.温度校正実測電圧05 = Params.holderSettings[ch].tempAdjustVolt[0];
                editRow.温度校正実測電圧20 = Params.holderSettings[ch].tempAdjustVolt[1];
                editRow.温度校正実測電圧35 = Params.holderSettings[ch].tempAdjustVolt[2];

                //ファイルへ保存を行う
                Params.saveHolderSettingToFile(holderName);

                //プローブへパラメータを書き込む
                titleSave = this.Text;
                // The saved title is needed to restore the caption after the result message.
                this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞへ書込中";
                Cursor.Current = Cursors.WaitCursor;

                //プローブへのパラメータ書き込み用
                HolderParams aParam = HolderParams.rowToSetting(editRow);
                bool writeParamResult = false;
                // A BLE write returns its result directly, while other methods only start the
                // write and report progress through the comm object's flags, which are polled
                // below.
                if(mainForm.holderComms[ch].getMethod() == "BLE")
                {
                    //BLE通信方式の場合
                    writeParamResult = await mainForm.holderComms[ch].writeHolderParam(aParam);
                }
                else
                {
                    HolderComm holderComm = mainForm.holderComms[ch];
                    // The counter grows only on 100 ms ticks while sendParamReq is still set, so
                    // about 10 s of unfinished sending gives up; ticks spent waiting for
                    // verification are not counted.
                    paramRWTimeout = 0;
                    await holderComm.writeHolderParam(aParam);

                    //プローブ読み書きが終了したかチェックする
                    while (true)
                    {
                        await Task.Delay(100);
                        if (holderComm.sendParamReq) paramRWTimeout++;
                        // Errors and the timeout are tested before the verify results, so an error
                        // flag means failure even if verifyParamOK is also set.
                        if (holderComm.commErrorFlag || holderComm.commErrorFlag2 || paramRWTimeout >= 100)
                        {
                            writeParamResult = false;
                            break;
                        }
                        else if (!holderComm.sendParamReq && !holderComm.verifyParamReq && holderComm.verifyParamNG)
                        {
                            writeParamResult = false;
                            break;
                        }
                        else if (!holderComm.sendParamReq && !holderComm.verifyParamReq && holderComm.verifyParamOK)
                        {
                            writeParamResult = true;
                            break;
                        }
                    }
                }

                

                //メッセージを表示する
                Cursor.Current = Cursors.Default;
                // The result suffix stays in the caption only while the message box is open; the
                // caption reverts right after.
                if (writeParamResult)
                {
                    this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞへの書込成功";
                    MessageBox.Show(this, "ﾌﾟﾛｰﾌﾞへの書込み成功", "温度校正");
                }
                else
                {
                    this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞへの書込失敗";
                    MessageBox.Show("ﾌﾟﾛｰﾌﾞへの書込に失敗しました。", "温度校正");
                }
                this.Text = titleSave;
            }
        }

        /// <summary>
        /// Channel 0 to 3 selects tempAdjustControl1 to 4, and any other value is silently ignored.
        /// </summary>
        public void addSensorData(int ch, double volt)
        {
            switch (ch)
            {
                case 0:
                    tempAdjustControl1.setSensorVolt(volt);
                    break;

                case 1:
                    tempAdjustControl2.setSensorVolt(volt);
                    break;

                case 2:
                    tempAdjustControl3.setSensorVolt(volt);
                    break;

                case 3:
                    tempAdjustControl4.setSensorVolt(volt);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// This uses the same channel-to-control mapping as addSensorData, and out-of-range
        /// channels are dropped.
        /// </summary>
        public void addMotorRpmData(int ch, short rpm)
        {
            switch (ch)
            {
                case 0:
                    tempAdjustControl1.setMotorRPM(rpm);
                    break;

                case 1:
                    tempAdjustControl2.setMotorRPM(rpm);
                    break;

                case 2:
                    tempAdjustControl3.setMotorRPM(rpm);
                    break;

                case 3:
                    tempAdjustControl4.setMotorRPM(rpm);
                    break;

                default:
                    break;
            }
        }
    }
}
