/*
 * Shows the first row of Params.settingsDataSet.UserSettings in this dialog, lets the user edit
 * it, and writes it back. The constructor builds the controls and then loads the row through
 * setSettingsToForm. When button1 (OK) is clicked, getSettingsFromForm first checks both folder
 * paths and only then copies the values into the row, Params.JIS2016Mode and
 * Properties.Settings.Default.SettingFilePath. If that fails, the dialog stays open. Each holder
 * number moves between the combo boxes, the colorLabel Tag strings and the row through
 * setColorLabel. For the image buttons, ImageIndex acts as a pressed flag: the mouse handlers set
 * it and the Paint handlers read it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace B100XTest
{
    public partial class ActionSetting : Form
    {
        public ActionSetting()
        {
            InitializeComponent();
            // With Image cleared, the buttons show only the pictures that the Paint handlers below
            // draw unscaled over the client area.
            colorSelectButton1.Image = null;
            colorSelectButton2.Image = null;
            colorSelectButton3.Image = null;
            colorSelectButton4.Image = null;
            dataPathBrowseButton.Image = null;
            settingPathBrowseButton.Image = null;
            button1.Image = null;
            button2.Image = null;

            // The designer gives comboBox1 no items, unlike comboBox2–4, so its four entries are
            // added here. comboBox1_DrawItem draws each entry as an image chosen by its index.
            comboBox1.Items.Clear();
            comboBox1.Items.Add("1");
            comboBox1.Items.Add("2");
            comboBox1.Items.Add("3");
            comboBox1.Items.Add("4");

            // Runs after every control exists and the combo items are in place, so every control
            // that setSettingsToForm writes to has already been created.
            setSettingsToForm();

        }

        /// <summary>
        /// Reads row 0 of UserSettings, so that table must have at least one row. Besides filling
        /// the controls, this method also sets Params.JIS2016Mode from the row.
        /// </summary>
        public void setSettingsToForm()
        {
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];

            string localAppDataPath = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string bestPath = "";
            if (row.D2測定間隔チェック) this.D2PeriodCheckBox.Checked = true; else this.D2PeriodCheckBox.Checked = false;
            if (row.塩化物イオン補正有無) this.holderClnCheckBox.Checked = true; else this.holderClnCheckBox.Checked = false;
            if (row.膜液交換時期チェック) this.sensLifeCheckBox.Checked = true; else this.sensLifeCheckBox.Checked = false;
            if (row.通信チュートリアル) this.tutorialCheckBox.Checked = true; else this.tutorialCheckBox.Checked = false;
            // quickRadioButton and accurateRadioButton share groupBox1, so checking one clears the
            // other: true picks quick, false picks accurate.
            if (row.測定モード選択) this.quickRadioButton.Checked = true; else this.accurateRadioButton.Checked = true;
            if (row.JIS2016Mode)
            {
                this.rB_JIS2013.Checked = false;
                this.rB_JIS2016.Checked = true;
                Params.JIS2016Mode = true;
            }
            else
            {
                this.rB_JIS2013.Checked = true;
                this.rB_JIS2016.Checked = false;
                Params.JIS2016Mode = false;
            }


            // setColorLabel also stores each number in the label's Tag, which getSettingsFromForm
            // later parses back into the row.
            setColorLabel(colorLabel1, row.HolderColorNo1);
            setColorLabel(colorLabel2, row.HolderColorNo2);
            setColorLabel(colorLabel3, row.HolderColorNo3);
            setColorLabel(colorLabel4, row.HolderColorNo4);

            this.dataPathTextBox.Text = row.DataPath; 

            // 設定ファイル保存場所設定			
            if (B100XTest.Properties.Settings.Default.SettingFilePath != "" &&
                System.IO.File.Exists(System.IO.Path.Combine(B100XTest.Properties.Settings.Default.SettingFilePath, "userSetting.xml")))
            {
                // 指定されたフォルダ内にユーザーXMLが存在していれば今まで通りそちら
                this.settingPathTextBox.Text = B100XTest.Properties.Settings.Default.SettingFilePath;
            }
            // 指定された場所にXMLが存在していなければローカルアプリケーションデータ内の設定ファイルの場所を確認
            else if (Directory.Exists(System.IO.Path.Combine(localAppDataPath,"calsavik")))
            {
                // An empty result skips the assignment below, so the text box keeps whatever text
                // it already had.
                bestPath = Params.SearchBestSettingFilePath(Path.Combine(localAppDataPath, "calsavik"));

                if (bestPath != "")
                {
                    // Reads the "value" entry from the user.config found under bestPath and shows
                    // it as the setting folder.
                    this.settingPathTextBox.Text = Params.SettingPath(bestPath, "user.config", "value");
                }
            }
            else
            {
                this.settingPathTextBox.Text = @"";
            }

            this.autoSaveCheckBox.Checked = row.autoSave;
        }

        /// <summary>
        /// Shows the sensor-number image for 1–4; 0 and any other value clear the image. Tag always
        /// gets the number as text, even out of range, e.g. 7 gives Tag "7" and no image.
        /// </summary>
        void setColorLabel(Label aLabel, int colorNo)
        {
            switch (colorNo)
            {
                case 0:
                    aLabel.Image = null;
                    break;

                case 1:
                    aLabel.Image = global::B100XTest.Properties.Resources.基本画面センサー番号1;
                    break;

                case 2:
                    aLabel.Image = global::B100XTest.Properties.Resources.基本画面センサー番号2;
                    break;

                case 3:
                    aLabel.Image = global::B100XTest.Properties.Resources.基本画面センサー番号3;
                    break;

                case 4:
                    aLabel.Image = global::B100XTest.Properties.Resources.基本画面センサー番号4;
                    break;

                default:
                    aLabel.Image = null;
                    break;
            }

            aLabel.Tag = colorNo.ToString();
        }
        /// <summary>
        /// An empty path counts as valid. Otherwise the folder must exist, and a randomly named
        /// file must be created and deleted there. Any exception during that test returns false, so
        /// both a missing folder and missing write rights fail.
        /// </summary>
        private bool checkFolderPath(string path)
        {
            if (String.IsNullOrEmpty(path)) return true;

            if (!System.IO.Directory.Exists(path))
                return false;

            string fileName = Path.Combine(path, Path.GetRandomFileName());

            try
            {
                using (FileStream aStream = File.Create(fileName))
                {

                }

                File.Delete(fileName);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Both paths are checked before anything is written, so an invalid folder leaves the row
        /// unchanged. Returns true only when every value has been copied; an exception during
        /// copying is shown in a message box and returns false.
        /// </summary>
        public bool getSettingsFromForm()
        {
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];

            if (!checkFolderPath(this.dataPathTextBox.Text))
            {
                MessageBox.Show("「検体データファイルフォルダ」が不正です。\nフォルダが存在しない、あるいはアクセス権がありません。");
                return false;
            }

            if (!checkFolderPath(this.settingPathTextBox.Text))
            {
                MessageBox.Show("「設定データファイルフォルダ」が不正です。\nフォルダが存在しない、あるいはアクセス権がありません。");
                return false;
            }

            try
            {
                row.D2測定間隔チェック = this.D2PeriodCheckBox.Checked;
                row.塩化物イオン補正有無 = this.holderClnCheckBox.Checked;
                row.膜液交換時期チェック = this.sensLifeCheckBox.Checked;
                row.通信チュートリアル = this.tutorialCheckBox.Checked;
                row.測定モード選択 = this.quickRadioButton.Checked;

                // Compared before the row is overwritten, so Form1.JISModeChangeFlag is raised
                // only when the standard really changes, e.g. stored false and rB_JIS2016 now
                // checked.
                if (row.JIS2016Mode != this.rB_JIS2016.Checked)
                {
                    Form1.JISModeChangeFlag = true;
                }
                row.JIS2016Mode = rB_JIS2016.Checked;
                Params.JIS2016Mode = rB_JIS2016.Checked;

                // When TryParse fails, for example on a null or non-numeric Tag, aColorNo becomes
                // 0, which is stored as "no holder number". A Tag of "3" stores 3.
                short aColorNo;
                Int16.TryParse((string)colorLabel1.Tag, out aColorNo);
                row.HolderColorNo1 = aColorNo;
                Int16.TryParse((string)colorLabel2.Tag, out aColorNo);
                row.HolderColorNo2 = aColorNo;
                Int16.TryParse((string)colorLabel3.Tag, out aColorNo);
                row.HolderColorNo3 = aColorNo;
                Int16.TryParse((string)colorLabel4.Tag, out aColorNo);
                row.HolderColorNo4 = aColorNo;

                row.DataPath = this.dataPathTextBox.Text;

                B100XTest.Properties.Settings.Default.SettingFilePath = this.settingPathTextBox.Text;
                row.autoSave = this.autoSaveCheckBox.Checked;
                return true;
            }
            catch (Exception aEx)
            {
                MessageBox.Show(aEx.Message);
                return false;
            }

        }

        /// <summary>
        /// button1 has DialogResult OK, so the form would close by itself. Resetting it to None
        /// when saving fails keeps the dialog open so the user can correct the input.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (!getSettingsFromForm())
                this.DialogResult = DialogResult.None;
        }

        private void colorSelectButton1_Click(object sender, EventArgs e)
        {
            colorSelectSub(colorLabel1);

        }
        private void colorSelectButton2_Click(object sender, EventArgs e)
        {
            colorSelectSub(colorLabel2);

        }

        private void colorSelectButton3_Click(object sender, EventArgs e)
        {
            colorSelectSub(colorLabel3);

        }

        private void colorSelectButton4_Click(object sender, EventArgs e)
        {
            colorSelectSub(colorLabel4);

        }

        /// <summary>
        /// The dialog opens on the label's current back colour. OK sets the colour and its name as
        /// the label's text, while Cancel changes nothing. The Tag is not touched, so only the
        /// number set by setColorLabel reaches the row.
        /// </summary>
        void colorSelectSub(Label aLabel)
        {
            colorDialog1.Color = aLabel.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                aLabel.BackColor = colorDialog1.Color;
                aLabel.Text = colorDialog1.Color.Name;
            }

        }

        /// <summary>
        /// Shared by all image buttons; ImageIndex 1 marks the button as pressed and 0 as released,
        /// for the Paint handlers to read.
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
        /// Draws the pressed image while ImageIndex is 1 and the normal image otherwise.
        /// </summary>
        private void button1_Paint(object sender, PaintEventArgs e)
        {
            if (button1.ImageIndex == 1)
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.動作7_1__1_, button1.ClientRectangle);


            else
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.動作8, button1.ClientRectangle);

        }

        private void button2_Paint(object sender, PaintEventArgs e)
        {
            if (button2.ImageIndex == 1)
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.動作7_1, button2.ClientRectangle);


            else
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.動作7, button2.ClientRectangle);

        }
        /// <summary>
        /// Shared by the four colour buttons. Both states draw the same image into
        /// colorSelectButton1's rectangle, which matches the 55×23 size of the others.
        /// </summary>
        private void colorSelectButton1_Paint(object sender, PaintEventArgs e)
        {
            if (((Button)sender).ImageIndex == 1)
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.動作6, colorSelectButton1.ClientRectangle);


            else
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.動作6, colorSelectButton1.ClientRectangle);

        }

        /// <summary>
        /// Shared by both browse buttons; it uses the sender's own rectangle, so each button paints
        /// itself.
        /// </summary>
        private void dataPathBrowseButton_Paint(object sender, PaintEventArgs e)
        {
            if (((Button)sender).ImageIndex == 1)
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources._____1, ((Button)sender).ClientRectangle);


            else
                e.Graphics.DrawImageUnscaled(global::B100XTest.Properties.Resources.____, ((Button)sender).ClientRectangle);

        }

        /// <summary>
        /// Shared by the four combo boxes: index 0–3 draws sensor-number image 1–4. Index -1, used
        /// when nothing is selected, and any other index fall to the default and draw image 1.
        /// </summary>
        private void comboBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            switch (e.Index)
            {
                case 0:
                default:
                    e.Graphics.DrawImage(global::B100XTest.Properties.Resources.基本画面センサー番号1, e.Bounds);
                    break;

                case 1:
                    e.Graphics.DrawImage(global::B100XTest.Properties.Resources.基本画面センサー番号2, e.Bounds);
                    break;

                case 2:
                    e.Graphics.DrawImage(global::B100XTest.Properties.Resources.基本画面センサー番号3, e.Bounds);
                    break;

                case 3:
                    e.Graphics.DrawImage(global::B100XTest.Properties.Resources.基本画面センサー番号4, e.Bounds);
                    break;

            }
        }

        /// <summary>
        /// Adding 1 maps the index to a holder number: index 2 gives 3, showing image 3 with Tag
        /// "3". Index -1 gives 0 and clears the image.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            setColorLabel(colorLabel1, ((ComboBox)sender).SelectedIndex + 1);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            setColorLabel(colorLabel2, ((ComboBox)sender).SelectedIndex + 1);
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            setColorLabel(colorLabel3, ((ComboBox)sender).SelectedIndex + 1);
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            setColorLabel(colorLabel4, ((ComboBox)sender).SelectedIndex + 1);

        }

        /// <summary>
        /// The folder dialog starts at the current text, or at Application.CommonAppDataPath when
        /// it is empty. Cancel leaves the text box unchanged.
        /// </summary>
        private void dataPathBrowseButton_Click(object sender, EventArgs e)
        {
            if (this.dataPathTextBox.Text != "")
                this.folderBrowserDialog1.SelectedPath = this.dataPathTextBox.Text;
            else
                this.folderBrowserDialog1.SelectedPath = Application.CommonAppDataPath;

            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                this.dataPathTextBox.Text = this.folderBrowserDialog1.SelectedPath;
        }

        private void settingPathBrowseButton_Click(object sender, EventArgs e)
        {
            if (this.settingPathTextBox.Text != "")
                this.folderBrowserDialog1.SelectedPath = this.settingPathTextBox.Text;
            else
                this.folderBrowserDialog1.SelectedPath = Application.CommonAppDataPath;

            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                this.settingPathTextBox.Text = this.folderBrowserDialog1.SelectedPath;
        }

        /// <summary>
        /// Hides the D2 checkbox when Params.SpecFileOptionFlag is off. Its loaded value is still
        /// written back by getSettingsFromForm.
        /// </summary>
        private void ActionSetting_Shown(object sender, EventArgs e)
        {
            if(!Params.SpecFileOptionFlag)
            {
                D2PeriodCheckBox.Visible = false;
            }
        }
    }



}
