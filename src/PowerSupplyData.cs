using System;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace view_brimeFen
{
    // ---------------------------------------------------------------
    //    ソフトウェア内で使用される変数／型定義と関連した処理
    // ---------------------------------------------------------------
    class PowerSupplyData
    {
        // ***** モデルタイプ [g_UnitCode] *****
        public const int UCODE_PSW = 0 ;        // PSWタイプ
        public const int UCODE_PSU = 1 ;        // PSUタイプ
        public const int UCODE_PPX = 2 ;        // PPXタイプ
        public const int UCODE_PHU = 3 ;        // PHUタイプ
        /// <summary>
        /// Set from the model name in Csv_Header_L03; within this class only UCODE_PPX changes
        /// anything, widening the current format in Get_Mem2CsvStr and Get_Mem2CsvDgv.
        /// </summary>
        public int g_UnitCode;                  // 対象モデルタイプ

        // ***** CSV保存時のヘッダー項目番号 *****
        public const int CSV_HEADER_FILE = 0;       // ファイル情報 00:brimeFen,01:1.00,100,MC/SC
        public const int CSV_HEADER_TOP = 1;        // ファイル情報 01:試験項目
        public const int CSV_HEADER_DATE = 2;       // ファイル情報 02:ファイル日時
        // 共通情報 06:開始日時
        public const int CSV_HEADER_START = 6;      // CSV情報 ヘッダ文字列
        /// <summary>
        /// Index of the column title row; header lines use indexes 0 to 6 and CSV_HEADER_END - 1
        /// holds the "#" separator, which is why g_CsvInfo_Header has nine entries.
        /// </summary>
        public const int CSV_HEADER_END = 8;
        /// <summary>
        /// Set by Csv_Header_Title when the title row has seven columns; it makes Get_Mem2CsvStr
        /// append the cycle and step columns.
        /// </summary>
        public Boolean g_CsvInfo_SeqData;               // 加圧試験データ時 true

        // ***** DEBUGログ取得 *****
        public int g_MsLog_Span = 1;     // ログ取得条件,ms単位(平均間隔)
        public bool g_MsLog_Rand;    // ログ取得条件,true:ランダム間隔,false:一定間隔
        /// <summary>
        /// Counts every sample added and is not capped at the array length, so once it passes
        /// RING_MLOG_SIZE the modulo slot wraps and the oldest slots are overwritten.
        /// </summary>
        public int g_MsLog_Max;      // DEBUGログ取得数
        public int g_MsLog_Cnt;      // DEBUGログ取得間隔カウンタ

        // ***** StatusCode(STATUS)ビット状態 *****
        public const int STCODE_EXEC = 0x4008;      // 実行中 [8(3),11(0)]
        public const int STCODE_PR = 0x4000;        // 試験報告あり [std]PR=14(0) ... [ext]PR=30(0)
        public const int STCODE_OUTP = 0x08;        // 出力状態

        // ***** 加圧モード情報 *****
        public const int TMODE_OFF = 0;             // 加圧試験,前回情報なし
        public const int TMODE_FAST = 1;            // 試験結果を即反映 FASTコマンドを送信
        public const int TMODE_STOP = 2;            // 試験結果を即反映 STOPコマンドを送信
        public const int TMODE_NEXT = 3;            // 試験結果を次回CYCLE動作時に反映
        public const int TMODE_END = 4;             // 試験結果を保存済み

        // ***** CSV保存時の表示データ *****
        public Boolean g_Now_Save;  // データ保存中 true

        public int g_Now_Tmode;     // 加圧試験結果反映モード
        public string g_ModelName = "";  // 対象モデル名
        public string g_SerialNo = "";   // 対象シリアル番号
        public string g_VerNo = "";      // 対象Firm-Ver

        // データ保存中
        public string g_Fast_Dtm = "";       // FAST発行時点の日付情報,CSVファイル名にも使用
        /// <summary>
        /// Deb_Csv_HeaderSet puts this number in the file name and header before incrementing it,
        /// so the first file of a run is numbered 0.
        /// </summary>
        public int g_Now_CsvNo;         // CSV保存番号
        public int g_Now_Etime;         // 経過秒
        public double g_Now_MsVolt;     // 状態監視電圧[V]
        public double g_Now_MsCurr;     // 状態監視電流[A]
        public int g_Now_MsCode;        // 状態監視コード
        public int g_Now_MsColor;       // 状態監視表示色 0:通常色,1:WARNING表示

        // 保存開始時のCSVファイル情報
        public DateTime g_MsNow_Dtm = DateTime.Now.Date;            // CSVファイル情報の開始日時
        public string[] g_CsvInfo_Header = new string[9] ;        // CSV情報,ヘッダ文字列
        public string g_CsvInfo_Fver = "";      // CSVファイル情報,Ver.
        public string g_CsvInfo_TstName = "";   // CSVファイル情報,試験名
        public string g_CsvInfo_FileDt = "";    // CSVファイル情報,ファイル日時
        public string g_CsvInfo_Fno = "";       // CSVファイル情報,連番
        public string g_CsvInfo_Model = "";     // CSVファイル情報,対象モデル
        public string g_CsvInfo_Serial = "";    // CSVファイル情報,S/N
        public string g_CsvInfo_Outline = "";   // CSVファイル情報,試験概要    
        public string g_CsvInfo_ChMemo = "";    // CSVファイル情報,CHメモ
        public string g_CsvInfo_StartDt = "";   // CSVファイル情報,開始日時
        public string g_CsvInfo_SaveSec = "";   // CSVファイル情報,保存間隔[s]

        /// <summary>
        /// The seven log arrays are parallel: one slot index describes one sample across all of
        /// them.
        /// </summary>
        public double[] g_MsLog_Cycl = new double[MainForm.RING_MLOG_SIZE];    // DEBUGログ取得データ,Cycle(Seq-mode serice)
        public double[] g_MsLog_Volt = new double[MainForm.RING_MLOG_SIZE];    // DEBUGログ取得データ,Voltage(v)
        public double[] g_MsLog_Curr = new double[MainForm.RING_MLOG_SIZE];    // DEBUGログ取得データ,Current(A)
        public int[] g_MsLog_Pat = new int[MainForm.RING_MLOG_SIZE];       // DEBUGログ取得データ,Pattern(Cyc)
        public int[] g_MsLog_Sec = new int[MainForm.RING_MLOG_SIZE];       // DEBUGログ取得データ,Elapse時間(秒)
        public int[] g_MsLog_Hex = new int[MainForm.RING_MLOG_SIZE];       // DEBUGログ取得データ,Status(Hex:No bits)
        public string[] g_MsLog_Rem = new string[MainForm.RING_MLOG_SIZE];    // DEBUGログ取得データ,Remarks

        // 試験条件
        public string g_Tst_CsvOutL = "";   // 試験条件,試験概要
        public string g_Tst_CsvTop = "";    // 試験条件,試験項目
        public string g_Tst_CsvSec = "";    // 試験条件,保存間隔
        public string g_Tst_Memo = "";      // 試験条件,CHメモ

        // 保存中CSVファイル情報
        public string b_Csv_Ident = "";     // CSV保存時,一定抵抗値加圧試験時 "MC":off,"SC":on
        public int b_Seq_CycNo = 1;         // CSV保存時,加圧ｼｰｹﾝｽ時のCYCLE番号
        public int b_Seq_NowNo;             // CSV保存時,Pat[c_Seq_NowNo]の状態出力
        public int b_Csv_RemarksNo;         // CSV保存時,状態出力の参照Remarks配列Index
        public String g_Csv_FileName = "";       // CSV出力ファイル名
        private int s_ChNo;                 // CH番号
        private String s_Csv_ChNo = "";          // CH番号の文字列
        /// <summary>
        /// Truncated to whole seconds by Deb_Csv_StartData; each header's file time is this value
        /// plus g_Now_Etime seconds.
        /// </summary>
        public DateTime d_CsvNow_Dtm = DateTime.Now.Date;      // 保存ファイルの経過秒の起点時刻
        public int g_Csv_SaveNum;               // 保存データ数
        /// <summary>
        /// Indexed by b_Csv_RemarksNo in Deb_Csv_DataAdd; it has 23 entries (0 to 22), empty
        /// strings for codes without a remark, and indexes 17 to 21 match the ALM_MSG_ constants
        /// below.
        /// </summary>
        public string[] g_Csv_RemarksMsg = new string[] {	// m_MsCode[0]～[21] 参照文字列
                    "",             //  (0)
                    "OVP",          //  (1) OVP発生
  		    "OCP",          //  (2) OCP発生
                    "",             //  (3)
                    "POW",          //  (4) 強制電源断
                    "OTP",          //  (5) OTP発生
                    "WDOG",         //  (6) ウォッチドッグタイマ・リセット発生
                    "",             //  (7)
                    "",             //  (8)
                    "VL",           //  (9) VL=ON動作
                    "CL",           // (10) CL=ON動作
                    "",             // (11)
                    "SD",           // (12) SD動作
                    "PL",           // (13) PL動作
                    "",             // (14)
                    "UVP",          // (15) UVP発生
                    "",             // (16)
  		    "Comm",         // (17) 通信途絶警報
                    "End",          // (18) 加圧ｼｰｹﾝｽ完了(END)
                    "Stop",         // (19) SEQSTOP命令発行
  		    "Out",          // (20) 途中出力OFFを検知
                    "Exit",         // (21) 動作停止時
  		    ""
                    };
        public const int ALM_MSG_COMM = 17 ;    // 通信途絶警報
        public const int ALM_MSG_END = 18 ;     // 加圧ｼｰｹﾝｽ完了(END)
        public const int ALM_MSG_STOP = 19 ;    // SEQSTOP命令発行
        public const int ALM_MSG_OUT_JED = 20 ; // 途中出力OFFを検知
        public const int ALM_MSG_EXIT = 21 ;    // 動作停止時

        // 初期値を設定するコンストラクタ
        public PowerSupplyData()
        {
            // Starts every header slot and remark as an empty string rather than null, so
            // Get_Mem2CsvStr and Get_Mem2CsvDgv read empty text for unused slots.
            for (int inp = 0 ; inp < g_CsvInfo_Header.Length ; inp++ )
            {
                g_CsvInfo_Header[inp] = "" ;
            }
            // The bound comes from g_MsLog_Cycl while the loop fills g_MsLog_Rem; both arrays are
            // sized RING_MLOG_SIZE.
            for (int cnt = 0 ; cnt < g_MsLog_Cycl.Length ; cnt++ )
            {
                g_MsLog_Rem[cnt] = "";
            }
        }

        // フォルダから読み込んだCSVファイル情報の初期化
        public void Csv_Init_Header()
        {
            for (int inp = 0 ; inp < g_CsvInfo_Header.Length ; inp++ )
            {
                g_CsvInfo_Header[inp] = "";
            }

            g_CsvInfo_TstName = "" ;    // CSVファイル情報,試験名
            g_CsvInfo_FileDt = "" ;     // CSVファイル情報,ファイル日時
            g_CsvInfo_Fno = "" ;        // CSVファイル情報,連番
            g_CsvInfo_Model = "" ;      // CSVファイル情報,対象モデル
            g_CsvInfo_Serial = "" ;     // CSVファイル情報,S/N
            g_CsvInfo_Outline = "" ;    // CSVファイル情報,試験概要    
            g_CsvInfo_ChMemo = "" ;     // CSVファイル情報,CHメモ
            g_CsvInfo_StartDt = "" ;    // CSVファイル情報,開始日時
            g_CsvInfo_SaveSec = "" ;    // CSVファイル情報,保存間隔[s]
        }

        // 加圧終了CSVファイル情報
        public Boolean Csv_HeaderSet(int no, string str)
        {
            Boolean ret = true;

            switch (no)
            {
                case CSV_HEADER_FILE:   // 読込セットのファイル名共通部
                    break;
                case CSV_HEADER_TOP:
                    ret = Csv_Header_L01(str);
                    break;
                case CSV_HEADER_DATE:
                    ret = Csv_Header_L02(str);
                    break;
                case 3:
                    ret = Csv_Header_L03(str);
                    break;
                case 4:
                    ret = Csv_Header_L04(str);
                    break;
                case 5:
                    ret = Csv_Header_L05(str);
                    break;
                case CSV_HEADER_START:
                    ret = Csv_Header_L06(str);
                    break;
                default:    // Title Section ではないのでスキップ
                    return true;
            }

            // The set's file head (0) and header lines 1 to 6 are stored here; lines 7 and 8 are
            // filled by Csv_Header_Title, and any other number returns before this point.
            g_CsvInfo_Header[no] = str;

            return ret;
        }

        // CSVファイル情報,先頭文字列 00:brimeFen,01:1.00,100,MC/SC
        private Boolean Csv_Header_L01(string str)
        {
            // Needs four fields as written by Deb_Csv_HeaderSet: "brimeFen_cont,1.01,101,MC"
            // stores "101" (third field) as Fver and the MC or SC ident (fourth field) as the test
            // name.
            string[] tmp_sline = str.Split(new Char[] { ',' });     // 区切りと分割数に注意

            if (tmp_sline.Length < 4)
                return false;

            g_CsvInfo_Fver = tmp_sline[2];  // L01のタイトル一時保存バッファ
            g_CsvInfo_TstName = tmp_sline[3];

            return true;
        }

        // CSVファイル情報 ファイル日時
        private Boolean Csv_Header_L02(string str)
        {
            string[] tmp_sline = str.Split(new Char[] { ',' });     // 区切りと分割数に注意

            if (tmp_sline.Length < 4)
                return false;

            // Field 1 is the YYYYMMDD_hhmmss file time and field 3 the file's sequence number.
            g_CsvInfo_FileDt = Csv_Conv_Date(tmp_sline[1]);
            g_CsvInfo_Fno = tmp_sline[3];

            return true;
        }

        // CSVファイル情報 機種名,S/N
        private Boolean Csv_Header_L03(string str)
        {
            string[] tmp_sline = str.Split(new Char[] { ',' });     // 区切りと分割数に注意

            if (tmp_sline.Length < 4)
                return false;

            // Field 3 holds the serial number with the two-digit channel suffix that
            // Deb_Csv_HeaderSet appends.
            g_CsvInfo_Model = tmp_sline[1];
            g_CsvInfo_Serial = tmp_sline[3];

            // Tested in the order PSU, PPX, PHU; the first substring found wins, and a name
            // containing none of them becomes PSW.
            if (0 <= g_CsvInfo_Model.IndexOf("PSU"))
                g_UnitCode = UCODE_PSU;
            else if (0 <= g_CsvInfo_Model.IndexOf("PPX"))
                g_UnitCode = UCODE_PPX;
            else if (0 <= g_CsvInfo_Model.IndexOf("PHU"))
                g_UnitCode = UCODE_PHU;
            else
                g_UnitCode = UCODE_PSW;

            return true;
        }

        // CSVファイル情報,試験概要　①項目名②値の区切りの","以降を取得
        private Boolean Csv_Header_L04(string str)
        {
            int cnt = str.IndexOf(",");

            // A missing comma gives -1 and a comma at index 0 or 1 leaves a label too short; both
            // cases are rejected.
            if (cnt < 2)
                return false;

            // Everything after the first comma is kept, so commas inside the value survive:
            // "label,a,b" gives "a,b".
            g_CsvInfo_Outline = str.Substring(cnt + 1);

            return true;
        }

        // CSVファイル情報,CHメモ ①項目名②値の区切りの","以降を取得
        private Boolean Csv_Header_L05(string str)
        {
            int cnt = str.IndexOf(",");

            if (cnt < 2)
                return false;

            // Same rule as Csv_Header_L04: the text after the first comma becomes the channel
            // memo.
            g_CsvInfo_ChMemo = str.Substring(cnt + 1);

            return true;
        }

        // 開始日時,保存間隔
        private Boolean Csv_Header_L06(string str)
        {
            string[] tmp_sline = str.Split(new Char[] { ',' });     // 区切りと分割数に注意

            if (tmp_sline.Length < 4)
                return false;
            // Csv_InitData indexes fields 1 and 3 itself, so it runs after the length check.
            Csv_InitData(str);

            // Field 1 is the start time as YYYYMMDD_hhmmss and field 3 the save interval in
            // seconds, kept here as text.
            g_CsvInfo_StartDt = Csv_Conv_Date(tmp_sline[1]);
            g_CsvInfo_SaveSec = tmp_sline[3];

            return true;
        }

        // CSVファイル情報 最終行の項目タイトル
        public void Csv_Header_Title(string str)
        {
            string[] tmp_sline = str.Split(new Char[] { ',' });

            // Seven columns match the sequence title row of Deb_Csv_HeaderSet; the five-column
            // title leaves this false.
            g_CsvInfo_SeqData = tmp_sline.Length == 7;

            // Puts the "#" separator row at index 7 and the title at index 8, so the header array
            // mirrors the file's first nine lines.
            g_CsvInfo_Header[CSV_HEADER_END - 1] = "#";
            g_CsvInfo_Header[CSV_HEADER_END] = str;
        }

        // YYYYMMDD_hhmmss.ms　→　YYYY/MM/DD hh:mm:ss.ms
        private string Csv_Conv_Date(string str)
        {
            // Shorter text yields an empty string; the underscore at index 8 is skipped, so
            // "YYYYMMDD_hhmmss" becomes "YYYY/MM/DD hh:mm:ss", and characters after index 14 are
            // dropped.
            if (str.Length < 15)
                return "";

            string date = str.Substring(0, 4) + "/"
                + str.Substring(4, 2) + "/"
                + str.Substring(6, 2);
            date = date + " "
                + str.Substring(9, 2) + ":"
                + str.Substring(11, 2) + ":"
                + str.Substring(13, 2);

            return date;
        }

        // CSVファイルから読み込んだデータ処理
        // データ　①経過秒②Volt(V)③Curr(A)④Status(Hex)⑤備考⑥加圧＿サイクル⑦加圧＿ステップ
        public void Csv_DataSet(ref string[] arr)
        {
            // ⑥と⑦は無いときもあるので,読み込まない,0Clear,0Clear
            int cnt = g_MsLog_Max % g_MsLog_Cycl.Length;
            // arr needs at least five fields; unparsable numbers become 0 through the Conv_
            // helpers, and reading more rows than the arrays hold overwrites the oldest slots.
            g_MsLog_Sec[cnt] = Conv_Str2Int(arr[0]);               // ①経過秒　数値化
            g_MsLog_Volt[cnt] = Conv_Str2Double(arr[1]);           // ②Volt(V) 数値化
            g_MsLog_Curr[cnt] = Conv_Str2Double(arr[2]);           // ③Curr(A) 数値化
            g_MsLog_Hex[cnt] = Conv_Str2Hex(arr[3]);               // ④Status(Hex) 数値化
            g_MsLog_Rem[cnt] = arr[4];                             // ⑤備考
  	    // Cycle and step are read only when there are exactly seven fields; otherwise both are set
  	    // to 0 so values left by an earlier sample in the slot do not remain.
  	    if (arr.Length == 7)
            {
                g_MsLog_Cycl[cnt] = Conv_Str2Double(arr[5]);   // ⑥加圧_サイクル 数値化
                g_MsLog_Pat[cnt] = Conv_Str2Int(arr[6]);       // ⑦加圧＿ステップ数値化
            }
            else
            {
                g_MsLog_Cycl[cnt] = 0 ;
                g_MsLog_Pat[cnt] = 0 ;
            }
            g_MsLog_Max ++;     // 行データ数加算
        }

        // CSVに抜き出すデータ文字列作成
        public string Get_Mem2CsvStr(int mem)
        {
            string curr = "";

            // PPX current is trimmed from seven decimals rather than rounded to three, so small
            // currents keep their digits.
            if (g_UnitCode == UCODE_PPX)  // PPX動作時は,F3だと情報を載せれない
                curr = Get_PpxCurr_F7toF3(g_MsLog_Curr[mem]);   // 使用しない文字を除外
            else
                curr = g_MsLog_Curr[mem].ToString("F3");

            string onelin = g_MsLog_Sec[mem].ToString() + ',' +     // 経過秒[Sec]
                g_MsLog_Volt[mem].ToString("F3") + ',' +            // 出力電圧[V]
                curr + ',' +                                        // 出力電流[A]
                "0x" + g_MsLog_Hex[mem].ToString("X04") + ',' +     // Status(16)
                g_MsLog_Rem[mem];                                   // 備考
            // Cycle and step are appended only when the loaded title row had seven columns; the
            // cycle uses the default double format, unlike the fixed F3 columns.
            if (g_CsvInfo_SeqData)
            {
                onelin += "," + g_MsLog_Cycl[mem] + ',' +    // 加圧_サイクル
                    g_MsLog_Pat[mem].ToString();             // 加圧_ステップ
            }

            return onelin;
        }

        /// <summary>
        /// Formats with seven decimals, then strips up to four trailing '0' characters, so at least
        /// three decimals stay: 1.23 becomes "1.2300000" and is trimmed to "1.230", while 0.0012345
        /// keeps all seven decimals.
        /// </summary>
        private string Get_PpxCurr_F7toF3(double curr)
        {
            string values = curr.ToString("F7");

            // 算出可能桁数 小数点以下3桁
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(values);

            int cnt = bytes.Length - 1, cnt2 = 0;
            while (cnt2 < 4)
            {
                // 0x30 is ASCII '0'; the scan stops at the first other character, and the cnt != 0
                // test keeps index 0.
                if ((bytes[cnt] != 0x30) && (cnt != 0))
                    break;
                cnt--;
                cnt2++;

            }
            // cnt is the index of the last kept character, hence the +1 length.
            return (values.Substring(0, cnt + 1));
        }

        // DebugLogから表示用ListViewデータ配列変更
        public void Get_Mem2CsvDgv(int mem, string[] arr)
        {
            // Fills the caller's array in place, so it needs at least eight entries; PPX current
            // shows six decimals and other models three.
            string sformat = (g_UnitCode == UCODE_PPX) ? "F6" : "F3";

            // 1:00:00:00(days hh:mm:ss) 秒から表示文字列変更
            int edsec = g_MsLog_Sec[mem];
            // Hours are not folded into days: 3725 seconds gives sec 5, tmin 62, min 2 and thour
            // 1, shown as "1:02:05".
            int sec = edsec % 60;
            int tmin = edsec / 60;
            int min = tmin % 60;
            int thour = tmin / 60;

            // 経過時刻(hh:mm:ss.ms)
            arr[0] = mem.ToString();
            arr[1] = thour.ToString() + ':' + min.ToString("D02") + ':' + sec.ToString("D02"); // 経過時刻
            arr[2] = g_MsLog_Cycl[mem].ToString();                          // 加圧_Cycle
            arr[3] = g_MsLog_Pat[mem].ToString();                           // 加圧_Pattern
            arr[4] = g_MsLog_Volt[mem].ToString("F3");                      // 出力電圧[V]
            arr[5] = g_MsLog_Curr[mem].ToString(sformat);                   // 出力電流[A]
            arr[6] = "0x" + g_MsLog_Hex[mem].ToString("X04");               // Status(HEX)
            arr[7] = g_MsLog_Rem[mem];                                      // 備考
        }

        // 文字列変換
        private int Conv_Str2Int(String msg)
        {
            int ret = 0;

            // TryParse leaves 0 in ret on failure, so empty or non-numeric text reads as 0.
            int.TryParse(msg, out ret);

            return ret;
        }

        private double Conv_Str2Double(String msg)
        {
            double ret = 0.0;

            // Same rule for doubles: a failed parse gives 0.0.
            double.TryParse(msg, out ret);

            return ret;
        }

        private int Conv_Str2Hex(String msg)
        {
            int ret = 0;

            // Removes the "0x" prefix written by Deb_Csv_DataAdd and Get_Mem2CsvStr, then parses
            // the rest as hex: "0x4008" gives 16392, and a failure gives 0.
            int.TryParse(msg.Replace("0x", ""), // HEX文字のフォーマット
                System.Globalization.NumberStyles.HexNumber, // HEXなら0～X
                null, out ret);                              // NumberFormat=null

            return ret;
        }

        // DEBUG監視データを0クリア
        public void Csv_ClrData()
        {
            // Only the count is reset; old array contents stay until new samples overwrite their
            // slots.
            g_MsLog_Max = 0;
        }

        // CSV読込後のデータ情報をクラス領域に格納
        public void Csv_InitData(string str)
        {
            string[] tmp_sline = str.Split(new Char[] { ',' });     // 区切りと分割数に注意

            // Field 1 must exist, which Csv_Header_L06 checks before calling; the trimmed stamp
            // has the same form Deb_Csv_StartData builds for file names.
            g_Fast_Dtm = tmp_sline[1].Trim() ;
            try
            {
                // The underscore at index 8 is skipped; any failure here, such as short text,
                // non-digits or an impossible date, is caught and replaced by today's date at
                // midnight.
                int tmp_yyyy = int.Parse(g_Fast_Dtm.Substring(0, 4));
                int tmp_mm = int.Parse(g_Fast_Dtm.Substring(4, 2));
                int tmp_dd = int.Parse(g_Fast_Dtm.Substring(6, 2));

                int tmp_hh = int.Parse(g_Fast_Dtm.Substring(9, 2));
                int tmp_mi = int.Parse(g_Fast_Dtm.Substring(11, 2));
                int tmp_ss = int.Parse(g_Fast_Dtm.Substring(13, 2));
                g_MsNow_Dtm = new DateTime(tmp_yyyy, tmp_mm, tmp_dd, tmp_hh, tmp_mi, tmp_ss);
            }
            catch
            {
                g_MsNow_Dtm = DateTime.Now.Date;
            }

            g_MsLog_Max = 0;
            g_MsLog_Cnt = 0;
            g_MsLog_Span = 1;
            // A written 0 means random spacing; an unreadable interval keeps the default of 1,
            // since TryParse writes 0 on failure.
            if (!int.TryParse(tmp_sline[3], out g_MsLog_Span)) g_MsLog_Span = 1;
            g_MsLog_Rand = g_MsLog_Span == 0;
        }

        // DEBUGログ保存データに追加
        public void CsvDeb_AddData(double cyc, double volt, double curr)
        {
            // 加圧_Cycle加圧_Pattern未使用
            int cnt = g_MsLog_Max % g_MsLog_Cycl.Length;
            // This overload writes only cycle, voltage, current and an empty remark; Hex, Pat and
            // Sec in the slot keep whatever an earlier sample left there.
            g_MsLog_Cycl[cnt] = cyc;
            g_MsLog_Volt[cnt] = volt;
            g_MsLog_Curr[cnt] = curr;
            g_MsLog_Rem[cnt] = "";
            g_MsLog_Max++;     // 行データ数加算
        }

        // DEBUGログ保存データに追加
        public void CsvDeb_AddData(double cyc, double volt, double curr, int hex, int pat, ref int sec)
        {
            // 加圧「シーケンス」、備考はモード実行中のみ
            int cnt = g_MsLog_Max % g_MsLog_Cycl.Length;
            g_MsLog_Cycl[cnt] = cyc;
            g_MsLog_Volt[cnt] = volt;
            g_MsLog_Curr[cnt] = curr;
            g_MsLog_Hex[cnt] = hex;
            g_MsLog_Pat[cnt] = pat;
            // sec is post-incremented through ref: the slot gets the current value and the
            // caller's counter advances, so 10 is stored and the caller then holds 11.
            g_MsLog_Sec[cnt] = sec++;     // 加圧「シーケンス」保存時のみ有効
            g_MsLog_Rem[cnt] = "";
            g_MsLog_Max++;     // 行データ数加算
        }

        // ----- CH毎のデータから保存開始 -----
        public void Deb_Csv_StartData(int ch, ref DateTime dtm, bool seq, int lspan)
        {
            s_ChNo = ch;
            // Channel 3 gives "_CH03_", which sits between the time stamp and the MC or SC ident
            // in file names.
            s_Csv_ChNo = "_CH" + s_ChNo.ToString("D2") + "_";

            int yy = dtm.Year;
            int mm = dtm.Month;
            int day = dtm.Day;

            int hh = dtm.Hour;
            int mi = dtm.Minute;
            int ss = dtm.Second;

            // Rebuilding from the date and time fields drops milliseconds, so elapsed seconds and
            // file times count from a whole second.
            d_CsvNow_Dtm = new DateTime(yy, mm, day, hh, mi, ss);

            g_Now_Etime = 0;
            // This stamp stays fixed for the whole recording; every file of the run shares it and
            // differs only by its _nnn number.
            g_Fast_Dtm = d_CsvNow_Dtm.ToString("yyyyMMdd_HHmmss");
            g_Now_CsvNo = 0;

            // The ident ends both the file name and the first header line, which Csv_Header_L01
            // reads back as the test name.
            b_Csv_Ident = seq ? "SC" : "MC";
            g_Tst_CsvOutL = "";
            g_Tst_Memo = "";

            g_Tst_CsvSec = lspan.ToString();

            // 加圧_ｼｰｹﾝｻｰ
            b_Seq_CycNo = 1;
            b_Seq_NowNo = 0;

            g_Now_MsVolt = 0;
            g_Now_MsCurr = 0;
            // Deb_Csv_DataAdd writes whatever g_Now_MsCode holds, so rows show 0x0010 until the
            // code is updated.
            g_Now_MsCode = 0x0010;

            // Index 0 selects the empty remark.
            b_Csv_RemarksNo = 0;
        }

        // ----- CSVファイルにヘッダ行情報を追加 -----
        // CSV/1行目：データ形式[brimeFen_cont]：ソフトパージョン[1.00]
        // CSV/2行目：データ取得日時[YYYYMMDD_hhmmss]：連番[n]
        // CSV/3行目：モデル名[pSPSW36-1.2D]：シリアル番号S/N[abcd]+現試験情報!CH番号
        // CSV/4行目：[試験概要]
        // CSV/5行目：[CHメモ]
        // CSV/6行目：[試験開始時刻(YYYYMMDD_hhmmss)]：[取得間隔(秒)]
        // 加圧試験[加圧シーケンス(SC_***)]時のみ
        // 連番は,S/Wが勝手に _001から振りなおすが,想定は1ｼｰｹﾝｽ1CSVファイル
        // ｼｰｹﾝｽ終了後は,一回切りでﾌｧｲﾙ区切っている…
        public void Deb_Csv_HeaderSet(ref StreamWriter wp, bool seq, string path)
        {
            // The file time is the start time plus the elapsed seconds, so a file opened later in
            // the run carries its own time while the name keeps the start stamp.
            string tmp_dt = d_CsvNow_Dtm.AddSeconds(g_Now_Etime).ToString("yyyyMMdd_HHmmss");
            string tmp_no = '_' + g_Now_CsvNo.ToString("D03") + ".csv";

            // For channel 3 in sequence mode the first file is named <path>\<start
            // stamp>_CH03_SC_000.csv.
            string fname = path + '\\' + g_Fast_Dtm + s_Csv_ChNo + b_Csv_Ident + tmp_no;
            // Append is false, so an existing file with the same name is overwritten; the open
            // writer reaches the caller through wp.
            wp = new StreamWriter(fname, false, Encoding.UTF8);

            wp.WriteLine("brimeFen_cont,1.01,101," + b_Csv_Ident);
            wp.WriteLine("ファイル日時," + tmp_dt + ",連番," + g_Now_CsvNo.ToString());
            // The channel number is appended to the serial number, so the S/N read back by
            // Csv_Header_L03 includes it.
            wp.WriteLine("機種名," + g_ModelName + ",S/N," + g_SerialNo + s_ChNo.ToString("D02"));
            wp.WriteLine("試験概要," + g_Tst_CsvOutL);
            wp.WriteLine("CHメモ," + g_Tst_Memo);
            wp.WriteLine("開始日時," + d_CsvNow_Dtm.ToString("yyyyMMdd_HHmmss") + ",保存間隔[s]," + g_Tst_CsvSec);
            wp.WriteLine("#");
            // The seven-column title makes a reloaded file count as sequence data in
            // Csv_Header_Title.
            if (seq)
            {
                wp.WriteLine("経過秒,電圧[V],電流[A],状態[Hex],備考,サイクル,ステップ");
            }
            else
            {
                wp.WriteLine("経過秒,電圧[V],電流[A],状態[Hex],備考");
            }

            // Incremented after writing, so the first file's name shows 000 and its sequence line
            // shows 0.
            g_Now_CsvNo++;          // ﾌｧｲﾙ連番
            g_Csv_SaveNum = 0;      // 保存データ数
        }

        // ----- CSVファイルにデータ行情報を追加 -----
        public void Deb_Csv_DataAdd(ref StreamWriter wp, bool seq)
        {
            // モニター取得情報をCSVファイルに1行単位の文字列情報を追加
            // データ　①経過秒②Volt(V)③Curr(A)④Status(Hex)⑤備考⑥加圧＿サイクル⑦加圧＿ステップ
            string onelin =
                g_Now_Etime.ToString() + ',' +			// ①経過秒
                g_Now_MsVolt.ToString("F3") + ',' +		// ②Volt(V)
                g_Now_MsCurr.ToString("F3") + ',' +		// ③Curr(A)
                "0x" + g_Now_MsCode.ToString("X04") + ',' +     // ④Status(Hex)
                g_Csv_RemarksMsg[b_Csv_RemarksNo];		// ⑤備考
            // 加圧試験時,⑥加圧_サイクル⑦加圧＿ステップ
            if (seq)
            {
                // Rows match the title's column count only when seq equals the flag that was
                // passed to Deb_Csv_HeaderSet.
                onelin += "," +
                    b_Seq_CycNo.ToString() + ',' +  // ⑥加圧＿サイクル
                    b_Seq_NowNo.ToString();         // ⑦加圧＿ステップ
            }
            // Current is always written with F3 here, unlike the PPX trimming in Get_Mem2CsvStr,
            // and b_Csv_RemarksNo has to stay within 0 to 22.
            wp.WriteLine(onelin);       // ﾌｧｲﾙﾗｲﾀへ行出力

            // Counts rows written since the last Deb_Csv_HeaderSet, which resets it to 0.
            g_Csv_SaveNum++;            // 保存データ数
        }
    }
}
