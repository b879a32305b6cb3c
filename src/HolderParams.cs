/*
 * Holds one holder's calibration, motor and temperature-correction parameters and converts them to
 * and from two stored forms: a typed dataset row for the XML settings file, and a fixed 64-byte
 * block of scaled 16-bit integers. Each conversion into a HolderParams starts from a new instance,
 * which already carries the BTP3 defaults from SetInitValue, and then overwrites only what the
 * source provides. verify compares two instances field by field, and Validate range-checks a
 * subset of the calibration values.
 */
using System;
using System.Text;

namespace B100XTest
{
    /// <summary>
    /// Fields are public and mutable; the conversion methods copy them one by one, so a new field
    /// must be added to each method that should carry it.
    /// </summary>
    public class HolderParams
    {
        //参照テーブル                    
        public DateTime changedDate;
        public double Aw;
        public double Bw;
        public double ADm;
        public double AL;
        public double AH;
        public double BL;
        public double BH;
        public double Bwt;
        public int MV;
        public string holderName;
        public string holderID;
        public double HolderCln;
        public string holderVersion;
        public DateTime sensUseDate;
        public DateTime sensMaintDate;
        public int batteryComsumption;

        //モータ関連
        public double motorBaseVolt;
        public double motorAdjust;

        //温度補正
        public double[] tempAdjustTarget = new double[3]; //温度設定５度/20度/35度
        public double[] tempAdjustVolt = new double[3];      //目安電圧

        //種類
        public string holderType;  //ホルダ種類（BTP3、BTP01などなどを入れられるように変更可能にする）

        //生成時の初期化
        public HolderParams()
        {
            // Argument 0 selects BTP3, so every new instance, including those built by the
            // conversion methods, starts with ADm 1427 and holderType "BTP3".
            SetInitValue(0);
        }
        
        //ホルダの種類、初期化
        public void SetInitValue(int holderType)
        {
            //参照テーブル                    
            changedDate = new DateTime(0);
            Aw = Params.Aw0;
            Bw = 0;
            // Only 0 gives BTP3; any other value, such as 1 or -1, takes the else branch and gives
            // ADm 226.4 with holderType "BTP01".
            if (holderType == 0)  //BTP3
            {
                ADm = 1427;
                this.holderType = "BTP3";
            }
            else   //それ以外
            {
                ADm = 226.4;
                this.holderType = "BTP01";
            }
            AL = 1.0;
            AH = 1.0;
            BL = 0;
            BH = 0;
            Bwt = 0;
            MV = 25;
            holderName = "";
            holderID = "";
            holderVersion = "";
            // Use and maintenance dates start at the time of creation.
            sensUseDate = DateTime.Now;
            sensMaintDate = DateTime.Now;
            batteryComsumption = 0;

            //モータ関連
            motorBaseVolt = 5;
            motorAdjust = 1;

            //温度補正
            tempAdjustTarget[0] = 5; //温度設定５度/20度/35度
            tempAdjustTarget[1] = 20;
            tempAdjustTarget[2] = 35;
            tempAdjustVolt[0] = 0;      //目安電圧
            tempAdjustVolt[1] = 0;
            tempAdjustVolt[2] = 0;
        }

        //XMLファイルからの読み込み/新規作成に使われます.
        public static HolderParams rowToSetting(B100XSettings.HolderSettingsRow row)
        {
            // Starting from defaults means a null optional column leaves the default in place; for
            // example, a null 膜液使用開始日時 leaves sensUseDate at the time of this call. holderType is
            // always "BTP3" here.
            HolderParams ret = new HolderParams();
            ret.Aw = row.Aw;
            ret.Bw = row.Bw;
            ret.ADm = row.ADm;
            ret.AL = row.AL;
            ret.AH = row.AH;
            ret.BL = row.BL;
            ret.BH = row.BH;
            ret.Bwt = row.Bwt;
            ret.MV = row.MV;
            if (!row.Is電池基準電圧Null()) ret.motorBaseVolt= row.電池基準電圧;
            if (!row.Is補正係数Null()) ret.motorAdjust = row.補正係数;
            ret.holderName = row.HolderName;
            ret.holderID = row.HolderID;
            if (!row.IsDateNull()) ret.changedDate = row.Date;
            if (!row.Is消費電流積算値Null()) ret.batteryComsumption = row.消費電流積算値;
            if (!row.Is膜液使用開始日時Null()) ret.sensUseDate = row.膜液使用開始日時;
            if (!row.Isセンサメンテ日時Null()) ret.sensMaintDate = row.センサメンテ日時;

            return ret;
        }

