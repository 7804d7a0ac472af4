/*
 * Holds the main window's state and its start-up, resize, timer, close and settings-file handling.
 * The constructor calls InitializeComponent and then SetupInit. SetupInit sets the system and
 * output folders, saves the window size, sets up the select, log-display and extraction tabs,
 * reads the boot settings file while s_BootInit is true, refreshes the panels, hides the debug
 * panel and starts timer1. From then on, timer ticks redraw the graph only while the log-display
 * tab is shown. Resizing never goes below the start-up size, and closing writes the settings
 * unless Deb_Manual_gb is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Drawing.Imaging;

namespace view_brimeFen {
	public partial class MainForm : Form {
		//[デバックＯＮ]
		bool s_DebManual = false;

		// ソフト情報
		const string SOFTWARE_NAME = "view_brimeFen";     //ビュア名称変更
		/// <summary>
		/// Shown in Top_Ver_lbl by SetupInit.
		/// </summary>
		const string SOFTWARE_VER = "1.02";
		/// <summary>
		/// Starting value of s_CsvVersion.
		/// </summary>
		const string STG_MAIN_VER="101";
		const string CSVDATA_NAME = "brimeFen_cont";		//csv品名 独自拡張

		//ホームフォームサイズ
		private int s_Def_Width, s_Def_Height;

		//-------------------------------------------
		//初期化変数
		//-------------------------------------------
		String s_ReadFile_Ver = "";                 //起動時読込みファイルのバージョン

		/// <summary>
		/// Base for the settings-file path from Get_SystemFileName(0) and for the Output folder.
		/// SetupInit assigns it before Load_BootFile, which needs it to build the path.
		/// </summary>
		String s_SysFolder = "";                    //基準ファルダ（iniを置いているファルダ）
		String s_OutFolder = "";                    //データ出力ファルダ
		string s_CsvVersion = STG_MAIN_VER;

		/// <summary>
		/// True only from the start of SetupInit until Load_BootFile returns, so code run during
		/// that span can tell it is part of start-up.
		/// </summary>
		bool s_BootInit;							//起動中のフラグ
		//-------------------------------------------
		//メッセージ
		//-------------------------------------------
		const int CSV_SUCCESS = 0;              //変数「戻り値」の指示（正常）
		/// <summary>
		/// CSV_SUCCESS, CSV_FAILE, CSV_ERR_VER and CSV_ERR_CONV are the distinct codes 0 to 3 that
		/// s_Ret_CsvFile can hold.
		/// </summary>
		const int CSV_FAILE = 1;                //変数「戻り値」の指示（不正）
		const int CSV_ERR_VER = 2;              //csvファイル未対応ヴァージョン
		const int CSV_ERR_CONV = 3;             //Convert.ToInt32変換エラー

		/// <summary>
		/// Starts at 0, the same value as CSV_SUCCESS.
		/// </summary>
		int s_Ret_CsvFile = 0;                  //最終のCSVデータ処理の戻り値
		//-------------------------------------------
		//トップ画面コモン
		//-------------------------------------------
		const int TOP_TAB_SEL = 0;              //選択指定タブ
		/// <summary>
		/// These indices are compared with tabControl1.SelectedIndex: index 1 makes timer1_Tick
		/// draw the graph, and index 2 makes resize and tab changes refresh the extraction panel.
		/// </summary>
		const int TOP_TAB_DSP = 1;              //ログ表示タブ
		const int TOP_TAB_OUT = 2;              //データ抽出タブ

		//-------------------------------------------
		//画面処理共通：File Open
		//-------------------------------------------
		const string CSV_FILE_MC = "手動操作 データ";
		const string CSV_FILE_SC = "シーケンス データ";
		/// <summary>
		/// Created with the form, so it is never null when first used.
		/// </summary>
		PowerSupplyData s_PsDat = new PowerSupplyData();
		/// <summary>
		/// Starts empty and grows as file names are added.
		/// </summary>
		List<string> s_WorkCsvFname = new List<string>();	//コモングラフデータ


		//文字置換えのためのメモリ
		List<string> s_WorkTemp = new List<string>();

		//キャンセルの表示名称
		String s_CancelStr = "";

		//常に使用する色の定義
		Color s_BkColor_Err = Color.FromArgb(255, 225, 225);

		//-------------------------------------------
		//画面処理：Read CsvFile
		//-------------------------------------------
		public const int RING_MLOG_SIZE = 1000000;

		//-------------------------------------------
		//画面処理：Data File Select
		//-------------------------------------------
		int s_DF_SelFolder = -1;                //処理中のフォルダ：操作対象のフォルダ
		/// <summary>
		/// s_DF_Folder_Rd, s_DF_Folder_Bt and s_DF_Folder_Txt have no initializer, so they stay
		/// null until assigned; the designer provides six of each control (Folder 0 to 5 radios,
		/// Folder 1 to 5 buttons and text boxes).
		/// </summary>
		RadioButton[] s_DF_Folder_Rd;           //Folder-1Radio
		Button[] s_DF_Folder_Bt;                //Folder-1ボタン
		TextBox[] s_DF_Folder_Txt;              //Folder-1テキスト
		/// <summary>
		/// -1 means no grid row is being changed; the same sentinel is used by s_DF_SelFolder.
		/// </summary>
		int s_DF_CsvDgv_Row = -1;               //UpDownのデータ変更の行位置
		bool[] s_DF_CsvDgv_UpDn;                //UpDownのデータ変更の列目位置
		String s_DF_CsvForder = "";             //選択したＣＳＶファイルのフォルダー
		//--------------------------
		const int MSG_BOX_ERROR = 0;            //０エラー出力
		const int MSG_BOX_EXCLA = 1;            //１承認系出力
		//-------------------------------------------
		//画面処理：Log Graph
		//-------------------------------------------
		int[] s_LG_WaveRng = new int[3];        //Graph Range対象の再表示
		/// <summary>
		/// s_LG_CsvFileTop and s_LG_CsvFileNum together select a window of files: the start offset
		/// and how many files from there are shown.
		/// </summary>
		int s_LG_CsvFileTop = 0;                //表示を行うオフセットファイル
		int s_LG_CsvFileNum = 0;                //表示を行うファイル数
		string s_LG_CsvForder = "";             //選択したＣＳＶファイルのフォルダー
		string s_LG_CsvFileHead = "";           //最初のファイル名の共通部分
		string s_LG_CsvFileKinds = "";          //個人依存の識別
		/// <summary>
		/// Set to the time the form is created until a log file supplies the real first time.
		/// </summary>
		DateTime s_Lg_TopDate = DateTime.Now;   //Log Fileの先頭時刻

		/// <summary>
		/// Starts at zero seconds until data is loaded.
		/// </summary>
		int s_LG_Start_OffSec = 0;          //データ開始絶対時間：メモリ

		/// <summary>
		/// s_LG_Log_Span, s_LG_File_Read, s_LG_End_State and s_LG_End_Time are display strings kept
		/// as text, so they start empty rather than null.
		/// </summary>
		string s_LG_Log_Span = "";			//ログ記録間隔
		string s_LG_File_Read = "";         //探した全ファイル数/Graph表示可能なファイル数
		string s_LG_End_State = "";         //Graph表示可能ファイルの終了状態..終了経過/継続中
		string s_LG_End_Time = "";			//終了時刻：最終投入時刻

		/// <summary>
		/// Three flags indexed 0 to 2 by LG_WAVE_CYCL, LG_WAVE_VOLT and LG_WAVE_CURR.
		/// </summary>
		bool[] s_LG_WaveChk = new bool[3];      //波形表示の操作状態
		const int LG_WAVE_CYCL = 0;             //LG_WaveChk[]:参照->個別操作
		const int LG_WAVE_VOLT = 1;             //LG_WaveChk[]:参照->個別操作
		const int LG_WAVE_CURR = 2;             //LG_WaveChk[]:参照->個別操作
		const int LG_WAVE_TMAX = 3;             //LG_WaveChk[]:参照->個別操作
		/// <summary>
		/// LG_WAVE_AUTO, LG_WAVE_FIX and LG_WAVE_SEL number the vertical-scale modes 0, 1 and 2,
		/// matching the Auto, Fix and Sel radio buttons on each wave's group.
		/// </summary>
		const int LG_WAVE_AUTO = 0;             //波形スケール：見出し
		/// <summary>
		/// Three entries, sized like the other per-wave arrays.
		/// </summary>
		int[] s_LG_Hscl_dat = new int[3];       //横軸データ
		int s_LG_rd_Hscl;           //表示設定の横軸設定
		int s_LG_rd_Unit;           //表示設定の横軸単位
		/// <summary>
		/// LG_TIME_ALL/NEW/SEL and LG_TIME_HM/DHM/MDHM both use 0 to 2, so a stored value alone
		/// doesn't show which set it belongs to; the variable holding it does.
		/// </summary>
		const int LG_TIME_ALL = 0;              //ファイルの全時間
		const int LG_TIME_NEW = 1;              //横軸単位
		const int LG_TIME_SEL = 2;              //横軸単位
		const int LG_TIME_HM = 0;                    //年／月／日／時分
		const int LG_TIME_DHM = 1;              //時分／時分／時分
		const int LG_TIME_MDHM = 2;             //月日時分／時分／時分

		/// <summary>
		/// Starts at 1, the mouse movement step.
		/// </summary>
		int s_LG_MouseMove = 1;     //マウス移動量

		/// <summary>
		/// s_Gr_Ymin and s_Gr_Ymax hold one lower and one upper bound per wave, indexed like
		/// s_LG_WaveChk.
		/// </summary>
		double[] s_Gr_Ymin = new double[3];     //波形表示縦スケール：Min値
		double[] s_Gr_Ymax = new double[3];     //波形表示縦スケール：Max値
		const int LG_INP_FIX_LO = 0;            //波形スケール指定：LG_InpLim_dat[][]
		const int LG_INP_FIX_HI = 1;            //波形スケール指定：LG_InpLim_dat[][]
		const int LG_INP_SEL_LO = 2;            //波形スケール指定：LG_InpLim_dat[][]
		const int LG_INP_SEL_HI = 3;            //波形スケール指定：LG_InpLim_dat[][]
		TextBox[,] s_LG_InpLim_txt;      //波形スケール指定：txtBox
		/// <summary>
		/// Rows are the three waves and columns are LG_INP_FIX_LO, FIX_HI, SEL_LO and SEL_HI (0 to
		/// 3). For example, [1, 3] is the voltage wave's selected upper limit.
		/// </summary>
		double[,] s_LG_InpLim_dat = new double[3, 4];           //波形スケール指定：Val
		/// <summary>
		/// Indexed by wave: entry 1 labels volts and entry 2 labels amps, matching LG_WAVE_VOLT and
		/// LG_WAVE_CURR.
		/// </summary>
		String[] s_Gr_Ylbl_Str = { "→", " [V] →", " [A] →" };   //縦軸の単位
		RadioButton[,] s_LG_Wave_rb;     //波形表示縦スケールRadio
		const int LG_WAVE_FIX = 1;              //波形スケール：見出し
		const int LG_WAVE_SEL = 2;              //波形スケール：見出し

		/// <summary>
		/// s_Gr_StPos and s_Gr_EnPos bound the drawn stretch of data; s_Gr_ViewCnt holds how many
		/// display ranges there are.
		/// </summary>
		int s_Gr_StPos;             //グラフ描画開始位置
		int s_Gr_EnPos;             //グラフ描画終了位置
		int s_Gr_ViewCnt;           //グラフ表示範囲の数

		/// <summary>
		/// Data-side counters: total points, memory position, points per second and a coefficient,
		/// kept apart from the view-side s_Gr_Vw* values.
		/// </summary>
		int s_Gr_DatCnt;            //データ点の総数
		int s_Gr_DatMem;            //メモリー位置
		int s_Gr_DatSec;            //データ１秒単位
		int s_Gr_DatCoff;           //データ係数

		int s_Gr_VwMem;             //メモリー開始位置
		int s_Gr_VwCnt;             //文字描画間隔
		int s_Gr_VwSec;             //文字間隔

		/// <summary>
		/// MainForm_Resize sets this on every resize so the graph layout is rebuilt on the next
		/// draw.
		/// </summary>
		bool s_Gr_Update;           //グラフ描画再構成フラグ
		Graphics s_Gr_BVcont;       //メモリーＢＭＰの文字描画


		/// <summary>
		/// Three colors and three brushes, one per wave.
		/// </summary>
		Color[] s_Gr_Vw_Color = new Color[3];
		Brush[] s_Gr_Vw_Brush = new Brush[3];
		Pen s_Gr_SelPen;
		/// <summary>
		/// Alpha 128 makes the green selection box half transparent, so the waveform stays visible
		/// under a mouse-drawn range.
		/// </summary>
		Brush s_Gr_SelBrush = new SolidBrush(Color.FromArgb(128, Color.Green));	//マウス範囲選択の枠
		Bitmap s_Gr_BoxBmp;

		/// <summary>
		/// Holds the graph view ports; no array is created here.
		/// </summary>
		GrView_Cls[] s_Gr_Vport;    //ビューポート2024

		Image s_Gr_BkBmp;

		//-------------------------------------------
		//画面処理：Log Graph： Mouse操作
		//-------------------------------------------
		bool s_Gr_Mouse;            //マウスの状態：押しも押していないも状態
		/// <summary>
		/// Mouse-operation state: the mode, the view under the cursor, the first or second click,
		/// and separate start and end points for range selection (Rng) and for dragging (Mov).
		/// </summary>
		int s_Gr_MouEnb;            //マウスの動作モード：どの動作モードか
		int s_Gr_MouVw;             //マウスの操作の場所：どの表示部か
		int s_Gr_MouCnt;            //マウスの操作の回数：一回目／二回目
		double s_Gr_MouXs;          //マウス位置：開始X
		double s_Gr_MouYs;          //マウス位置：開始Y
		int s_Gr_MouRngVw;          //マウス位置：開始Y
		double s_Gr_MouRngXs;       //マウス位置：開始X
		double s_Gr_MouRngYs;       //マウス位置：開始Y
		double s_Gr_MouRngXe;       //マウス位置：開始X
		double s_Gr_MouRngYe;       //マウス位置：開始Y
		double s_Gr_MouMovXs;       //マウス位置：開始X
		double s_Gr_MouMovYs;       //マウス位置：開始Y
		double s_Gr_MouMovXe;       //マウス位置：開始X
		double s_Gr_MouMovYe;       //マウス位置：開始Y

		/// <summary>
		/// Captured when the form is created, so a changed cursor can be restored later.
		/// </summary>
		Cursor s_Gr_MouCurBk = Cursor.Current;      //マウスカーソルの記憶

		//-------------------------------------------
		//画面処理：Data Extraction
		//-------------------------------------------
		bool s_Ex_Update;                       //今読込側のデータ：比較用
		/// <summary>
		/// Name of the CSV last loaded on the extraction side, kept for comparison with a new
		/// selection.
		/// </summary>
		String s_Ex_CsvLdName = "";             //今読込側のデータ：比較用
		/// <summary>
		/// A second PowerSupplyData, separate from s_PsDat.
		/// </summary>
		PowerSupplyData d_CsvDat = new PowerSupplyData();   //暫定用データセット
		bool s_Ex_Vsb_Init;                     //vsbの動作設定動的設定

		int s_Ex_CsvDgv_Yw;                     //CsvDataの先頭行
		int s_Ex_CsvDgv_Max;                    //CsvDataの最大行

		const int EX_TIME_HM = 0;                    //年／月／日／時分
		const int EX_TIME_DHM = 1;              //時分／時分／時分
		const int EX_TIME_MDHM = 2;             //月日時分／時分／時分
		/// <summary>
		/// Stream pair kept as fields so CSV output can read across calls; both are null until
		/// opened.
		/// </summary>
		FileStream s_Ex_FStream;				//csv出力に使用
		StreamReader s_Ex_SReader;				//csv出力に使用
		/// <summary>
		/// Row height in pixels used by MainForm_Resize to work out how many grid rows fit.
		/// </summary>
		const int EX_CSV_DGV_ROW = 20;          //dgv１行分の行高pixel
		/// <summary>
		/// Fixed number of extra rows added to the row count that fits on screen.
		/// </summary>
		const int EX_CSV_DGV_NUM = 23;          //下記のデータ欄＆１
		int s_Ex_CsvDgv_Row;                    //dgvで選択した行
		//-------------------------------------------

		//-------------------------------------------
		//パネル：Top_DebugPanel　情報
		//-------------------------------------------
		const int DEB_PANEL_MIN = 62;           //最小ｐｉｘｅｌ
		/// <summary>
		/// Expanded height, set to 177 in SetupInit.
		/// </summary>
		int d_DebPanel_Yw;                      //開いている時のpixel位置
		//-------------------------------------------


		//-------------------------------------------
		//デバック：
		//-------------------------------------------
		const int CSV_DATA_MAX = 100000;

		String d_DefForder = "";

		int debugWriteNo;
		int d_DebW_Span = 1;
		int d_DebW_Esec;
		int d_DebW_Max;
		int d_DebW_Fno;
		int d_DebW_Add;
		/// <summary>
		/// Starts at the form's creation time.
		/// </summary>
		DateTime d_DebW_Dtm = DateTime.Now;
		String d_DebW_FastDt = "";
		String d_DebW_StartDt = "";
		String d_DebW_FileDt = "";

		/// <summary>
		/// Created here but not started.
		/// </summary>
		Stopwatch debugStopwatch = new Stopwatch(); //ストップウォッチ
		//-------------------------------------------

		//-------------------------------------------
		//コントロール
		//-------------------------------------------
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Designer-managed controls: the names tell the tab apart (DF = file selection, LG = log
		/// graph, EX = extraction, Deb = debug).
		/// </summary>
		private PictureBox pictureBox1;
		private TabControl tabControl1;
		private TabPage tabPage2;
		private Button Deb_LogDat_1_bt;
		private GroupBox groupBox21;
		private CheckBox LG_Mouse_Time_chk;
		private CheckBox LG_Mouse_Data_chk;
		private NumericUpDown LG_Mouse_Move_nud;
		private Label label42;
		private RadioButton LG_Mouse_Move_rd;
		private RadioButton LG_Mouse_Expa_rd;
		private RadioButton LG_Mouse_Inva_rd;
		private GroupBox groupBox20;
		private CheckBox LG_Wave_Curr_chk;
		private CheckBox LG_Wave_Volt_chk;
		private CheckBox LG_Wave_Cycl_chk;
		private GroupBox LG_Hscl_grp;
		private Button LG_Hscl_Mini_bt;
		private TextBox LG_Hscl_Sel_txt;
		private RadioButton LG_Hscl_Sel_rd;
		private TextBox LG_Hscl_New_txt;
		private RadioButton LG_Hscl_New_rd;
		private RadioButton LG_Hscl_All_rd;
		private GroupBox groupBox18;
		private RadioButton LG_Curr_Sel_rb;
		private RadioButton LG_Curr_Fix_rb;
		private Label label33;
		private TextBox LG_Curr_Fix_Hi_txt;
		private TextBox LG_Curr_Fix_Lo_txt;
		private Button LG_Curr_Mini_bt;
		private Label label38;
		private TextBox LG_Curr_Sel_Hi_txt;
		private TextBox LG_Curr_Sel_Lo_txt;
		private RadioButton LG_Curr_Auto_rb;
		private GroupBox groupBox17;
		private RadioButton LG_Volt_Sel_rb;
		private RadioButton LG_Volt_Fix_rb;
		private Label label27;
		private TextBox LG_Volt_Fix_Hi_txt;
		private TextBox LG_Volt_Fix_Lo_txt;
		private Button LG_Volt_Mini_bt;
		private Label label37;
		private TextBox LG_Volt_Sel_Hi_txt;
		private TextBox LG_Volt_Sel_Lo_txt;
		private RadioButton LG_Volt_Auto_rb;
		private GroupBox LG_Hscl_Unit_grp;
		private RadioButton LG_Hscl_Unit_D_rd;
		private RadioButton LG_Hscl_Unit_H_rd;
		private RadioButton LG_Hscl_Unit_S_rd;
		private TabPage tabPage1;
		private Button Top_ApiEnd_bt;
		private GroupBox groupBox1;
		private Label label3;
		private ListBox DF_DatFolder_lst;
		private DateTimePicker DF_EndDate_dtp;
		private DateTimePicker DF_StartDate_dtp;
		private CheckBox DF_EndDate_chk;
		private CheckBox DF_StartDate_chk;
		private GroupBox groupBox3;
		private CheckBox DF_Sel_SC_chk;
		private CheckBox DF_Sel_MC_chk;
		private DataGridView DF_CsvFiles_dgv;
		private DataGridView LG_DatNo_List_dgv;
		private Label label6;
		private GroupBox groupBox6;
		private NumericUpDown LG_StartFile_nud;
		private Label LG_FileMax_lbl;
		private Label LG_FileRead_lbl;
		private Label LG_LogSpan_lbl;
		private Label label11;
		private Label label8;
		private Label label12;
		private NumericUpDown Deb_LogDat_1_nud;
		private Label Top_Ver_lbl;
		private Label label51;
		/// <summary>
		/// Fully qualified because System.Threading is also imported and has its own Timer type,
		/// which would make the short name ambiguous.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private PictureBox LG_Graph_pbx;
		private Button DF_Folder_1_bt;
		private ListBox DF_SelCh_lst;
		private Label label2;
		private RadioButton DF_Folder_4_rd;
		private RadioButton DF_Folder_3_rd;
		private RadioButton DF_Folder_2_rd;
		private RadioButton DF_Folder_1_rd;
		private RadioButton DF_Folder_0_rd;
		private Button DF_Folder_2_bt;
		private RadioButton DF_Folder_5_rd;
		private Button DF_Folder_4_bt;
		private Button DF_Folder_3_bt;
		private Button DF_Folder_5_bt;
		private TextBox DF_Folder_5_txt;
		private TextBox DF_Folder_4_txt;
		private TextBox DF_Folder_3_txt;
		private TextBox DF_Folder_2_txt;
		private TextBox DF_Folder_1_txt;
		private Button DF_SearchFd_bt;
		private CheckBox DF_ChFolder_chk;
		private GroupBox groupBox2;
		private TextBox DF_DatKeyWord_txt;
		private Label label1;
		private Button DF_Update_bt;
		private Label label4;
		private Label Top_SetFile_lbl;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private Button DF_SelData_bt;
		private GroupBox LG_FileInfo_gb;
		private Label LG_Info_Serial_lbl;
		private Label LG_Info_Model_lbl;
		private Label LG_Info_SaveSec_lbl;
		private Label LG_Info_Fno_lbl;
		private Label LG_Info_ChMemo_lbl;
		private Label LG_Info_StartDt_lbl;
		private Label LG_Info_FileDt_lbl;
		private Label LG_Info_Outline_lbl;
		private Label label18;
		private Label label17;
		private Label label16;
		private Label label15;
		private Label label14;
		private Label label10;
		private Label label7;
		private Label label5;
		private CheckBox LG_StartFile_chk;
		private Label Top_FileKinds_lbl;
		private Button LG_StartFile_bt;
		private GroupBox Top_DebugPanel_gb;
		private Button LG_StartFile_n10_bt;
		private Button LG_StartFile_p10_bt;
		private ProgressBar DF_CsvLoad_pgb;
		private ProgressBar LG_CsvLoad_pgb;
		private TabPage tabPage3;
		private GroupBox groupBox7;
		private Label label19;
		private NumericUpDown EX_Mem_IntV_nud;
		private Button EX_Mem_Out_bt;
		private Label label23;
		private Label EX_Mem_Ed_lbl;
		private Label EX_Mem_St_lbl;
		private Label label20;
		private GroupBox groupBox8;
		private Label EX_Load_Total_lbl;
		private Label label30;
		private Label label31;
		private NumericUpDown EX_Load_IntV_nud;
		private Button EX_Load_Out_bt;
		private Label label24;
		private NumericUpDown EX_Load_St_nud;
		private GroupBox EX_Load_grp;
		private RadioButton EX_Load_Date_rd;
		private RadioButton EX_Load_Day_rd;
		private RadioButton EX_Load_Time_rd;
		private NumericUpDown EX_Load_Num_nud;
		private Label EX_Load_IntV_lbl;
		private TextBox EX_Load_St_Day_txt;
		private TextBox EX_Load_St_Time_txt;
		private GroupBox EX_File_Out_gb;
		private NumericUpDown EX_File_St_nud;
		private CheckBox EX_File_Num_chk;
		private Label label39;
		private NumericUpDown EX_File_Num_nud;
		private Label EX_File_IntV_lbl;
		private Label label45;
		private NumericUpDown EX_File_IntV_nud;
		private Label label29;
		private Label EX_File_StEd_lbl;
		private Label label43;
		private CheckBox EX_Load_Num_chk;
		private Label label47;
		private Button EX_File_Out_bt;
		private Label EX_Mem_IntV_lbl;
		private Label EX_Load_Range_lbl;
		private TextBox EX_Load_St_HDM_txt;
		private DateTimePicker EX_Load_St_Date_dtp;
		private Button EX_Load_Wave_bt;
		private TextBox EX_Load_Num_HDM_txt;
		private DateTimePicker EX_Load_Num_Date_dtp;
		private TextBox EX_Load_Num_Day_txt;
		private TextBox EX_Load_Num_Time_txt;
		private Label EX_Load_Num_lbl;
		private TextBox EX_Out_FnHead_txt;
		private Label label22;
		private NumericUpDown EX_File_Ed_nud;
		private Label label28;
		private ProgressBar EX_File_Out_pgb;
		private VScrollBar EX_CsvData_vsb;
		private DataGridView EX_CsvData_dgv;
		private Label label40;
		private GroupBox Deb_Manual_gb;
		private Button Deb_Manu_Init_bt;
		private Button Deb_Manual_bt;
		private CheckBox EX_Load_OutOpen_chk;
		private CheckBox EX_Mem_OutOpen_chk;
		private Button Deb_Manu_Expl_bt;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn Column13;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column6;
		private DataGridViewTextBoxColumn Column7;
		private DataGridViewTextBoxColumn Column8;
		private DataGridViewTextBoxColumn Column11;
		private DataGridViewTextBoxColumn Column12;
		private Label LG_EndState_lbl;
		private Label label13;
		private Label LG_EndTime_lbl;
		private CheckBox DF_CsvFileInfo_chk;
		private Label DF_Info_ChMemo_lbl;
		private Label DF_Info_Outline_lbl;
		private Label label25;
		private Label label26;
		private Label label21;
		private Label label9;
		private GroupBox groupBox4;
		private Button Deb_Manu_Pbar_bt;
		private Button Deb_CsvFile_bt;
		private Button EX_DatOut_Fd_Ins_bt;
		private Button EX_DatOut_Fd_Del_bt;
		private Button EX_DatOut_Fd_bt;
		private ComboBox EX_DatOut_Fd_cmb;
		private Label label32;
		private Button EX_ACsvLoad_bt;
		private Button EX_Manual_bt;
		//==============================================================================
		//==============================================================================
		//==============================================================================
		public MainForm() {
			//メインウインド：組込んだコントロールの呼出し
			InitializeComponent();

			// Must follow InitializeComponent because SetupInit reads and sets control properties
			// such as Top_Ver_lbl.Text and the form size.
			SetupInit();
		}
		//==============================================================================
		//==============================================================================
		//==============================================================================
		private void SetupInit() {
			//初期起動ハッグ
			s_BootInit = true;

			//システムフォルダの記録
			s_SysFolder = Get_SystemFolder();

			//出力用のフォルダ：
			s_OutFolder = FolderMakeManage(s_SysFolder, "Output");

			// デフォルトサイズ
			s_Def_Width = this.Width;
			// These sizes become the minimum window size that MainForm_Resize enforces.
			s_Def_Height = this.Height;

			// ソフトウェアVersion
			Top_Ver_lbl.Text = SOFTWARE_VER;

			//----------------------------------
			//画面の初期化
			DF_Init_Table();
			// The three tabs are set up before the settings file is read.
			LG_Init_Table();
			EX_Init_Table();

			//----------------------------------
			//起動のstgファイルを読込む
			Load_BootFile();
			// Cleared only after Load_BootFile, so everything from here on is treated as normal
			// operation.
			s_BootInit = false;

			//----------------------------------
			//画面初期化１
			DF_Init_Folder();
			// Refresh calls come after loading, so they reflect any values the settings file set.
			LG_Update_All_Check();

			// The extraction buttons are refreshed before the loaded-file display.
			EX_Enable_Button();
			EX_Update_LoadFile();
			//----------------------------------

			//CSVデータをセレクトした
			DF_Search_DatFolder();

			//ボタン位置の再表示
			All_EnableBt();

			//デバックパネルの操作設定
			Top_DebugPanel_gb.Height = d_DebPanel_Yw = 177;
			// The chained assignment first stores 177 in d_DebPanel_Yw and Height. This line then
			// shrinks the panel to 62, so the expanded height is kept while the panel starts
			// collapsed and hidden.
			Top_DebugPanel_gb.Height = DEB_PANEL_MIN;
			Top_DebugPanel_gb.Visible = false;

			//gifを割込みで回す
			timer1.Enabled = true;
		}
		//---------------------------------------------------
		//---------------------------------------------------
		//---------------------------------------------------
		private void Top_ApiEnd_bt_Click(object sender, EventArgs e) {
			//終了する
			Close();
		}
		//---------------------------------------------------
		//---------------------------------------------------
		//---------------------------------------------------
		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			//画面初期化データの記録
			if (!Deb_Manual_gb.Enabled) {
				// Settings are written only while the manual-debug group is disabled; with it
				// enabled, closing leaves the settings file alone.
				Save_BootFile();
			}
		}
		//---------------------------------------------------
		//---------------------------------------------------
		//---------------------------------------------------
		private void MainForm_Resize(object sender, EventArgs e) {
			//画面サイズの確認
			if (this.Width < s_Def_Width) {
				// Width and height are clamped on their own, so a drag below 800×600 on one axis
				// resets only that axis to the start-up value.
				this.Width = s_Def_Width;
			}
			if (this.Height < s_Def_Height) {
				this.Height = s_Def_Height;
			}
			//------------------------------------------------
			//Widgetのサイズ変更
			//------------------------------------------------
			//-------------- Resize_Ex --------------
			//１画面での表示数を在形成
			if (tabControl1.SelectedIndex == TOP_TAB_OUT) {
				// Counts grid rows that fit below s_Ex_CsvDgv_Yw. Example: Height 400 and Yw 40
				// give (400-40-1)/20+1 = 17+1 = 18, so max becomes 41 after adding 23. Integer
				// division truncates toward zero, so a negative numerator can still give -1 or
				// less, which the next check raises to 0.
				int max = (EX_CsvData_dgv.Height - s_Ex_CsvDgv_Yw - 1) / EX_CSV_DGV_ROW + 1;
				if (max < 0) {
					max = 0;
				}
				max += EX_CSV_DGV_NUM;
				// The grid is reloaded only when the row count really changes, not on every resize
				// event.
				if (s_Ex_CsvDgv_Max != max) {
					s_Ex_CsvDgv_Max = max;
					EX_Update_CsvDat();
				}
			}
			//-------------- Resize_Gr --------------
			//リサイズパラメータ設定
			s_Gr_Update = true;
		}
		//---------------------------------------------------
		//---------------------------------------------------
		//---------------------------------------------------
		private void timer1_Tick(object sender, EventArgs e) {
			//ログ表示タブの時は波形を描画
			if (tabControl1.SelectedIndex == TOP_TAB_DSP) {
				// The graph is redrawn on each tick only while the log-display tab is selected;
				// other tabs make the tick do nothing.
				Gr_Drow_WaveData();
			}
		}
		//---------------------------------------------------
		//---------------------------------------------------
		//---------------------------------------------------
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
			//データ抽出タブの再表示
			if (tabControl1.SelectedIndex == TOP_TAB_OUT) {
				// Entering the extraction tab refreshes its whole panel.
				EX_AllUpdate_panle();
			}
		}
		//---------------------------------------------------
		//---------------------------------------------------
		//---------------------------------------------------
		private void All_EnableBt() {
		}
		//---------------------------------------------------
		//システムファイル名
		//---------------------------------------------------
		private string Get_SystemFileName(int no) {
			// Only number 0 maps to a file (view_brimeFen.stg in the system folder); any other
			// number gives an empty string.
			if (no == 0) {
				return s_SysFolder + "\\view_brimeFen.stg";
			}
			return "";
		}
		//---------------------------------------------------
		//起動時のstgファイル読込み
		//---------------------------------------------------
		private bool Load_BootFile() {
			// Returns false only when the settings file does not exist.
			return Load_StgFile(Get_SystemFileName(0));
		}
		//---------------------------------------------------
		//終了時のstgファイル書込み
		//---------------------------------------------------
		private void Save_BootFile() {
			Save_StgFile();
		}
		//---------------------------------------------------
		//stgファイル読込み
		//---------------------------------------------------
		private bool Load_StgFile(string fname) {
			// A missing file is not an error: the form simply keeps its starting values.
			if (!File.Exists(fname)) {
				return false;
			}
			FileStream fs = null;
			StreamReader sr = null;
			try {
				// FileShare.ReadWrite lets the file open even if another handle has it open for
				// writing.
				fs = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				sr = new StreamReader(fs, Encoding.UTF8);
				// Peek returns -1 at end of stream, so an empty file reads nothing and still
				// counts as success.
				if (0 <= sr.Peek()) {
					//先頭行でバージョンを確認
					s_ReadFile_Ver = "";
					// The first line is handled with s_ReadFile_Ver cleared first, so a value left
					// over from an earlier read can't let the rest of the file through.
					Read_StgFile(sr.ReadLine());
					// Later lines are read only if s_ReadFile_Ver has more than two characters
					// after the first line; a three-character value such as "101" passes, while an
					// empty one stops reading after one line.
					if (2 < s_ReadFile_Ver.Length) {
						while (0 <= sr.Peek()) {
							Read_StgFile(sr.ReadLine());
						}
					}
				}
				sr.Close();
				fs.Close();
			} catch {
				if (sr != null) {
					sr.Close();
				}
				if (fs != null) {
					fs.Close();
				}
			}
			// Reached after both the normal path and the catch path.
			return true;
		}

	}	//MainForm
}	//namespace
