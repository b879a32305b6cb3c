namespace B100XTest.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("B100XTest.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   すべてのリソース参照に対するこの
        ///   厳密に型指定されたリソース クラスを使用しています。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap ____ {
            get {
                object obj = ResourceManager.GetObject("____", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _____1 {
            get {
                object obj = ResourceManager.GetObject("_____1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _01_lower {
            get {
                object obj = ResourceManager.GetObject("_01_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _01_upper {
            get {
                object obj = ResourceManager.GetObject("_01_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _02_lower {
            get {
                object obj = ResourceManager.GetObject("_02_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _02_upper {
            get {
                object obj = ResourceManager.GetObject("_02_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _03_lower {
            get {
                object obj = ResourceManager.GetObject("_03_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _03_upper {
            get {
                object obj = ResourceManager.GetObject("_03_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _04_lower {
            get {
                object obj = ResourceManager.GetObject("_04_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _04_upper {
            get {
                object obj = ResourceManager.GetObject("_04_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _05_lower {
            get {
                object obj = ResourceManager.GetObject("_05_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _05_upper {
            get {
                object obj = ResourceManager.GetObject("_05_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _06_lower {
            get {
                object obj = ResourceManager.GetObject("_06_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _06_upper {
            get {
                object obj = ResourceManager.GetObject("_06_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _07_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_07_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _08_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_08_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _09_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_09_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _10_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_10_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _11_lower {
            get {
                object obj = ResourceManager.GetObject("_11_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _11_upper {
            get {
                object obj = ResourceManager.GetObject("_11_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _12_lower {
            get {
                object obj = ResourceManager.GetObject("_12_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _12_upper {
            get {
                object obj = ResourceManager.GetObject("_12_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _13_lower {
            get {
                object obj = ResourceManager.GetObject("_13_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _13_upper {
            get {
                object obj = ResourceManager.GetObject("_13_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _14_lower {
            get {
                object obj = ResourceManager.GetObject("_14_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _14_upper {
            get {
                object obj = ResourceManager.GetObject("_14_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _15_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_15_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _16_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_16_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _23_upper_only_ {
            get {
                object obj = ResourceManager.GetObject("_23_upper_only_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _24_lower {
            get {
                object obj = ResourceManager.GetObject("_24_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _24_upper {
            get {
                object obj = ResourceManager.GetObject("_24_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _25_lower {
            get {
                object obj = ResourceManager.GetObject("_25_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _25_upper {
            get {
                object obj = ResourceManager.GetObject("_25_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _26_lower {
            get {
                object obj = ResourceManager.GetObject("_26_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _26_upper {
            get {
                object obj = ResourceManager.GetObject("_26_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _27_lower {
            get {
                object obj = ResourceManager.GetObject("_27_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _27_upper {
            get {
                object obj = ResourceManager.GetObject("_27_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _29_lower {
            get {
                object obj = ResourceManager.GetObject("_29_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _29_upper {
            get {
                object obj = ResourceManager.GetObject("_29_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _31_lower {
            get {
                object obj = ResourceManager.GetObject("_31_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _31_upper {
            get {
                object obj = ResourceManager.GetObject("_31_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _32_lower {
            get {
                object obj = ResourceManager.GetObject("_32_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _32_upper {
            get {
                object obj = ResourceManager.GetObject("_32_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _33_lower {
            get {
                object obj = ResourceManager.GetObject("_33_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _33_upper {
            get {
                object obj = ResourceManager.GetObject("_33_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _35_lower {
            get {
                object obj = ResourceManager.GetObject("_35_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _35_upper {
            get {
                object obj = ResourceManager.GetObject("_35_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _36_lower {
            get {
                object obj = ResourceManager.GetObject("_36_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _36_upper {
            get {
                object obj = ResourceManager.GetObject("_36_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _37_lower {
            get {
                object obj = ResourceManager.GetObject("_37_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _37_upper {
            get {
                object obj = ResourceManager.GetObject("_37_upper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_01_lower {
            get {
                object obj = ResourceManager.GetObject("Add_01_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_02_lower {
            get {
                object obj = ResourceManager.GetObject("Add_02_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_03_lower {
            get {
                object obj = ResourceManager.GetObject("Add_03_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Add_04_lower {
            get {
                object obj = ResourceManager.GetObject("Add_04_lower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog1 {
            get {
                object obj = ResourceManager.GetObject("dialog1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog1_1 {
            get {
                object obj = ResourceManager.GetObject("dialog1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog2 {
            get {
                object obj = ResourceManager.GetObject("dialog2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog2_1 {
            get {
                object obj = ResourceManager.GetObject("dialog2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog3 {
            get {
                object obj = ResourceManager.GetObject("dialog3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog3_1 {
            get {
                object obj = ResourceManager.GetObject("dialog3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog4 {
            get {
                object obj = ResourceManager.GetObject("dialog4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog4_1 {
            get {
                object obj = ResourceManager.GetObject("dialog4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog5 {
            get {
                object obj = ResourceManager.GetObject("dialog5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog5_1 {
            get {
                object obj = ResourceManager.GetObject("dialog5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog6 {
            get {
                object obj = ResourceManager.GetObject("dialog6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dialog6_1 {
            get {
                object obj = ResourceManager.GetObject("dialog6-1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Excelデータ設定1 {
            get {
                object obj = ResourceManager.GetObject("Excelデータ設定1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Excelデータ設定2 {
            get {
                object obj = ResourceManager.GetObject("Excelデータ設定2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon アイコン {
            get {
                object obj = ResourceManager.GetObject("アイコン", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap クイック {
            get {
                object obj = ResourceManager.GetObject("クイック", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap しっかり {
            get {
                object obj = ResourceManager.GetObject("しっかり", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap リセット {
            get {
                object obj = ResourceManager.GetObject("リセット", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap リセット_1 {
            get {
                object obj = ResourceManager.GetObject("リセット_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面1 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面1_1 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面2 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面2_1 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面3 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面3_1 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面4 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 利用速度画面4_1 {
            get {
                object obj = ResourceManager.GetObject("利用速度画面4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作1 {
            get {
                object obj = ResourceManager.GetObject("動作1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作2 {
            get {
                object obj = ResourceManager.GetObject("動作2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作3 {
            get {
                object obj = ResourceManager.GetObject("動作3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作4 {
            get {
                object obj = ResourceManager.GetObject("動作4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作5 {
            get {
                object obj = ResourceManager.GetObject("動作5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作6 {
            get {
                object obj = ResourceManager.GetObject("動作6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作7 {
            get {
                object obj = ResourceManager.GetObject("動作7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作7_1 {
            get {
                object obj = ResourceManager.GetObject("動作7_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作7_1__1_ {
            get {
                object obj = ResourceManager.GetObject("動作7_1__1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作8 {
            get {
                object obj = ResourceManager.GetObject("動作8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 動作9 {
            get {
                object obj = ResourceManager.GetObject("動作9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合 {
            get {
                object obj = ResourceManager.GetObject("問合", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合1 {
            get {
                object obj = ResourceManager.GetObject("問合1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合10 {
            get {
                object obj = ResourceManager.GetObject("問合10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合10_1 {
            get {
                object obj = ResourceManager.GetObject("問合10_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合2 {
            get {
                object obj = ResourceManager.GetObject("問合2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合3 {
            get {
                object obj = ResourceManager.GetObject("問合3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合4 {
            get {
                object obj = ResourceManager.GetObject("問合4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合5 {
            get {
                object obj = ResourceManager.GetObject("問合5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合6 {
            get {
                object obj = ResourceManager.GetObject("問合6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合7 {
            get {
                object obj = ResourceManager.GetObject("問合7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合8 {
            get {
                object obj = ResourceManager.GetObject("問合8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 問合9_1 {
            get {
                object obj = ResourceManager.GetObject("問合9_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基本画面センサー番号1 {
            get {
                object obj = ResourceManager.GetObject("基本画面センサー番号1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基本画面センサー番号2 {
            get {
                object obj = ResourceManager.GetObject("基本画面センサー番号2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基本画面センサー番号3 {
            get {
                object obj = ResourceManager.GetObject("基本画面センサー番号3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基本画面センサー番号4 {
            get {
                object obj = ResourceManager.GetObject("基本画面センサー番号4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 基本画面センサー番号グレー {
            get {
                object obj = ResourceManager.GetObject("基本画面センサー番号グレー", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 安定判断 {
            get {
                object obj = ResourceManager.GetObject("安定判断", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 完了 {
            get {
                object obj = ResourceManager.GetObject("完了", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 完了_1 {
            get {
                object obj = ResourceManager.GetObject("完了_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] 指示書詳細1 {
            get {
                object obj = ResourceManager.GetObject("指示書詳細1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体データ {
            get {
                object obj = ResourceManager.GetObject("検体データ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表一覧_上詰 {
            get {
                object obj = ResourceManager.GetObject("検体表一覧-上詰", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表一覧_挿入 {
            get {
                object obj = ResourceManager.GetObject("検体表一覧-挿入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表切替1 {
            get {
                object obj = ResourceManager.GetObject("検体表切替1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表切替2 {
            get {
                object obj = ResourceManager.GetObject("検体表切替2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表画面2 {
            get {
                object obj = ResourceManager.GetObject("検体表画面2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表画面3 {
            get {
                object obj = ResourceManager.GetObject("検体表画面3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表画面4 {
            get {
                object obj = ResourceManager.GetObject("検体表画面4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表画面5 {
            get {
                object obj = ResourceManager.GetObject("検体表画面5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 検体表画面51 {
            get {
                object obj = ResourceManager.GetObject("検体表画面51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 簡易モード1 {
            get {
                object obj = ResourceManager.GetObject("簡易モード1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 簡易モード2 {
            get {
                object obj = ResourceManager.GetObject("簡易モード2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 簡易モード3 {
            get {
                object obj = ResourceManager.GetObject("簡易モード3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 簡易モード4 {
            get {
                object obj = ResourceManager.GetObject("簡易モード4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 背景 {
            get {
                object obj = ResourceManager.GetObject("背景", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 設定データ {
            get {
                object obj = ResourceManager.GetObject("設定データ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 読込 {
            get {
                object obj = ResourceManager.GetObject("読込", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 読込_1 {
            get {
                object obj = ResourceManager.GetObject("読込_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信1 {
            get {
                object obj = ResourceManager.GetObject("通信1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信2 {
            get {
                object obj = ResourceManager.GetObject("通信2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信3 {
            get {
                object obj = ResourceManager.GetObject("通信3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信4 {
            get {
                object obj = ResourceManager.GetObject("通信4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信5 {
            get {
                object obj = ResourceManager.GetObject("通信5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信6 {
            get {
                object obj = ResourceManager.GetObject("通信6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信6_1 {
            get {
                object obj = ResourceManager.GetObject("通信6_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信7 {
            get {
                object obj = ResourceManager.GetObject("通信7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 通信7_1 {
            get {
                object obj = ResourceManager.GetObject("通信7_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度29_3 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度29_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_1 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_10 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_11 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_3 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_4 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_5 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_6 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_7 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_8 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定29_9 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定29_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定41_1 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定41_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定画面40 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定画面40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定画面40_1 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定画面40_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定画面41 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定画面41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 酸素利用速度測定画面41_2 {
            get {
                object obj = ResourceManager.GetObject("酸素利用速度測定画面41_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 閉じる {
            get {
                object obj = ResourceManager.GetObject("閉じる", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード1_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード10 {
            get {
                object obj = ResourceManager.GetObject("高機能モード10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード10_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード10_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード11 {
            get {
                object obj = ResourceManager.GetObject("高機能モード11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード11_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード11_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード12 {
            get {
                object obj = ResourceManager.GetObject("高機能モード12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード12_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード12_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード13 {
            get {
                object obj = ResourceManager.GetObject("高機能モード13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード13_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード13_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード14 {
            get {
                object obj = ResourceManager.GetObject("高機能モード14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード15 {
            get {
                object obj = ResourceManager.GetObject("高機能モード15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード16 {
            get {
                object obj = ResourceManager.GetObject("高機能モード16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード17 {
            get {
                object obj = ResourceManager.GetObject("高機能モード17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード18 {
            get {
                object obj = ResourceManager.GetObject("高機能モード18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード19 {
            get {
                object obj = ResourceManager.GetObject("高機能モード19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード2 {
            get {
                object obj = ResourceManager.GetObject("高機能モード2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード2_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード20 {
            get {
                object obj = ResourceManager.GetObject("高機能モード20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード21 {
            get {
                object obj = ResourceManager.GetObject("高機能モード21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード22 {
            get {
                object obj = ResourceManager.GetObject("高機能モード22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード22_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード22_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード23 {
            get {
                object obj = ResourceManager.GetObject("高機能モード23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード24 {
            get {
                object obj = ResourceManager.GetObject("高機能モード24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード25 {
            get {
                object obj = ResourceManager.GetObject("高機能モード25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード26 {
            get {
                object obj = ResourceManager.GetObject("高機能モード26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード27 {
            get {
                object obj = ResourceManager.GetObject("高機能モード27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード28 {
            get {
                object obj = ResourceManager.GetObject("高機能モード28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード29 {
            get {
                object obj = ResourceManager.GetObject("高機能モード29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード3 {
            get {
                object obj = ResourceManager.GetObject("高機能モード3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード3_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード30 {
            get {
                object obj = ResourceManager.GetObject("高機能モード30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード31 {
            get {
                object obj = ResourceManager.GetObject("高機能モード31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード32 {
            get {
                object obj = ResourceManager.GetObject("高機能モード32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード33 {
            get {
                object obj = ResourceManager.GetObject("高機能モード33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード34 {
            get {
                object obj = ResourceManager.GetObject("高機能モード34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード4 {
            get {
                object obj = ResourceManager.GetObject("高機能モード4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード4_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_10 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_11 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_12 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_13 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_14 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_15 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_16 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_17 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_18 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_19 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_2 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_20 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_21 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_22 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_23 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_24 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_25 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_26 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_27 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_28 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_29 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_3 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_30 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_4 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_5 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_6 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_7 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_8 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード40_9 {
            get {
                object obj = ResourceManager.GetObject("高機能モード40_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード5 {
            get {
                object obj = ResourceManager.GetObject("高機能モード5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード5_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード6 {
            get {
                object obj = ResourceManager.GetObject("高機能モード6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード6_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード6_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード7 {
            get {
                object obj = ResourceManager.GetObject("高機能モード7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード7_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード7_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード8 {
            get {
                object obj = ResourceManager.GetObject("高機能モード8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード8_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード8_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード9 {
            get {
                object obj = ResourceManager.GetObject("高機能モード9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap 高機能モード9_1 {
            get {
                object obj = ResourceManager.GetObject("高機能モード9_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