        //XMLファイルにデータベースを保存する時に使います.
        public static B100XSettings.HolderSettingsRow settingToRow(HolderParams holderParam)
        {
            // The row is created from the shared table but not added to it; the caller must add
            // it. holderVersion and holderType are not stored in the row.
            B100XSettings.HolderSettingsRow row = Params.settingsDataSet.HolderSettings.NewHolderSettingsRow();

            row.Aw = holderParam.Aw;
            row.Bw = holderParam.Bw;
            row.ADm = holderParam.ADm;
            row.AL = holderParam.AL;
            row.AH = holderParam.AH;
            row.BL = holderParam.BL;
            row.BH = holderParam.BH;
            row.Bwt = holderParam.Bwt;
            // The cast is unchecked by default, so an MV above 32767 would wrap instead of
            // failing.
            row.MV = (short)holderParam.MV;
            row.電池基準電圧 = holderParam.motorBaseVolt;
            row.補正係数 = holderParam.motorAdjust;
            row.消費電流積算値 = holderParam.batteryComsumption;
            row.膜液使用開始日時 = holderParam.sensUseDate;
            row.センサメンテ日時 = holderParam.sensMaintDate;
            row.Date = holderParam.changedDate;
            row.HolderName = holderParam.holderName;
            row.HolderID = holderParam.holderID;
            return row;
        }

        //ホルダの型は、ここでは決めない
        public static HolderParams binaryToSetting(byte[] binParam) 
        {
            // Layout: bytes 0-7 hold the DateTime binary form, then eleven 16-bit fields run from
            // offset 8 to 29, bytes 30-31 are unused, and AL and AH appear again at 32-35. The
            // array must have at least 36 bytes, or BitConverter throws.
            HolderParams ret = new HolderParams();
            int cur = 0;
            ret.changedDate = DateTime.FromBinary(BitConverter.ToInt64(binParam, cur));
            cur += 8;
            // The scaling undoes settingToBinary; a raw value of 1000 becomes Aw 100.0. Because
            // the value is signed, tenths cover -3276.8 to 3276.7.
            ret.Aw = (BitConverter.ToInt16(binParam, cur)) * 0.1;
            cur += 2;
            ret.Bw = (BitConverter.ToInt16(binParam, cur)) * 0.1;
            cur += 2;
            ret.ADm = (BitConverter.ToInt16(binParam, cur)) * 0.1;
            cur += 2;
            // AL and AH are read here in hundredths and may be replaced by the finer copies at
            // offset 32.
            ret.AL = (BitConverter.ToInt16(binParam, cur)) * 0.01;
            cur += 2;
            ret.AH = (BitConverter.ToInt16(binParam, cur)) * 0.01;
            cur += 2;
            ret.BL = (BitConverter.ToInt16(binParam, cur)) * 0.1;
            cur += 2;
            ret.BH = (BitConverter.ToInt16(binParam, cur)) * 0.1;
            cur += 2;
            ret.Bwt = (BitConverter.ToInt16(binParam, cur)) * 0.1;
            cur += 2;
            ret.MV = BitConverter.ToInt16(binParam, cur);
            cur += 2;
            ret.motorBaseVolt = (BitConverter.ToInt16(binParam, cur)) * 0.01;
            cur += 2;
            ret.motorAdjust = (BitConverter.ToInt16(binParam, cur)) * 0.01;
            cur += 2;

            //以下は、新規追加データ
            cur = 32;
            int tmp = BitConverter.ToInt16(binParam, cur);
            // A block written without the added fields has zeros here, so the hundredths values
            // are kept. Only the AL slot is tested; AH's thousandths are read only when AL's raw
            // value is nonzero.
            if (tmp != 0)  //既存としてあり得ないため、空きエリアだと判断
            {
                tmp = BitConverter.ToInt16(binParam, cur);
                ret.AL = (tmp) * 0.001;
                cur += 2;
                tmp = BitConverter.ToInt16(binParam, cur);
                ret.AH = (tmp) * 0.001;
                cur += 2;
            }

            return ret;
        }

