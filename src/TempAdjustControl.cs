/*
 * Builds the temperature calibration tab for one channel and derives its coefficients from three
 * captured points. The start and stop buttons go through Form1.Instance, which pushes live sensor
 * voltage and motor speed back through setSensorVolt and setMotorRPM. Each capture button copies
 * the latest voltage into takenVolt. Save computes the coefficients on a scratch HolderParams and
 * validates them. Only then does it write them into Params.holderSettings[holderNo] and raise
 * SaveButtonClicked. Call setHolderNo before use; otherwise holderNo stays 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace B100XTest
{
    /// <summary>
    /// 温度校正画面 (TempAdjust) の1チャネル分のタブ.
    /// 撹拌回転の開始/停止, センサ電圧とモータ回転数の表示, 3点の目標温度での電圧取込を行い,
    /// 温度係数 (ADm, AL, BL, AH, BH) を求めて Params.holderSettings[ch] に書き, SaveButtonClicked を通知する.
    /// </summary>
    public class TempAdjustControl : UserControl
    {
        public event EventHandler SaveButtonClicked;

        private int holderNo;
        private double curVolt;                          //最新のセンサ電圧 (mV)
        /// <summary>
        /// Indexed 0 = low, 1 = mid, 2 = high, in the same order as the targetTextBox rows.
        /// </summary>
        private double[] takenVolt = new double[3];      //取込んだ電圧 (mV)
        private TextBox[] targetTextBox = new TextBox[3];
        private Label[] takenLabel = new Label[3];
        private Label voltLabel = new Label();
        private Label rpmLabel = new Label();
        private Label coefLabel = new Label();

        public TempAdjustControl()
        {
            place(new Button(), "回転開始", 10, 10, 90).Click += (s, e) => Form1.Instance.startTemperatureCalibration(holderNo);
            place(new Button(), "回転停止", 110, 10, 90).Click += (s, e) => Form1.Instance.stopTemperatureCalibration();
            place(new Label(), "センサ電圧", 10, 50, 80);
            place(voltLabel, "---- mV", 90, 50, 100);
            place(new Label(), "モータ回転数", 210, 50, 80);
            place(rpmLabel, "---- rpm", 290, 50, 100);
            for (int i = 0; i < 3; i++)
            {
                // A per-iteration copy is needed because a for-loop variable is shared by all
                // iterations. A lambda capturing i would see 3 after the loop and index past the
                // arrays.
                int n = i;
                place(new Label(), "目標温度" + (i + 1) + " (℃)", 10, 90 + i * 35, 100);
                targetTextBox[i] = place(new TextBox(), "", 110, 87 + i * 35, 60);
                // curVolt is read when the button is clicked, not when the control is built, so it
                // captures the most recent sensor reading.
                place(new Button(), "電圧取込", 190, 85 + i * 35, 90).Click += (s, e) => takeVolt(n, curVolt);
                takenLabel[i] = place(new Label(), "", 290, 90 + i * 35, 100);
            }
            place(coefLabel, "", 10, 200, 400);
            place(new Button(), "保存", 320, 255, 90).Click += saveButton_Click;
        }

        private T place<T>(T c, string text, int x, int y, int width) where T : Control
        {
            c.Text = text;
            c.Location = new Point(x, y);
            c.Size = new Size(width, 23);
            Controls.Add(c);
            return c;
        }

        //担当チャネルを設定し, 保存済みの目標温度/実測電圧/温度係数を表示する
        public void setHolderNo(int no)
        {
            // Reloading the saved voltages through takeVolt overwrites takenVolt, so any captures
            // not yet saved are discarded when the channel changes.
            holderNo = no;
            HolderParams p = Params.holderSettings[no];
            for (int i = 0; i < 3; i++)
            {
                targetTextBox[i].Text = p.tempAdjustTarget[i].ToString("F1");
                takeVolt(i, p.tempAdjustVolt[i]);
            }
            showCoefficients(p);
        }

        public void setSensorVolt(double volt)
        {
            // Readings can arrive from a non-UI thread. BeginInvoke queues the update on the UI
            // thread without blocking the caller.
            if (InvokeRequired) { BeginInvoke((Action)(() => setSensorVolt(volt))); return; }
            curVolt = volt;
            voltLabel.Text = volt.ToString("F1") + " mV";
        }

        public void setMotorRPM(short rpm)
        {
            if (InvokeRequired) { BeginInvoke((Action)(() => setMotorRPM(rpm))); return; }
            rpmLabel.Text = rpm + " rpm";
        }

        private void takeVolt(int i, double volt)
        {
            takenVolt[i] = volt;
            takenLabel[i].Text = volt.ToString("F1") + " mV";
        }

        private void showCoefficients(HolderParams p)
        {
            coefLabel.Text = "ADm=" + p.ADm.ToString("F1") + "  AL=" + p.AL.ToString("F3") + "  BL=" + p.BL.ToString("F1")
                + "  AH=" + p.AH.ToString("F3") + "  BH=" + p.BH.ToString("F1");
        }

        /// <summary>
        /// 3点 (目標温度 target[i], 実測電圧 volt[i] mV, 低/中/高の順) から温度係数を求める.
        /// 測定時の換算式 Holder.calcTemperature の逆算である (Kt = Holder.TempSlope mV/℃):
        ///   v &lt;= ADm : T = 20 + AL * (v - ADm) / Kt + BL + Bwt
        ///   v &gt;  ADm : T = 20 + AH * (v - ADm) / Kt + BH + Bwt
        /// ADm は中の点の電圧, 低温側は点1-2, 高温側は点2-3 を通り, BL = BH = 中の目標温度 - 20 - Bwt.
        /// </summary>
        public static void calcCoefficients(HolderParams p, double[] target, double[] volt)
        {
            p.ADm = volt[1];
            // Example: targets 10, 20 and 30 with volts 100, 200 and 300 give AL = AH = 0.1 *
            // TempSlope. Equal voltages divide by zero; 0/0 yields NaN, which saveButton_Click
            // checks for.
            p.AL = (target[1] - target[0]) * Holder.TempSlope / (volt[1] - volt[0]);
            p.AH = (target[2] - target[1]) * Holder.TempSlope / (volt[2] - volt[1]);
            // Chosen so that at v = ADm the formula yields exactly target[1]. For example, with a
            // mid target of 25 and Bwt 0, BL = 5 and T = 20 + 0 + 5 = 25.
            p.BL = target[1] - 20 - p.Bwt;
            p.BH = p.BL;
            for (int i = 0; i < 3; i++)
            {
                p.tempAdjustTarget[i] = target[i];
                p.tempAdjustVolt[i] = volt[i];
            }
        }

        //保存: 係数を求め, Validate() が通る場合だけ Params に書いて TempAdjust へ通知する
        private void saveButton_Click(object sender, EventArgs e)
        {
            HolderParams p = Params.holderSettings[holderNo];
            // The scratch object copies Aw, Bw, Bwt and MV so that Validate sees them and BL uses
            // the same Bwt. The stored p stays untouched if validation fails.
            HolderParams c = new HolderParams { Aw = p.Aw, Bw = p.Bw, Bwt = p.Bwt, MV = p.MV };
            double[] target = new double[3];
            bool parsed = true;
            // &= does not short-circuit, so every box is parsed; a box that fails to parse leaves
            // its target at 0.
            for (int i = 0; i < 3; i++) parsed &= double.TryParse(targetTextBox[i].Text, out target[i]);
            if (parsed) calcCoefficients(c, target, takenVolt);
            if (!parsed || double.IsNaN(c.AL) || double.IsNaN(c.AH) || !c.Validate())
            {
                MessageBox.Show("温度係数が範囲外です。目標温度と取込んだ電圧を確認してください。", "温度校正");
                return;
            }
            // Recomputed into the stored parameters only after the scratch result has passed every
            // check.
            calcCoefficients(p, target, takenVolt);
            showCoefficients(p);
            SaveButtonClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