        public static byte[] settingToBinary(HolderParams param) 
        {
            int cur = 0;
            // The buffer starts zeroed, so bytes 30-31 and 36-63 stay zero, and a reader sees
            // nonzero data at 32 only for a nonzero AL.
            byte[] retBin = new byte[64];
            byte[] binChanged = BitConverter.GetBytes(param.changedDate.ToBinary());
            for (int i = 0; i < binChanged.Length; i++) retBin[cur++] = binChanged[i];
            // Each value is scaled and then rounded to a short. For example, Aw 100.26 becomes
            // 1002.6, then 1003. Scaled values must fit in a short; Validate's limits (Aw up to
            // 1020, giving 10200) keep them in range.
            byte[] binAw = BitConverter.GetBytes(Round(param.Aw * 10));
            for (int i = 0; i < binAw.Length; i++) retBin[cur++] = binAw[i];
            byte[] binBw = BitConverter.GetBytes(Round(param.Bw * 10));
            for (int i = 0; i < binBw.Length; i++) retBin[cur++] = binBw[i];
            byte[] binADm = BitConverter.GetBytes(Round(param.ADm * 10));
            for (int i = 0; i < binADm.Length; i++) retBin[cur++] = binADm[i];
            // AL 1.234 is stored here as 123 hundredths, then again at offset 32 as 1234
            // thousandths.
            byte[] binAL = BitConverter.GetBytes(Round(param.AL * 100));
            for (int i = 0; i < binAL.Length; i++) retBin[cur++] = binAL[i];
            byte[] binAH = BitConverter.GetBytes(Round(param.AH * 100));
            for (int i = 0; i < binAH.Length; i++) retBin[cur++] = binAH[i];
            byte[] binBL = BitConverter.GetBytes(Round(param.BL * 10));
            for (int i = 0; i < binBL.Length; i++) retBin[cur++] = binBL[i];
            byte[] binBH = BitConverter.GetBytes(Round(param.BH * 10));
            for (int i = 0; i < binBH.Length; i++) retBin[cur++] = binBH[i];
            byte[] binBwt = BitConverter.GetBytes(Round(param.Bwt * 10));
            for (int i = 0; i < binBwt.Length; i++) retBin[cur++] = binBwt[i];
            // MV is cast directly, not rounded, since it is already an integer.
            byte[] binMV = BitConverter.GetBytes((short)param.MV);
            for (int i = 0; i < binMV.Length; i++) retBin[cur++] = binMV[i];
            byte[] binMotVolt = BitConverter.GetBytes(Round(param.motorBaseVolt * 100));
            for (int i = 0; i < binMotVolt.Length; i++) retBin[cur++] = binMotVolt[i];
            byte[] binMotAdjust = BitConverter.GetBytes(Round(param.motorAdjust * 100));
            for (int i = 0; i < binMotAdjust.Length; i++) retBin[cur++] = binMotAdjust[i];

            //以下は、新規追加データ
            cur = 32;
            byte[] binAL2 = BitConverter.GetBytes(Round(param.AL * 1000));
            for (int i = 0; i < binAL2.Length; i++) retBin[cur++] = binAL2[i];
            byte[] binAH2 = BitConverter.GetBytes(Round(param.AH * 1000));
            for (int i = 0; i < binAH2.Length; i++) retBin[cur++] = binAH2[i];

            return retBin;
        }
        //四捨五入丸め
        private static short Round( double fval) 
        {
            // Rounds half away from zero, because the cast truncates toward zero. For example, 2.5
            // becomes 3.0 and then 3, -2.5 becomes -3.0 and then -3, and 2.4 becomes 2.9 and then
            // 2.
            if (fval >= 0) fval += 0.5; else fval -= 0.5;
            return (short)fval;
        }

        //ベリファイ. 新規作成直後の設定とハードウェアに書き込んだ設定を比較する.
        public bool verify(HolderParams aPrm)
        {
            // Doubles are compared exactly, so a value that went through the binary scaling
            // compares equal only if it was already on the stored resolution. The use and
            // maintenance dates are not in the probe block and are not compared.
            if (aPrm == null) return false;
            else if (this.changedDate != aPrm.changedDate) return false;
            else if (this.Aw != aPrm.Aw) return false;
            else if (this.Bw != aPrm.Bw) return false;
            else if (this.ADm != aPrm.ADm) return false;
            else if (this.AL != aPrm.AL) return false;
            else if (this.AH != aPrm.AH) return false;
            else if (this.BL != aPrm.BL) return false;
            else if (this.BH != aPrm.BH) return false;
            else if (this.Bwt != aPrm.Bwt) return false;
            else if (this.MV != aPrm.MV) return false;
            else if (this.holderName != aPrm.holderName) return false;
            else if (this.holderID != aPrm.holderID) return false;
            else if (this.holderVersion != aPrm.holderVersion) return false;
            else if (this.batteryComsumption != aPrm.batteryComsumption) return false;
            else if (this.motorBaseVolt != aPrm.motorBaseVolt) return false;
            else if (this.motorAdjust != aPrm.motorAdjust) return false;
            else
            {
                // Both arrays are indexed 0 to 2, so each instance must keep the three-element
                // arrays it was created with.
                for (int i = 0; i < 3; i++)
                {
                    if (this.tempAdjustTarget[i] != aPrm.tempAdjustTarget[i]) return false;
                    if (this.tempAdjustVolt[i] != aPrm.tempAdjustVolt[i]) return false;
                }
                // Reached only when every field and array element matches; holderType is not
                // compared.
                return true;
            }
        }

        /// <summary>
        /// Bounds are inclusive: Aw 51 passes and 50.9 fails. ADm, the motor values, the dates and
        /// the names are not checked. Every limit fits the binary scaling; BL at 99.9 stores as
        /// 999.
        /// </summary>
        public bool Validate()
        {
            //Aw： パラメータ
            if (this.Aw < 51 || this.Aw > 1020)
            {
                return false;
            }

            //Bw： パラメータ
            if (this.Bw < -51 || this.Bw > 51)
            {
                return false;
            }

            //AL： パラメータ
            if (this.AL < 0.500 || this.AL > 1.500)
            {
                return false;
            }
            //AH： パラメータ
            if (this.AH < 0.500 || this.AH > 1.500)
            {
                return false;
            }

            //BL： パラメータ
            if (this.BL < -99.9 || this.BL > 99.9)
            {
                return false;
            }

            //BH： パラメータ
            if (this.BH < -99.9 || this.BH > 99.9)
            {
                return false;
            }

            //Bwt： パラメータ
            if (this.Bwt < -99.9 || this.Bwt > 99.9)
            {
                return false;
            }

            //MV： パラメータ
            if (this.MV < 5 || this.MV > 200)
            {
                return false;
            }

            return true;
        }
    }
}
