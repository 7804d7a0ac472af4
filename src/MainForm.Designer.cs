namespace view_brimeFen
{
	public partial class MainForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.DF_CsvFileInfo_chk = new System.Windows.Forms.CheckBox();
			this.DF_Info_ChMemo_lbl = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.DF_Info_Outline_lbl = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.DF_CsvLoad_pgb = new System.Windows.Forms.ProgressBar();
			this.DF_SelData_bt = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DF_DatKeyWord_txt = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DF_SearchFd_bt = new System.Windows.Forms.Button();
			this.DF_ChFolder_chk = new System.Windows.Forms.CheckBox();
			this.DF_DatFolder_lst = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DF_SelCh_lst = new System.Windows.Forms.ListBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.DF_EndDate_dtp = new System.Windows.Forms.DateTimePicker();
			this.DF_Sel_SC_chk = new System.Windows.Forms.CheckBox();
			this.DF_StartDate_dtp = new System.Windows.Forms.DateTimePicker();
			this.DF_Sel_MC_chk = new System.Windows.Forms.CheckBox();
			this.DF_StartDate_chk = new System.Windows.Forms.CheckBox();
			this.DF_EndDate_chk = new System.Windows.Forms.CheckBox();
			this.DF_Update_bt = new System.Windows.Forms.Button();
			this.DF_CsvFiles_dgv = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DF_Folder_5_txt = new System.Windows.Forms.TextBox();
			this.DF_Folder_4_txt = new System.Windows.Forms.TextBox();
			this.DF_Folder_3_txt = new System.Windows.Forms.TextBox();
			this.DF_Folder_2_txt = new System.Windows.Forms.TextBox();
			this.DF_Folder_1_txt = new System.Windows.Forms.TextBox();
			this.DF_Folder_4_bt = new System.Windows.Forms.Button();
			this.DF_Folder_3_bt = new System.Windows.Forms.Button();
			this.DF_Folder_5_bt = new System.Windows.Forms.Button();
			this.DF_Folder_2_bt = new System.Windows.Forms.Button();
			this.DF_Folder_5_rd = new System.Windows.Forms.RadioButton();
			this.DF_Folder_4_rd = new System.Windows.Forms.RadioButton();
			this.DF_Folder_3_rd = new System.Windows.Forms.RadioButton();
			this.DF_Folder_2_rd = new System.Windows.Forms.RadioButton();
			this.DF_Folder_1_rd = new System.Windows.Forms.RadioButton();
			this.DF_Folder_0_rd = new System.Windows.Forms.RadioButton();
			this.DF_Folder_1_bt = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.LG_FileInfo_gb = new System.Windows.Forms.GroupBox();
			this.LG_Info_Serial_lbl = new System.Windows.Forms.Label();
			this.LG_Info_Model_lbl = new System.Windows.Forms.Label();
			this.LG_Info_SaveSec_lbl = new System.Windows.Forms.Label();
			this.LG_Info_Fno_lbl = new System.Windows.Forms.Label();
			this.LG_Info_ChMemo_lbl = new System.Windows.Forms.Label();
			this.LG_Info_StartDt_lbl = new System.Windows.Forms.Label();
			this.LG_Info_FileDt_lbl = new System.Windows.Forms.Label();
			this.LG_Info_Outline_lbl = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label32 = new System.Windows.Forms.Label();
			this.LG_EndTime_lbl = new System.Windows.Forms.Label();
			this.LG_EndState_lbl = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.LG_CsvLoad_pgb = new System.Windows.Forms.ProgressBar();
			this.LG_StartFile_n10_bt = new System.Windows.Forms.Button();
			this.LG_StartFile_p10_bt = new System.Windows.Forms.Button();
			this.LG_StartFile_bt = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.LG_StartFile_nud = new System.Windows.Forms.NumericUpDown();
			this.LG_DatNo_List_dgv = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LG_FileMax_lbl = new System.Windows.Forms.Label();
			this.LG_FileRead_lbl = new System.Windows.Forms.Label();
			this.LG_LogSpan_lbl = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.LG_StartFile_chk = new System.Windows.Forms.CheckBox();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.LG_Mouse_Time_chk = new System.Windows.Forms.CheckBox();
			this.LG_Mouse_Data_chk = new System.Windows.Forms.CheckBox();
			this.LG_Mouse_Move_nud = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.LG_Mouse_Move_rd = new System.Windows.Forms.RadioButton();
			this.LG_Mouse_Expa_rd = new System.Windows.Forms.RadioButton();
			this.LG_Mouse_Inva_rd = new System.Windows.Forms.RadioButton();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.LG_Wave_Curr_chk = new System.Windows.Forms.CheckBox();
			this.LG_Wave_Volt_chk = new System.Windows.Forms.CheckBox();
			this.LG_Wave_Cycl_chk = new System.Windows.Forms.CheckBox();
			this.LG_Hscl_grp = new System.Windows.Forms.GroupBox();
			this.LG_Hscl_Mini_bt = new System.Windows.Forms.Button();
			this.LG_Hscl_Sel_txt = new System.Windows.Forms.TextBox();
			this.LG_Hscl_Sel_rd = new System.Windows.Forms.RadioButton();
			this.LG_Hscl_New_txt = new System.Windows.Forms.TextBox();
			this.LG_Hscl_New_rd = new System.Windows.Forms.RadioButton();
			this.LG_Hscl_All_rd = new System.Windows.Forms.RadioButton();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.LG_Curr_Sel_rb = new System.Windows.Forms.RadioButton();
			this.LG_Curr_Fix_rb = new System.Windows.Forms.RadioButton();
			this.label33 = new System.Windows.Forms.Label();
			this.LG_Curr_Fix_Hi_txt = new System.Windows.Forms.TextBox();
			this.LG_Curr_Fix_Lo_txt = new System.Windows.Forms.TextBox();
			this.LG_Curr_Mini_bt = new System.Windows.Forms.Button();
			this.label38 = new System.Windows.Forms.Label();
			this.LG_Curr_Sel_Hi_txt = new System.Windows.Forms.TextBox();
			this.LG_Curr_Sel_Lo_txt = new System.Windows.Forms.TextBox();
			this.LG_Curr_Auto_rb = new System.Windows.Forms.RadioButton();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.LG_Volt_Sel_rb = new System.Windows.Forms.RadioButton();
			this.LG_Volt_Fix_rb = new System.Windows.Forms.RadioButton();
			this.label27 = new System.Windows.Forms.Label();
			this.LG_Volt_Fix_Hi_txt = new System.Windows.Forms.TextBox();
			this.LG_Volt_Fix_Lo_txt = new System.Windows.Forms.TextBox();
			this.LG_Volt_Mini_bt = new System.Windows.Forms.Button();
			this.label37 = new System.Windows.Forms.Label();
			this.LG_Volt_Sel_Hi_txt = new System.Windows.Forms.TextBox();
			this.LG_Volt_Sel_Lo_txt = new System.Windows.Forms.TextBox();
			this.LG_Volt_Auto_rb = new System.Windows.Forms.RadioButton();
			this.LG_Hscl_Unit_grp = new System.Windows.Forms.GroupBox();
			this.LG_Hscl_Unit_D_rd = new System.Windows.Forms.RadioButton();
			this.LG_Hscl_Unit_H_rd = new System.Windows.Forms.RadioButton();
			this.LG_Hscl_Unit_S_rd = new System.Windows.Forms.RadioButton();
			this.LG_Graph_pbx = new System.Windows.Forms.PictureBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.EX_DatOut_Fd_bt = new System.Windows.Forms.Button();
			this.EX_DatOut_Fd_Ins_bt = new System.Windows.Forms.Button();
			this.EX_DatOut_Fd_Del_bt = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.EX_CsvData_vsb = new System.Windows.Forms.VScrollBar();
			this.EX_CsvData_dgv = new System.Windows.Forms.DataGridView();
			this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EX_Out_FnHead_txt = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.EX_File_Out_gb = new System.Windows.Forms.GroupBox();
			this.EX_File_Out_pgb = new System.Windows.Forms.ProgressBar();
			this.label28 = new System.Windows.Forms.Label();
			this.EX_File_Out_bt = new System.Windows.Forms.Button();
			this.EX_File_Num_chk = new System.Windows.Forms.CheckBox();
			this.label39 = new System.Windows.Forms.Label();
			this.EX_File_Num_nud = new System.Windows.Forms.NumericUpDown();
			this.EX_File_IntV_lbl = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.EX_File_IntV_nud = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.EX_File_Ed_nud = new System.Windows.Forms.NumericUpDown();
			this.EX_File_St_nud = new System.Windows.Forms.NumericUpDown();
			this.EX_File_StEd_lbl = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.EX_Load_OutOpen_chk = new System.Windows.Forms.CheckBox();
			this.EX_Load_Num_lbl = new System.Windows.Forms.Label();
			this.EX_Load_Num_HDM_txt = new System.Windows.Forms.TextBox();
			this.EX_Load_Wave_bt = new System.Windows.Forms.Button();
			this.EX_Load_Num_Date_dtp = new System.Windows.Forms.DateTimePicker();
			this.EX_Load_St_HDM_txt = new System.Windows.Forms.TextBox();
			this.EX_Load_Num_Time_txt = new System.Windows.Forms.TextBox();
			this.EX_Load_Num_Day_txt = new System.Windows.Forms.TextBox();
			this.EX_Load_St_Date_dtp = new System.Windows.Forms.DateTimePicker();
			this.EX_Load_Range_lbl = new System.Windows.Forms.Label();
			this.EX_Load_Num_chk = new System.Windows.Forms.CheckBox();
			this.label47 = new System.Windows.Forms.Label();
			this.EX_Load_Num_nud = new System.Windows.Forms.NumericUpDown();
			this.EX_Load_Out_bt = new System.Windows.Forms.Button();
			this.EX_Load_IntV_lbl = new System.Windows.Forms.Label();
			this.EX_Load_St_Day_txt = new System.Windows.Forms.TextBox();
			this.EX_Load_St_Time_txt = new System.Windows.Forms.TextBox();
			this.EX_Load_grp = new System.Windows.Forms.GroupBox();
			this.EX_Load_Date_rd = new System.Windows.Forms.RadioButton();
			this.EX_Load_Day_rd = new System.Windows.Forms.RadioButton();
			this.EX_Load_Time_rd = new System.Windows.Forms.RadioButton();
			this.label24 = new System.Windows.Forms.Label();
			this.EX_Load_St_nud = new System.Windows.Forms.NumericUpDown();
			this.EX_Load_Total_lbl = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.EX_Load_IntV_nud = new System.Windows.Forms.NumericUpDown();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.EX_Mem_OutOpen_chk = new System.Windows.Forms.CheckBox();
			this.EX_Mem_IntV_lbl = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.EX_Mem_Ed_lbl = new System.Windows.Forms.Label();
			this.EX_Mem_St_lbl = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.EX_Mem_IntV_nud = new System.Windows.Forms.NumericUpDown();
			this.EX_Mem_Out_bt = new System.Windows.Forms.Button();
			this.EX_DatOut_Fd_cmb = new System.Windows.Forms.ComboBox();
			this.Deb_LogDat_1_nud = new System.Windows.Forms.NumericUpDown();
			this.Deb_LogDat_1_bt = new System.Windows.Forms.Button();
			this.Top_ApiEnd_bt = new System.Windows.Forms.Button();
			this.Top_Ver_lbl = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.Top_SetFile_lbl = new System.Windows.Forms.Label();
			this.Top_FileKinds_lbl = new System.Windows.Forms.Label();
			this.Top_DebugPanel_gb = new System.Windows.Forms.GroupBox();
			this.Deb_Manual_gb = new System.Windows.Forms.GroupBox();
			this.Deb_CsvFile_bt = new System.Windows.Forms.Button();
			this.Deb_Manu_Pbar_bt = new System.Windows.Forms.Button();
			this.Deb_Manu_Expl_bt = new System.Windows.Forms.Button();
			this.Deb_Manu_Init_bt = new System.Windows.Forms.Button();
			this.Deb_Manual_bt = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.EX_ACsvLoad_bt = new System.Windows.Forms.Button();
			this.EX_Manual_bt = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DF_CsvFiles_dgv)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.LG_FileInfo_gb.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LG_StartFile_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LG_DatNo_List_dgv)).BeginInit();
			this.groupBox21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LG_Mouse_Move_nud)).BeginInit();
			this.groupBox20.SuspendLayout();
			this.LG_Hscl_grp.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.LG_Hscl_Unit_grp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LG_Graph_pbx)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_CsvData_dgv)).BeginInit();
			this.EX_File_Out_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_Num_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_IntV_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_Ed_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_St_nud)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_Load_Num_nud)).BeginInit();
			this.EX_Load_grp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_Load_St_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_Load_IntV_nud)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_Mem_IntV_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Deb_LogDat_1_nud)).BeginInit();
			this.Top_DebugPanel_gb.SuspendLayout();
			this.Deb_Manual_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.ItemSize = new System.Drawing.Size(370, 22);
			this.tabControl1.Location = new System.Drawing.Point(12, 37);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1140, 622);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.DF_CsvLoad_pgb);
			this.tabPage1.Controls.Add(this.DF_SelData_bt);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.DF_SelCh_lst);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.DF_CsvFiles_dgv);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1132, 592);
			this.tabPage1.TabIndex = 1;
			this.tabPage1.Text = "データ 選 択";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.DF_CsvFileInfo_chk);
			this.groupBox4.Controls.Add(this.DF_Info_ChMemo_lbl);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.DF_Info_Outline_lbl);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox4.Location = new System.Drawing.Point(383, 386);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(380, 134);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "csvファイル 情報";
			// 
			// DF_CsvFileInfo_chk
			// 
			this.DF_CsvFileInfo_chk.AutoSize = true;
			this.DF_CsvFileInfo_chk.Checked = true;
			this.DF_CsvFileInfo_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DF_CsvFileInfo_chk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_CsvFileInfo_chk.Location = new System.Drawing.Point(17, 25);
			this.DF_CsvFileInfo_chk.Name = "DF_CsvFileInfo_chk";
			this.DF_CsvFileInfo_chk.Size = new System.Drawing.Size(52, 17);
			this.DF_CsvFileInfo_chk.TabIndex = 0;
			this.DF_CsvFileInfo_chk.Text = "表示";
			this.DF_CsvFileInfo_chk.UseVisualStyleBackColor = true;
			this.DF_CsvFileInfo_chk.CheckedChanged += new System.EventHandler(this.DF_CsvFileInfo_chk_CheckedChanged);
			// 
			// DF_Info_ChMemo_lbl
			// 
			this.DF_Info_ChMemo_lbl.BackColor = System.Drawing.Color.Transparent;
			this.DF_Info_ChMemo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DF_Info_ChMemo_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Info_ChMemo_lbl.Location = new System.Drawing.Point(86, 94);
			this.DF_Info_ChMemo_lbl.Name = "DF_Info_ChMemo_lbl";
			this.DF_Info_ChMemo_lbl.Size = new System.Drawing.Size(282, 20);
			this.DF_Info_ChMemo_lbl.TabIndex = 4;
			this.DF_Info_ChMemo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label26.Location = new System.Drawing.Point(25, 52);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(59, 13);
			this.label26.TabIndex = 1;
			this.label26.Text = "試験概要";
			// 
			// DF_Info_Outline_lbl
			// 
			this.DF_Info_Outline_lbl.BackColor = System.Drawing.Color.Transparent;
			this.DF_Info_Outline_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DF_Info_Outline_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Info_Outline_lbl.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.DF_Info_Outline_lbl.Location = new System.Drawing.Point(86, 52);
			this.DF_Info_Outline_lbl.Name = "DF_Info_Outline_lbl";
			this.DF_Info_Outline_lbl.Size = new System.Drawing.Size(282, 34);
			this.DF_Info_Outline_lbl.TabIndex = 2;
			this.DF_Info_Outline_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label25.Location = new System.Drawing.Point(25, 98);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(43, 13);
			this.label25.TabIndex = 3;
			this.label25.Text = "CHメモ";
			// 
			// DF_CsvLoad_pgb
			// 
			this.DF_CsvLoad_pgb.Location = new System.Drawing.Point(988, 42);
			this.DF_CsvLoad_pgb.Maximum = 10;
			this.DF_CsvLoad_pgb.Name = "DF_CsvLoad_pgb";
			this.DF_CsvLoad_pgb.Size = new System.Drawing.Size(107, 5);
			this.DF_CsvLoad_pgb.TabIndex = 9;
			// 
			// DF_SelData_bt
			// 
			this.DF_SelData_bt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DF_SelData_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.DF_SelData_bt.Location = new System.Drawing.Point(988, 7);
			this.DF_SelData_bt.Name = "DF_SelData_bt";
			this.DF_SelData_bt.Size = new System.Drawing.Size(107, 34);
			this.DF_SelData_bt.TabIndex = 8;
			this.DF_SelData_bt.Text = "データ選択";
			this.DF_SelData_bt.UseVisualStyleBackColor = true;
			this.DF_SelData_bt.Click += new System.EventHandler(this.DF_SelData_bt_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox2.Controls.Add(this.DF_DatKeyWord_txt);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.DF_SearchFd_bt);
			this.groupBox2.Controls.Add(this.DF_ChFolder_chk);
			this.groupBox2.Controls.Add(this.DF_DatFolder_lst);
			this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
			this.groupBox2.Location = new System.Drawing.Point(17, 222);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(349, 360);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "データ フォルダ";
			// 
			// DF_DatKeyWord_txt
			// 
			this.DF_DatKeyWord_txt.AllowDrop = true;
			this.DF_DatKeyWord_txt.BackColor = System.Drawing.SystemColors.Window;
			this.DF_DatKeyWord_txt.Location = new System.Drawing.Point(180, 25);
			this.DF_DatKeyWord_txt.MaxLength = 10;
			this.DF_DatKeyWord_txt.Name = "DF_DatKeyWord_txt";
			this.DF_DatKeyWord_txt.Size = new System.Drawing.Size(79, 20);
			this.DF_DatKeyWord_txt.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Maroon;
			this.label1.Location = new System.Drawing.Point(118, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "キーワード";
			// 
			// DF_SearchFd_bt
			// 
			this.DF_SearchFd_bt.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DF_SearchFd_bt.ForeColor = System.Drawing.Color.Maroon;
			this.DF_SearchFd_bt.Location = new System.Drawing.Point(265, 19);
			this.DF_SearchFd_bt.Name = "DF_SearchFd_bt";
			this.DF_SearchFd_bt.Size = new System.Drawing.Size(70, 32);
			this.DF_SearchFd_bt.TabIndex = 3;
			this.DF_SearchFd_bt.Text = "検 索";
			this.DF_SearchFd_bt.UseVisualStyleBackColor = true;
			this.DF_SearchFd_bt.Click += new System.EventHandler(this.DF_SearchFd_bt_Click);
			// 
			// DF_ChFolder_chk
			// 
			this.DF_ChFolder_chk.AutoSize = true;
			this.DF_ChFolder_chk.Checked = true;
			this.DF_ChFolder_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DF_ChFolder_chk.ForeColor = System.Drawing.Color.Maroon;
			this.DF_ChFolder_chk.Location = new System.Drawing.Point(24, 20);
			this.DF_ChFolder_chk.Name = "DF_ChFolder_chk";
			this.DF_ChFolder_chk.Size = new System.Drawing.Size(81, 30);
			this.DF_ChFolder_chk.TabIndex = 0;
			this.DF_ChFolder_chk.Text = "CHフォルダ\r\n有効";
			this.DF_ChFolder_chk.UseVisualStyleBackColor = true;
			this.DF_ChFolder_chk.CheckedChanged += new System.EventHandler(this.DF_ChFolder_chk_CheckedChanged);
			// 
			// DF_DatFolder_lst
			// 
			this.DF_DatFolder_lst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.DF_DatFolder_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DF_DatFolder_lst.FormattingEnabled = true;
			this.DF_DatFolder_lst.Location = new System.Drawing.Point(24, 61);
			this.DF_DatFolder_lst.Name = "DF_DatFolder_lst";
			this.DF_DatFolder_lst.Size = new System.Drawing.Size(311, 290);
			this.DF_DatFolder_lst.TabIndex = 4;
			this.DF_DatFolder_lst.SelectedIndexChanged += new System.EventHandler(this.DF_DatFolder_lst_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label2.Location = new System.Drawing.Point(780, 222);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "CH 選択";
			// 
			// DF_SelCh_lst
			// 
			this.DF_SelCh_lst.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DF_SelCh_lst.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
			this.DF_SelCh_lst.FormattingEnabled = true;
			this.DF_SelCh_lst.ItemHeight = 17;
			this.DF_SelCh_lst.Items.AddRange(new object[] {
			" CH 1",
			" CH 2",
			" CH 3",
			" CH 4",
			" CH 5",
			" CH 6",
			" CH 7",
			" CH 8",
			" CH 9",
			" CH 10",
			" CH 11",
			" CH 12",
			" CH 13",
			" CH 14",
			" CH 15",
			" CH 16"});
			this.DF_SelCh_lst.Location = new System.Drawing.Point(777, 238);
			this.DF_SelCh_lst.Name = "DF_SelCh_lst";
			this.DF_SelCh_lst.Size = new System.Drawing.Size(60, 276);
			this.DF_SelCh_lst.TabIndex = 5;
			this.DF_SelCh_lst.SelectedIndexChanged += new System.EventHandler(this.DF_SelCh_lst_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.DF_EndDate_dtp);
			this.groupBox3.Controls.Add(this.DF_Sel_SC_chk);
			this.groupBox3.Controls.Add(this.DF_StartDate_dtp);
			this.groupBox3.Controls.Add(this.DF_Sel_MC_chk);
			this.groupBox3.Controls.Add(this.DF_StartDate_chk);
			this.groupBox3.Controls.Add(this.DF_EndDate_chk);
			this.groupBox3.Controls.Add(this.DF_Update_bt);
			this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox3.Location = new System.Drawing.Point(383, 222);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(380, 147);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "抽出条件";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label21.Location = new System.Drawing.Point(8, 27);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(64, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "試験データ";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label9.Location = new System.Drawing.Point(170, 27);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 13);
			this.label9.TabIndex = 3;
			this.label9.Text = "抽出範囲";
			// 
			// DF_EndDate_dtp
			// 
			this.DF_EndDate_dtp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DF_EndDate_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DF_EndDate_dtp.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.DF_EndDate_dtp.Location = new System.Drawing.Point(251, 75);
			this.DF_EndDate_dtp.Name = "DF_EndDate_dtp";
			this.DF_EndDate_dtp.Size = new System.Drawing.Size(110, 20);
			this.DF_EndDate_dtp.TabIndex = 7;
			// 
			// DF_Sel_SC_chk
			// 
			this.DF_Sel_SC_chk.AutoSize = true;
			this.DF_Sel_SC_chk.Checked = true;
			this.DF_Sel_SC_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DF_Sel_SC_chk.Location = new System.Drawing.Point(16, 77);
			this.DF_Sel_SC_chk.Name = "DF_Sel_SC_chk";
			this.DF_Sel_SC_chk.Size = new System.Drawing.Size(139, 17);
			this.DF_Sel_SC_chk.TabIndex = 2;
			this.DF_Sel_SC_chk.Text = "SC　シーケンス データ";
			this.DF_Sel_SC_chk.UseVisualStyleBackColor = true;
			// 
			// DF_StartDate_dtp
			// 
			this.DF_StartDate_dtp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DF_StartDate_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DF_StartDate_dtp.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.DF_StartDate_dtp.Location = new System.Drawing.Point(251, 48);
			this.DF_StartDate_dtp.Name = "DF_StartDate_dtp";
			this.DF_StartDate_dtp.Size = new System.Drawing.Size(110, 20);
			this.DF_StartDate_dtp.TabIndex = 5;
			// 
			// DF_Sel_MC_chk
			// 
			this.DF_Sel_MC_chk.AutoSize = true;
			this.DF_Sel_MC_chk.Checked = true;
			this.DF_Sel_MC_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.DF_Sel_MC_chk.Location = new System.Drawing.Point(16, 50);
			this.DF_Sel_MC_chk.Name = "DF_Sel_MC_chk";
			this.DF_Sel_MC_chk.Size = new System.Drawing.Size(141, 17);
			this.DF_Sel_MC_chk.TabIndex = 1;
			this.DF_Sel_MC_chk.Text = "MC　手動操作 データ";
			this.DF_Sel_MC_chk.UseVisualStyleBackColor = true;
			// 
			// DF_StartDate_chk
			// 
			this.DF_StartDate_chk.AutoSize = true;
			this.DF_StartDate_chk.Location = new System.Drawing.Point(178, 50);
			this.DF_StartDate_chk.Name = "DF_StartDate_chk";
			this.DF_StartDate_chk.Size = new System.Drawing.Size(65, 17);
			this.DF_StartDate_chk.TabIndex = 4;
			this.DF_StartDate_chk.Text = "開始日";
			this.DF_StartDate_chk.UseVisualStyleBackColor = true;
			// 
			// DF_EndDate_chk
			// 
			this.DF_EndDate_chk.AutoSize = true;
			this.DF_EndDate_chk.Location = new System.Drawing.Point(178, 77);
			this.DF_EndDate_chk.Name = "DF_EndDate_chk";
			this.DF_EndDate_chk.Size = new System.Drawing.Size(65, 17);
			this.DF_EndDate_chk.TabIndex = 6;
			this.DF_EndDate_chk.Text = "終了日";
			this.DF_EndDate_chk.UseVisualStyleBackColor = true;
			// 
			// DF_Update_bt
			// 
			this.DF_Update_bt.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.DF_Update_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Update_bt.Location = new System.Drawing.Point(259, 106);
			this.DF_Update_bt.Name = "DF_Update_bt";
			this.DF_Update_bt.Size = new System.Drawing.Size(94, 30);
			this.DF_Update_bt.TabIndex = 8;
			this.DF_Update_bt.Text = "更 新";
			this.DF_Update_bt.UseVisualStyleBackColor = true;
			this.DF_Update_bt.Click += new System.EventHandler(this.DF_Update_bt_Click);
			// 
			// DF_CsvFiles_dgv
			// 
			this.DF_CsvFiles_dgv.AllowUserToAddRows = false;
			this.DF_CsvFiles_dgv.AllowUserToDeleteRows = false;
			this.DF_CsvFiles_dgv.AllowUserToResizeColumns = false;
			this.DF_CsvFiles_dgv.AllowUserToResizeRows = false;
			this.DF_CsvFiles_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.DF_CsvFiles_dgv.BackgroundColor = System.Drawing.Color.White;
			this.DF_CsvFiles_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle25.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DF_CsvFiles_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
			this.DF_CsvFiles_dgv.ColumnHeadersHeight = 24;
			this.DF_CsvFiles_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DF_CsvFiles_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3});
			this.DF_CsvFiles_dgv.Location = new System.Drawing.Point(851, 50);
			this.DF_CsvFiles_dgv.Name = "DF_CsvFiles_dgv";
			this.DF_CsvFiles_dgv.ReadOnly = true;
			this.DF_CsvFiles_dgv.RowHeadersVisible = false;
			this.DF_CsvFiles_dgv.RowTemplate.Height = 21;
			this.DF_CsvFiles_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DF_CsvFiles_dgv.Size = new System.Drawing.Size(272, 532);
			this.DF_CsvFiles_dgv.TabIndex = 7;
			this.DF_CsvFiles_dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DF_CsvFiles_dgv_ColumnHeaderMouseClick);
			this.DF_CsvFiles_dgv.Click += new System.EventHandler(this.DF_CsvFiles_dgv_Click);
			this.DF_CsvFiles_dgv.DoubleClick += new System.EventHandler(this.DF_CsvFiles_dgv_DoubleClick);
			this.DF_CsvFiles_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DF_CsvFiles_dgv_KeyUp);
			// 
			// Column1
			// 
			dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle31.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column1.DefaultCellStyle = dataGridViewCellStyle31;
			this.Column1.HeaderText = "csvファイル名 日時";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 125;
			// 
			// Column2
			// 
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle32.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column2.DefaultCellStyle = dataGridViewCellStyle32;
			this.Column2.HeaderText = "ファイル数";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 70;
			// 
			// Column3
			// 
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle33.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column3.DefaultCellStyle = dataGridViewCellStyle33;
			this.Column3.HeaderText = "識別";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 50;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label3.Location = new System.Drawing.Point(848, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "csv ファイル";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DF_Folder_5_txt);
			this.groupBox1.Controls.Add(this.DF_Folder_4_txt);
			this.groupBox1.Controls.Add(this.DF_Folder_3_txt);
			this.groupBox1.Controls.Add(this.DF_Folder_2_txt);
			this.groupBox1.Controls.Add(this.DF_Folder_1_txt);
			this.groupBox1.Controls.Add(this.DF_Folder_4_bt);
			this.groupBox1.Controls.Add(this.DF_Folder_3_bt);
			this.groupBox1.Controls.Add(this.DF_Folder_5_bt);
			this.groupBox1.Controls.Add(this.DF_Folder_2_bt);
			this.groupBox1.Controls.Add(this.DF_Folder_5_rd);
			this.groupBox1.Controls.Add(this.DF_Folder_4_rd);
			this.groupBox1.Controls.Add(this.DF_Folder_3_rd);
			this.groupBox1.Controls.Add(this.DF_Folder_2_rd);
			this.groupBox1.Controls.Add(this.DF_Folder_1_rd);
			this.groupBox1.Controls.Add(this.DF_Folder_0_rd);
			this.groupBox1.Controls.Add(this.DF_Folder_1_bt);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox1.Location = new System.Drawing.Point(17, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(824, 189);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "参照フォルダ設定";
			// 
			// DF_Folder_5_txt
			// 
			this.DF_Folder_5_txt.AllowDrop = true;
			this.DF_Folder_5_txt.Location = new System.Drawing.Point(159, 152);
			this.DF_Folder_5_txt.MaxLength = 200;
			this.DF_Folder_5_txt.Name = "DF_Folder_5_txt";
			this.DF_Folder_5_txt.Size = new System.Drawing.Size(650, 20);
			this.DF_Folder_5_txt.TabIndex = 15;
			this.DF_Folder_5_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DF_Folder_txt_DragDrop);
			this.DF_Folder_5_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.DF_Folder_5_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_Folder_txt_KeyPress);
			this.DF_Folder_5_txt.Leave += new System.EventHandler(this.DF_Folder_txt_Leave);
			// 
			// DF_Folder_4_txt
			// 
			this.DF_Folder_4_txt.AllowDrop = true;
			this.DF_Folder_4_txt.Location = new System.Drawing.Point(159, 125);
			this.DF_Folder_4_txt.MaxLength = 200;
			this.DF_Folder_4_txt.Name = "DF_Folder_4_txt";
			this.DF_Folder_4_txt.Size = new System.Drawing.Size(650, 20);
			this.DF_Folder_4_txt.TabIndex = 12;
			this.DF_Folder_4_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DF_Folder_txt_DragDrop);
			this.DF_Folder_4_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.DF_Folder_4_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_Folder_txt_KeyPress);
			this.DF_Folder_4_txt.Leave += new System.EventHandler(this.DF_Folder_txt_Leave);
			// 
			// DF_Folder_3_txt
			// 
			this.DF_Folder_3_txt.AllowDrop = true;
			this.DF_Folder_3_txt.Location = new System.Drawing.Point(159, 98);
			this.DF_Folder_3_txt.MaxLength = 200;
			this.DF_Folder_3_txt.Name = "DF_Folder_3_txt";
			this.DF_Folder_3_txt.Size = new System.Drawing.Size(650, 20);
			this.DF_Folder_3_txt.TabIndex = 9;
			this.DF_Folder_3_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DF_Folder_txt_DragDrop);
			this.DF_Folder_3_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.DF_Folder_3_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_Folder_txt_KeyPress);
			this.DF_Folder_3_txt.Leave += new System.EventHandler(this.DF_Folder_txt_Leave);
			// 
			// DF_Folder_2_txt
			// 
			this.DF_Folder_2_txt.AllowDrop = true;
			this.DF_Folder_2_txt.Location = new System.Drawing.Point(159, 71);
			this.DF_Folder_2_txt.MaxLength = 200;
			this.DF_Folder_2_txt.Name = "DF_Folder_2_txt";
			this.DF_Folder_2_txt.Size = new System.Drawing.Size(650, 20);
			this.DF_Folder_2_txt.TabIndex = 6;
			this.DF_Folder_2_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DF_Folder_txt_DragDrop);
			this.DF_Folder_2_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.DF_Folder_2_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_Folder_txt_KeyPress);
			this.DF_Folder_2_txt.Leave += new System.EventHandler(this.DF_Folder_txt_Leave);
			// 
			// DF_Folder_1_txt
			// 
			this.DF_Folder_1_txt.AllowDrop = true;
			this.DF_Folder_1_txt.BackColor = System.Drawing.SystemColors.Window;
			this.DF_Folder_1_txt.Location = new System.Drawing.Point(159, 44);
			this.DF_Folder_1_txt.MaxLength = 200;
			this.DF_Folder_1_txt.Name = "DF_Folder_1_txt";
			this.DF_Folder_1_txt.Size = new System.Drawing.Size(650, 20);
			this.DF_Folder_1_txt.TabIndex = 3;
			this.DF_Folder_1_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.DF_Folder_txt_DragDrop);
			this.DF_Folder_1_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.DF_Folder_1_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DF_Folder_txt_KeyPress);
			this.DF_Folder_1_txt.Leave += new System.EventHandler(this.DF_Folder_txt_Leave);
			// 
			// DF_Folder_4_bt
			// 
			this.DF_Folder_4_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_4_bt.Location = new System.Drawing.Point(110, 122);
			this.DF_Folder_4_bt.Name = "DF_Folder_4_bt";
			this.DF_Folder_4_bt.Size = new System.Drawing.Size(36, 26);
			this.DF_Folder_4_bt.TabIndex = 11;
			this.DF_Folder_4_bt.Text = "4";
			this.DF_Folder_4_bt.UseVisualStyleBackColor = true;
			this.DF_Folder_4_bt.Click += new System.EventHandler(this.DF_Folder_bt_Click);
			// 
			// DF_Folder_3_bt
			// 
			this.DF_Folder_3_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_3_bt.Location = new System.Drawing.Point(110, 95);
			this.DF_Folder_3_bt.Name = "DF_Folder_3_bt";
			this.DF_Folder_3_bt.Size = new System.Drawing.Size(36, 26);
			this.DF_Folder_3_bt.TabIndex = 8;
			this.DF_Folder_3_bt.Text = "3";
			this.DF_Folder_3_bt.UseVisualStyleBackColor = true;
			this.DF_Folder_3_bt.Click += new System.EventHandler(this.DF_Folder_bt_Click);
			// 
			// DF_Folder_5_bt
			// 
			this.DF_Folder_5_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_5_bt.Location = new System.Drawing.Point(110, 149);
			this.DF_Folder_5_bt.Name = "DF_Folder_5_bt";
			this.DF_Folder_5_bt.Size = new System.Drawing.Size(36, 26);
			this.DF_Folder_5_bt.TabIndex = 14;
			this.DF_Folder_5_bt.Text = "5";
			this.DF_Folder_5_bt.UseVisualStyleBackColor = true;
			this.DF_Folder_5_bt.Click += new System.EventHandler(this.DF_Folder_bt_Click);
			// 
			// DF_Folder_2_bt
			// 
			this.DF_Folder_2_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_2_bt.Location = new System.Drawing.Point(110, 68);
			this.DF_Folder_2_bt.Name = "DF_Folder_2_bt";
			this.DF_Folder_2_bt.Size = new System.Drawing.Size(36, 26);
			this.DF_Folder_2_bt.TabIndex = 5;
			this.DF_Folder_2_bt.Text = "2";
			this.DF_Folder_2_bt.UseVisualStyleBackColor = true;
			this.DF_Folder_2_bt.Click += new System.EventHandler(this.DF_Folder_bt_Click);
			// 
			// DF_Folder_5_rd
			// 
			this.DF_Folder_5_rd.AutoSize = true;
			this.DF_Folder_5_rd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_5_rd.Location = new System.Drawing.Point(24, 154);
			this.DF_Folder_5_rd.Name = "DF_Folder_5_rd";
			this.DF_Folder_5_rd.Size = new System.Drawing.Size(80, 17);
			this.DF_Folder_5_rd.TabIndex = 13;
			this.DF_Folder_5_rd.Text = " フォルダ ５";
			this.DF_Folder_5_rd.UseVisualStyleBackColor = true;
			this.DF_Folder_5_rd.Click += new System.EventHandler(this.DF_Folder_rd_Click);
			// 
			// DF_Folder_4_rd
			// 
			this.DF_Folder_4_rd.AutoSize = true;
			this.DF_Folder_4_rd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_4_rd.Location = new System.Drawing.Point(24, 127);
			this.DF_Folder_4_rd.Name = "DF_Folder_4_rd";
			this.DF_Folder_4_rd.Size = new System.Drawing.Size(80, 17);
			this.DF_Folder_4_rd.TabIndex = 10;
			this.DF_Folder_4_rd.Text = " フォルダ ４";
			this.DF_Folder_4_rd.UseVisualStyleBackColor = true;
			this.DF_Folder_4_rd.Click += new System.EventHandler(this.DF_Folder_rd_Click);
			// 
			// DF_Folder_3_rd
			// 
			this.DF_Folder_3_rd.AutoSize = true;
			this.DF_Folder_3_rd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_3_rd.Location = new System.Drawing.Point(24, 100);
			this.DF_Folder_3_rd.Name = "DF_Folder_3_rd";
			this.DF_Folder_3_rd.Size = new System.Drawing.Size(80, 17);
			this.DF_Folder_3_rd.TabIndex = 7;
			this.DF_Folder_3_rd.Text = " フォルダ ３";
			this.DF_Folder_3_rd.UseVisualStyleBackColor = true;
			this.DF_Folder_3_rd.Click += new System.EventHandler(this.DF_Folder_rd_Click);
			// 
			// DF_Folder_2_rd
			// 
			this.DF_Folder_2_rd.AutoSize = true;
			this.DF_Folder_2_rd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_2_rd.Location = new System.Drawing.Point(24, 73);
			this.DF_Folder_2_rd.Name = "DF_Folder_2_rd";
			this.DF_Folder_2_rd.Size = new System.Drawing.Size(80, 17);
			this.DF_Folder_2_rd.TabIndex = 4;
			this.DF_Folder_2_rd.Text = " フォルダ ２";
			this.DF_Folder_2_rd.UseVisualStyleBackColor = true;
			this.DF_Folder_2_rd.Click += new System.EventHandler(this.DF_Folder_rd_Click);
			// 
			// DF_Folder_1_rd
			// 
			this.DF_Folder_1_rd.AutoSize = true;
			this.DF_Folder_1_rd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_1_rd.Location = new System.Drawing.Point(24, 46);
			this.DF_Folder_1_rd.Name = "DF_Folder_1_rd";
			this.DF_Folder_1_rd.Size = new System.Drawing.Size(80, 17);
			this.DF_Folder_1_rd.TabIndex = 1;
			this.DF_Folder_1_rd.Text = " フォルダ １";
			this.DF_Folder_1_rd.UseVisualStyleBackColor = true;
			this.DF_Folder_1_rd.Click += new System.EventHandler(this.DF_Folder_rd_Click);
			// 
			// DF_Folder_0_rd
			// 
			this.DF_Folder_0_rd.AutoSize = true;
			this.DF_Folder_0_rd.Checked = true;
			this.DF_Folder_0_rd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_0_rd.Location = new System.Drawing.Point(24, 19);
			this.DF_Folder_0_rd.Name = "DF_Folder_0_rd";
			this.DF_Folder_0_rd.Size = new System.Drawing.Size(68, 17);
			this.DF_Folder_0_rd.TabIndex = 0;
			this.DF_Folder_0_rd.TabStop = true;
			this.DF_Folder_0_rd.Text = " 未選択";
			this.DF_Folder_0_rd.UseVisualStyleBackColor = true;
			this.DF_Folder_0_rd.Click += new System.EventHandler(this.DF_Folder_rd_Click);
			// 
			// DF_Folder_1_bt
			// 
			this.DF_Folder_1_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.DF_Folder_1_bt.Location = new System.Drawing.Point(110, 41);
			this.DF_Folder_1_bt.Name = "DF_Folder_1_bt";
			this.DF_Folder_1_bt.Size = new System.Drawing.Size(36, 26);
			this.DF_Folder_1_bt.TabIndex = 2;
			this.DF_Folder_1_bt.Text = "１";
			this.DF_Folder_1_bt.UseVisualStyleBackColor = true;
			this.DF_Folder_1_bt.Click += new System.EventHandler(this.DF_Folder_bt_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.LG_FileInfo_gb);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Controls.Add(this.groupBox21);
			this.tabPage2.Controls.Add(this.groupBox20);
			this.tabPage2.Controls.Add(this.LG_Hscl_grp);
			this.tabPage2.Controls.Add(this.groupBox18);
			this.tabPage2.Controls.Add(this.groupBox17);
			this.tabPage2.Controls.Add(this.LG_Hscl_Unit_grp);
			this.tabPage2.Controls.Add(this.LG_Graph_pbx);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1132, 592);
			this.tabPage2.TabIndex = 0;
			this.tabPage2.Text = "波形 表示";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// LG_FileInfo_gb
			// 
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_Serial_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_Model_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_SaveSec_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_Fno_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_ChMemo_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_StartDt_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_FileDt_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.LG_Info_Outline_lbl);
			this.LG_FileInfo_gb.Controls.Add(this.label18);
			this.LG_FileInfo_gb.Controls.Add(this.label17);
			this.LG_FileInfo_gb.Controls.Add(this.label16);
			this.LG_FileInfo_gb.Controls.Add(this.label15);
			this.LG_FileInfo_gb.Controls.Add(this.label14);
			this.LG_FileInfo_gb.Controls.Add(this.label10);
			this.LG_FileInfo_gb.Controls.Add(this.label7);
			this.LG_FileInfo_gb.Controls.Add(this.label5);
			this.LG_FileInfo_gb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LG_FileInfo_gb.Location = new System.Drawing.Point(185, 107);
			this.LG_FileInfo_gb.Name = "LG_FileInfo_gb";
			this.LG_FileInfo_gb.Size = new System.Drawing.Size(482, 183);
			this.LG_FileInfo_gb.TabIndex = 6;
			this.LG_FileInfo_gb.TabStop = false;
			this.LG_FileInfo_gb.Text = "先頭ファイル情報";
			this.LG_FileInfo_gb.Visible = false;
			// 
			// LG_Info_Serial_lbl
			// 
			this.LG_Info_Serial_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_Serial_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_Serial_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_Info_Serial_lbl.Location = new System.Drawing.Point(369, 152);
			this.LG_Info_Serial_lbl.Name = "LG_Info_Serial_lbl";
			this.LG_Info_Serial_lbl.Size = new System.Drawing.Size(95, 20);
			this.LG_Info_Serial_lbl.TabIndex = 15;
			this.LG_Info_Serial_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_Info_Model_lbl
			// 
			this.LG_Info_Model_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_Model_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_Model_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_Info_Model_lbl.Location = new System.Drawing.Point(92, 152);
			this.LG_Info_Model_lbl.Name = "LG_Info_Model_lbl";
			this.LG_Info_Model_lbl.Size = new System.Drawing.Size(162, 20);
			this.LG_Info_Model_lbl.TabIndex = 13;
			this.LG_Info_Model_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LG_Info_SaveSec_lbl
			// 
			this.LG_Info_SaveSec_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_SaveSec_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_SaveSec_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_Info_SaveSec_lbl.Location = new System.Drawing.Point(369, 52);
			this.LG_Info_SaveSec_lbl.Name = "LG_Info_SaveSec_lbl";
			this.LG_Info_SaveSec_lbl.Size = new System.Drawing.Size(95, 20);
			this.LG_Info_SaveSec_lbl.TabIndex = 7;
			this.LG_Info_SaveSec_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_Info_Fno_lbl
			// 
			this.LG_Info_Fno_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_Fno_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_Fno_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_Info_Fno_lbl.Location = new System.Drawing.Point(369, 24);
			this.LG_Info_Fno_lbl.Name = "LG_Info_Fno_lbl";
			this.LG_Info_Fno_lbl.Size = new System.Drawing.Size(95, 20);
			this.LG_Info_Fno_lbl.TabIndex = 3;
			this.LG_Info_Fno_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_Info_ChMemo_lbl
			// 
			this.LG_Info_ChMemo_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_ChMemo_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_ChMemo_lbl.Location = new System.Drawing.Point(92, 124);
			this.LG_Info_ChMemo_lbl.Name = "LG_Info_ChMemo_lbl";
			this.LG_Info_ChMemo_lbl.Size = new System.Drawing.Size(372, 20);
			this.LG_Info_ChMemo_lbl.TabIndex = 11;
			this.LG_Info_ChMemo_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LG_Info_StartDt_lbl
			// 
			this.LG_Info_StartDt_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_StartDt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_StartDt_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_Info_StartDt_lbl.Location = new System.Drawing.Point(92, 52);
			this.LG_Info_StartDt_lbl.Name = "LG_Info_StartDt_lbl";
			this.LG_Info_StartDt_lbl.Size = new System.Drawing.Size(162, 20);
			this.LG_Info_StartDt_lbl.TabIndex = 5;
			this.LG_Info_StartDt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_Info_FileDt_lbl
			// 
			this.LG_Info_FileDt_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_FileDt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_FileDt_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_Info_FileDt_lbl.Location = new System.Drawing.Point(92, 24);
			this.LG_Info_FileDt_lbl.Name = "LG_Info_FileDt_lbl";
			this.LG_Info_FileDt_lbl.Size = new System.Drawing.Size(162, 20);
			this.LG_Info_FileDt_lbl.TabIndex = 1;
			this.LG_Info_FileDt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_Info_Outline_lbl
			// 
			this.LG_Info_Outline_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_Info_Outline_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Info_Outline_lbl.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.LG_Info_Outline_lbl.Location = new System.Drawing.Point(92, 80);
			this.LG_Info_Outline_lbl.Name = "LG_Info_Outline_lbl";
			this.LG_Info_Outline_lbl.Size = new System.Drawing.Size(372, 34);
			this.LG_Info_Outline_lbl.TabIndex = 9;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label18.Location = new System.Drawing.Point(333, 156);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(30, 13);
			this.label18.TabIndex = 14;
			this.label18.Text = "S/N";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label17.Location = new System.Drawing.Point(19, 156);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(46, 13);
			this.label17.TabIndex = 12;
			this.label17.Text = "機種名";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label16.Location = new System.Drawing.Point(19, 128);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(43, 13);
			this.label16.TabIndex = 10;
			this.label16.Text = "CHメモ";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label15.Location = new System.Drawing.Point(19, 80);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(59, 13);
			this.label15.TabIndex = 8;
			this.label15.Text = "試験概要";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label14.Location = new System.Drawing.Point(290, 56);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(73, 13);
			this.label14.TabIndex = 6;
			this.label14.Text = "保存間隔[s]";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label10.Location = new System.Drawing.Point(19, 56);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(59, 13);
			this.label10.TabIndex = 4;
			this.label10.Text = "開始日時";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label7.Location = new System.Drawing.Point(330, 28);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(33, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "連番";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label5.Location = new System.Drawing.Point(19, 28);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "ファイル日時";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label32);
			this.groupBox6.Controls.Add(this.LG_EndTime_lbl);
			this.groupBox6.Controls.Add(this.LG_EndState_lbl);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.LG_CsvLoad_pgb);
			this.groupBox6.Controls.Add(this.LG_StartFile_n10_bt);
			this.groupBox6.Controls.Add(this.LG_StartFile_p10_bt);
			this.groupBox6.Controls.Add(this.LG_StartFile_bt);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Controls.Add(this.LG_StartFile_nud);
			this.groupBox6.Controls.Add(this.LG_DatNo_List_dgv);
			this.groupBox6.Controls.Add(this.LG_FileMax_lbl);
			this.groupBox6.Controls.Add(this.LG_FileRead_lbl);
			this.groupBox6.Controls.Add(this.LG_LogSpan_lbl);
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.LG_StartFile_chk);
			this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox6.Location = new System.Drawing.Point(12, 7);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(165, 409);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "データ 選択";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label32.Location = new System.Drawing.Point(10, 256);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(60, 13);
			this.label32.TabIndex = 16;
			this.label32.Text = "集計リスト";
			// 
			// LG_EndTime_lbl
			// 
			this.LG_EndTime_lbl.BackColor = System.Drawing.Color.FromArgb(225, 255, 255);
			this.LG_EndTime_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_EndTime_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_EndTime_lbl.Location = new System.Drawing.Point(22, 227);
			this.LG_EndTime_lbl.Name = "LG_EndTime_lbl";
			this.LG_EndTime_lbl.Size = new System.Drawing.Size(132, 18);
			this.LG_EndTime_lbl.TabIndex = 15;
			this.LG_EndTime_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_EndState_lbl
			// 
			this.LG_EndState_lbl.BackColor = System.Drawing.Color.FromArgb(225, 255, 255);
			this.LG_EndState_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_EndState_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_EndState_lbl.Location = new System.Drawing.Point(94, 199);
			this.LG_EndState_lbl.Name = "LG_EndState_lbl";
			this.LG_EndState_lbl.Size = new System.Drawing.Size(60, 18);
			this.LG_EndState_lbl.TabIndex = 14;
			this.LG_EndState_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label13.Location = new System.Drawing.Point(10, 202);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(72, 13);
			this.label13.TabIndex = 13;
			this.label13.Text = "読込最終値";
			// 
			// LG_CsvLoad_pgb
			// 
			this.LG_CsvLoad_pgb.Location = new System.Drawing.Point(10, 78);
			this.LG_CsvLoad_pgb.MarqueeAnimationSpeed = 0;
			this.LG_CsvLoad_pgb.Maximum = 10;
			this.LG_CsvLoad_pgb.Name = "LG_CsvLoad_pgb";
			this.LG_CsvLoad_pgb.Size = new System.Drawing.Size(70, 5);
			this.LG_CsvLoad_pgb.TabIndex = 5;
			// 
			// LG_StartFile_n10_bt
			// 
			this.LG_StartFile_n10_bt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_StartFile_n10_bt.Location = new System.Drawing.Point(124, 50);
			this.LG_StartFile_n10_bt.Name = "LG_StartFile_n10_bt";
			this.LG_StartFile_n10_bt.Size = new System.Drawing.Size(30, 26);
			this.LG_StartFile_n10_bt.TabIndex = 4;
			this.LG_StartFile_n10_bt.Text = "▼";
			this.LG_StartFile_n10_bt.UseVisualStyleBackColor = true;
			this.LG_StartFile_n10_bt.Click += new System.EventHandler(this.LG_StartFile_n10_bt_Click);
			// 
			// LG_StartFile_p10_bt
			// 
			this.LG_StartFile_p10_bt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_StartFile_p10_bt.Location = new System.Drawing.Point(94, 50);
			this.LG_StartFile_p10_bt.Name = "LG_StartFile_p10_bt";
			this.LG_StartFile_p10_bt.Size = new System.Drawing.Size(30, 26);
			this.LG_StartFile_p10_bt.TabIndex = 3;
			this.LG_StartFile_p10_bt.Text = "▲";
			this.LG_StartFile_p10_bt.UseVisualStyleBackColor = true;
			this.LG_StartFile_p10_bt.Click += new System.EventHandler(this.LG_StartFile_p10_bt_Click);
			// 
			// LG_StartFile_bt
			// 
			this.LG_StartFile_bt.Location = new System.Drawing.Point(10, 50);
			this.LG_StartFile_bt.Name = "LG_StartFile_bt";
			this.LG_StartFile_bt.Size = new System.Drawing.Size(70, 26);
			this.LG_StartFile_bt.TabIndex = 2;
			this.LG_StartFile_bt.Text = "読 込";
			this.LG_StartFile_bt.UseVisualStyleBackColor = true;
			this.LG_StartFile_bt.Click += new System.EventHandler(this.LG_StartFile_bt_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label12.Location = new System.Drawing.Point(10, 26);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(70, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "先頭ファイル";
			// 
			// LG_StartFile_nud
			// 
			this.LG_StartFile_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_StartFile_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_StartFile_nud.Location = new System.Drawing.Point(94, 22);
			this.LG_StartFile_nud.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.LG_StartFile_nud.Name = "LG_StartFile_nud";
			this.LG_StartFile_nud.Size = new System.Drawing.Size(60, 20);
			this.LG_StartFile_nud.TabIndex = 1;
			this.LG_StartFile_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LG_DatNo_List_dgv
			// 
			this.LG_DatNo_List_dgv.AllowUserToAddRows = false;
			this.LG_DatNo_List_dgv.AllowUserToDeleteRows = false;
			this.LG_DatNo_List_dgv.AllowUserToResizeColumns = false;
			this.LG_DatNo_List_dgv.AllowUserToResizeRows = false;
			this.LG_DatNo_List_dgv.BackgroundColor = System.Drawing.Color.White;
			this.LG_DatNo_List_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle38.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.LG_DatNo_List_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
			this.LG_DatNo_List_dgv.ColumnHeadersHeight = 24;
			this.LG_DatNo_List_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.LG_DatNo_List_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn1,
			this.dataGridViewTextBoxColumn2});
			this.LG_DatNo_List_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_DatNo_List_dgv.Location = new System.Drawing.Point(13, 273);
			this.LG_DatNo_List_dgv.MultiSelect = false;
			this.LG_DatNo_List_dgv.Name = "LG_DatNo_List_dgv";
			this.LG_DatNo_List_dgv.ReadOnly = true;
			this.LG_DatNo_List_dgv.RowHeadersVisible = false;
			this.LG_DatNo_List_dgv.RowTemplate.Height = 21;
			this.LG_DatNo_List_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.LG_DatNo_List_dgv.Size = new System.Drawing.Size(138, 127);
			this.LG_DatNo_List_dgv.TabIndex = 17;
			this.LG_DatNo_List_dgv.Click += new System.EventHandler(this.LG_DatNo_List_dgv_Click);
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle47.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle47;
			this.dataGridViewTextBoxColumn1.HeaderText = "ファイル No";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn1.Width = 70;
			// 
			// dataGridViewTextBoxColumn2
			// 
			dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle48.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle48;
			this.dataGridViewTextBoxColumn2.HeaderText = "数";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn2.Width = 45;
			// 
			// LG_FileMax_lbl
			// 
			this.LG_FileMax_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_FileMax_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_FileMax_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_FileMax_lbl.Location = new System.Drawing.Point(94, 124);
			this.LG_FileMax_lbl.Name = "LG_FileMax_lbl";
			this.LG_FileMax_lbl.Size = new System.Drawing.Size(60, 18);
			this.LG_FileMax_lbl.TabIndex = 8;
			this.LG_FileMax_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_FileRead_lbl
			// 
			this.LG_FileRead_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_FileRead_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_FileRead_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_FileRead_lbl.Location = new System.Drawing.Point(94, 174);
			this.LG_FileRead_lbl.Name = "LG_FileRead_lbl";
			this.LG_FileRead_lbl.Size = new System.Drawing.Size(60, 18);
			this.LG_FileRead_lbl.TabIndex = 12;
			this.LG_FileRead_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LG_LogSpan_lbl
			// 
			this.LG_LogSpan_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.LG_LogSpan_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_LogSpan_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LG_LogSpan_lbl.Location = new System.Drawing.Point(94, 149);
			this.LG_LogSpan_lbl.Name = "LG_LogSpan_lbl";
			this.LG_LogSpan_lbl.Size = new System.Drawing.Size(60, 18);
			this.LG_LogSpan_lbl.TabIndex = 10;
			this.LG_LogSpan_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label6.Location = new System.Drawing.Point(10, 127);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(70, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "ファイル総数";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label11.Location = new System.Drawing.Point(10, 177);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(77, 13);
			this.label11.TabIndex = 11;
			this.label11.Text = "読込データ数";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label8.Location = new System.Drawing.Point(10, 152);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "保存間隔 [s]";
			// 
			// LG_StartFile_chk
			// 
			this.LG_StartFile_chk.AutoSize = true;
			this.LG_StartFile_chk.Location = new System.Drawing.Point(10, 100);
			this.LG_StartFile_chk.Name = "LG_StartFile_chk";
			this.LG_StartFile_chk.Size = new System.Drawing.Size(141, 17);
			this.LG_StartFile_chk.TabIndex = 6;
			this.LG_StartFile_chk.Text = "先頭ファイル情報表示";
			this.LG_StartFile_chk.UseVisualStyleBackColor = true;
			this.LG_StartFile_chk.CheckedChanged += new System.EventHandler(this.LG_StartFile_chk_CheckedChanged);
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.LG_Mouse_Time_chk);
			this.groupBox21.Controls.Add(this.LG_Mouse_Data_chk);
			this.groupBox21.Controls.Add(this.LG_Mouse_Move_nud);
			this.groupBox21.Controls.Add(this.label42);
			this.groupBox21.Controls.Add(this.LG_Mouse_Move_rd);
			this.groupBox21.Controls.Add(this.LG_Mouse_Expa_rd);
			this.groupBox21.Controls.Add(this.LG_Mouse_Inva_rd);
			this.groupBox21.ForeColor = System.Drawing.Color.FromArgb(92, 92, 0);
			this.groupBox21.Location = new System.Drawing.Point(12, 435);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(165, 141);
			this.groupBox21.TabIndex = 7;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "マウス操作";
			// 
			// LG_Mouse_Time_chk
			// 
			this.LG_Mouse_Time_chk.AutoSize = true;
			this.LG_Mouse_Time_chk.Location = new System.Drawing.Point(22, 115);
			this.LG_Mouse_Time_chk.Name = "LG_Mouse_Time_chk";
			this.LG_Mouse_Time_chk.Size = new System.Drawing.Size(95, 17);
			this.LG_Mouse_Time_chk.TabIndex = 6;
			this.LG_Mouse_Time_chk.Text = "時間軸 操作";
			this.LG_Mouse_Time_chk.UseVisualStyleBackColor = true;
			// 
			// LG_Mouse_Data_chk
			// 
			this.LG_Mouse_Data_chk.AutoSize = true;
			this.LG_Mouse_Data_chk.Location = new System.Drawing.Point(22, 93);
			this.LG_Mouse_Data_chk.Name = "LG_Mouse_Data_chk";
			this.LG_Mouse_Data_chk.Size = new System.Drawing.Size(100, 17);
			this.LG_Mouse_Data_chk.TabIndex = 5;
			this.LG_Mouse_Data_chk.Text = "データ軸 操作";
			this.LG_Mouse_Data_chk.UseVisualStyleBackColor = true;
			// 
			// LG_Mouse_Move_nud
			// 
			this.LG_Mouse_Move_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Mouse_Move_nud.Location = new System.Drawing.Point(86, 63);
			this.LG_Mouse_Move_nud.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.LG_Mouse_Move_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.LG_Mouse_Move_nud.Name = "LG_Mouse_Move_nud";
			this.LG_Mouse_Move_nud.Size = new System.Drawing.Size(53, 20);
			this.LG_Mouse_Move_nud.TabIndex = 4;
			this.LG_Mouse_Move_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Mouse_Move_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.LG_Mouse_Move_nud.ValueChanged += new System.EventHandler(this.LG_Mouse_Move_nud_ValueChanged);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ForeColor = System.Drawing.Color.FromArgb(92, 92, 0);
			this.label42.Location = new System.Drawing.Point(83, 44);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(59, 13);
			this.label42.TabIndex = 2;
			this.label42.Text = "移動倍率";
			// 
			// LG_Mouse_Move_rd
			// 
			this.LG_Mouse_Move_rd.AutoSize = true;
			this.LG_Mouse_Move_rd.Location = new System.Drawing.Point(22, 66);
			this.LG_Mouse_Move_rd.Name = "LG_Mouse_Move_rd";
			this.LG_Mouse_Move_rd.Size = new System.Drawing.Size(51, 17);
			this.LG_Mouse_Move_rd.TabIndex = 3;
			this.LG_Mouse_Move_rd.Text = "移動";
			this.LG_Mouse_Move_rd.UseVisualStyleBackColor = true;
			// 
			// LG_Mouse_Expa_rd
			// 
			this.LG_Mouse_Expa_rd.AutoSize = true;
			this.LG_Mouse_Expa_rd.Location = new System.Drawing.Point(22, 42);
			this.LG_Mouse_Expa_rd.Name = "LG_Mouse_Expa_rd";
			this.LG_Mouse_Expa_rd.Size = new System.Drawing.Size(51, 17);
			this.LG_Mouse_Expa_rd.TabIndex = 1;
			this.LG_Mouse_Expa_rd.Text = "拡大";
			this.LG_Mouse_Expa_rd.UseVisualStyleBackColor = true;
			// 
			// LG_Mouse_Inva_rd
			// 
			this.LG_Mouse_Inva_rd.AutoSize = true;
			this.LG_Mouse_Inva_rd.Checked = true;
			this.LG_Mouse_Inva_rd.Location = new System.Drawing.Point(22, 19);
			this.LG_Mouse_Inva_rd.Name = "LG_Mouse_Inva_rd";
			this.LG_Mouse_Inva_rd.Size = new System.Drawing.Size(51, 17);
			this.LG_Mouse_Inva_rd.TabIndex = 0;
			this.LG_Mouse_Inva_rd.TabStop = true;
			this.LG_Mouse_Inva_rd.Text = "無効";
			this.LG_Mouse_Inva_rd.UseVisualStyleBackColor = true;
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.LG_Wave_Curr_chk);
			this.groupBox20.Controls.Add(this.LG_Wave_Volt_chk);
			this.groupBox20.Controls.Add(this.LG_Wave_Cycl_chk);
			this.groupBox20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox20.Location = new System.Drawing.Point(207, 7);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(120, 94);
			this.groupBox20.TabIndex = 1;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "表示波形";
			// 
			// LG_Wave_Curr_chk
			// 
			this.LG_Wave_Curr_chk.AutoSize = true;
			this.LG_Wave_Curr_chk.Checked = true;
			this.LG_Wave_Curr_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LG_Wave_Curr_chk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LG_Wave_Curr_chk.Location = new System.Drawing.Point(21, 68);
			this.LG_Wave_Curr_chk.Name = "LG_Wave_Curr_chk";
			this.LG_Wave_Curr_chk.Size = new System.Drawing.Size(52, 17);
			this.LG_Wave_Curr_chk.TabIndex = 2;
			this.LG_Wave_Curr_chk.Text = "電流";
			this.LG_Wave_Curr_chk.UseVisualStyleBackColor = true;
			this.LG_Wave_Curr_chk.Click += new System.EventHandler(this.LG_Wave_chk_Click);
			// 
			// LG_Wave_Volt_chk
			// 
			this.LG_Wave_Volt_chk.AutoSize = true;
			this.LG_Wave_Volt_chk.Checked = true;
			this.LG_Wave_Volt_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LG_Wave_Volt_chk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LG_Wave_Volt_chk.Location = new System.Drawing.Point(21, 43);
			this.LG_Wave_Volt_chk.Name = "LG_Wave_Volt_chk";
			this.LG_Wave_Volt_chk.Size = new System.Drawing.Size(52, 17);
			this.LG_Wave_Volt_chk.TabIndex = 1;
			this.LG_Wave_Volt_chk.Text = "電圧";
			this.LG_Wave_Volt_chk.UseVisualStyleBackColor = true;
			this.LG_Wave_Volt_chk.Click += new System.EventHandler(this.LG_Wave_chk_Click);
			// 
			// LG_Wave_Cycl_chk
			// 
			this.LG_Wave_Cycl_chk.AutoSize = true;
			this.LG_Wave_Cycl_chk.Checked = true;
			this.LG_Wave_Cycl_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LG_Wave_Cycl_chk.Enabled = false;
			this.LG_Wave_Cycl_chk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LG_Wave_Cycl_chk.Location = new System.Drawing.Point(22, 18);
			this.LG_Wave_Cycl_chk.Name = "LG_Wave_Cycl_chk";
			this.LG_Wave_Cycl_chk.Size = new System.Drawing.Size(66, 17);
			this.LG_Wave_Cycl_chk.TabIndex = 0;
			this.LG_Wave_Cycl_chk.Text = "サイクル";
			this.LG_Wave_Cycl_chk.UseVisualStyleBackColor = true;
			this.LG_Wave_Cycl_chk.Click += new System.EventHandler(this.LG_Wave_chk_Click);
			// 
			// LG_Hscl_grp
			// 
			this.LG_Hscl_grp.Controls.Add(this.LG_Hscl_Mini_bt);
			this.LG_Hscl_grp.Controls.Add(this.LG_Hscl_Sel_txt);
			this.LG_Hscl_grp.Controls.Add(this.LG_Hscl_Sel_rd);
			this.LG_Hscl_grp.Controls.Add(this.LG_Hscl_New_txt);
			this.LG_Hscl_grp.Controls.Add(this.LG_Hscl_New_rd);
			this.LG_Hscl_grp.Controls.Add(this.LG_Hscl_All_rd);
			this.LG_Hscl_grp.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.LG_Hscl_grp.Location = new System.Drawing.Point(774, 7);
			this.LG_Hscl_grp.Name = "LG_Hscl_grp";
			this.LG_Hscl_grp.Size = new System.Drawing.Size(185, 94);
			this.LG_Hscl_grp.TabIndex = 4;
			this.LG_Hscl_grp.TabStop = false;
			this.LG_Hscl_grp.Text = "時間表示幅 [h:m]";
			// 
			// LG_Hscl_Mini_bt
			// 
			this.LG_Hscl_Mini_bt.Location = new System.Drawing.Point(110, 13);
			this.LG_Hscl_Mini_bt.Name = "LG_Hscl_Mini_bt";
			this.LG_Hscl_Mini_bt.Size = new System.Drawing.Size(60, 26);
			this.LG_Hscl_Mini_bt.TabIndex = 1;
			this.LG_Hscl_Mini_bt.Text = "縮 小";
			this.LG_Hscl_Mini_bt.UseVisualStyleBackColor = true;
			this.LG_Hscl_Mini_bt.Click += new System.EventHandler(this.LG_Hscl_Mini_bt_Click);
			// 
			// LG_Hscl_Sel_txt
			// 
			this.LG_Hscl_Sel_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Hscl_Sel_txt.Location = new System.Drawing.Point(110, 67);
			this.LG_Hscl_Sel_txt.Name = "LG_Hscl_Sel_txt";
			this.LG_Hscl_Sel_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Hscl_Sel_txt.TabIndex = 5;
			this.LG_Hscl_Sel_txt.Text = "1:00";
			this.LG_Hscl_Sel_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Hscl_Sel_txt.Enter += new System.EventHandler(this.LG_Hscl_txt_Enter);
			this.LG_Hscl_Sel_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_Hscl_txt_KeyPress);
			this.LG_Hscl_Sel_txt.Leave += new System.EventHandler(this.LG_Hscl_txt_Leave);
			// 
			// LG_Hscl_Sel_rd
			// 
			this.LG_Hscl_Sel_rd.AutoSize = true;
			this.LG_Hscl_Sel_rd.Location = new System.Drawing.Point(17, 68);
			this.LG_Hscl_Sel_rd.Name = "LG_Hscl_Sel_rd";
			this.LG_Hscl_Sel_rd.Size = new System.Drawing.Size(82, 17);
			this.LG_Hscl_Sel_rd.TabIndex = 4;
			this.LG_Hscl_Sel_rd.Text = "データ選択";
			this.LG_Hscl_Sel_rd.UseVisualStyleBackColor = true;
			this.LG_Hscl_Sel_rd.Click += new System.EventHandler(this.LG_Hscl_Sel_rd_Click);
			// 
			// LG_Hscl_New_txt
			// 
			this.LG_Hscl_New_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Hscl_New_txt.Location = new System.Drawing.Point(110, 41);
			this.LG_Hscl_New_txt.Name = "LG_Hscl_New_txt";
			this.LG_Hscl_New_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Hscl_New_txt.TabIndex = 3;
			this.LG_Hscl_New_txt.Text = "1:00";
			this.LG_Hscl_New_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Hscl_New_txt.Enter += new System.EventHandler(this.LG_Hscl_txt_Enter);
			this.LG_Hscl_New_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_Hscl_txt_KeyPress);
			this.LG_Hscl_New_txt.Leave += new System.EventHandler(this.LG_Hscl_txt_Leave);
			// 
			// LG_Hscl_New_rd
			// 
			this.LG_Hscl_New_rd.AutoSize = true;
			this.LG_Hscl_New_rd.Location = new System.Drawing.Point(17, 43);
			this.LG_Hscl_New_rd.Name = "LG_Hscl_New_rd";
			this.LG_Hscl_New_rd.Size = new System.Drawing.Size(82, 17);
			this.LG_Hscl_New_rd.TabIndex = 2;
			this.LG_Hscl_New_rd.Text = "最終データ";
			this.LG_Hscl_New_rd.UseVisualStyleBackColor = true;
			this.LG_Hscl_New_rd.Click += new System.EventHandler(this.LG_Hscl_New_rd_Click);
			// 
			// LG_Hscl_All_rd
			// 
			this.LG_Hscl_All_rd.AutoSize = true;
			this.LG_Hscl_All_rd.Checked = true;
			this.LG_Hscl_All_rd.Location = new System.Drawing.Point(17, 18);
			this.LG_Hscl_All_rd.Name = "LG_Hscl_All_rd";
			this.LG_Hscl_All_rd.Size = new System.Drawing.Size(64, 17);
			this.LG_Hscl_All_rd.TabIndex = 0;
			this.LG_Hscl_All_rd.TabStop = true;
			this.LG_Hscl_All_rd.Text = "全範囲";
			this.LG_Hscl_All_rd.UseVisualStyleBackColor = true;
			this.LG_Hscl_All_rd.Click += new System.EventHandler(this.LG_Hscl_All_rd_Click);
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.LG_Curr_Sel_rb);
			this.groupBox18.Controls.Add(this.LG_Curr_Fix_rb);
			this.groupBox18.Controls.Add(this.label33);
			this.groupBox18.Controls.Add(this.LG_Curr_Fix_Hi_txt);
			this.groupBox18.Controls.Add(this.LG_Curr_Fix_Lo_txt);
			this.groupBox18.Controls.Add(this.LG_Curr_Mini_bt);
			this.groupBox18.Controls.Add(this.label38);
			this.groupBox18.Controls.Add(this.LG_Curr_Sel_Hi_txt);
			this.groupBox18.Controls.Add(this.LG_Curr_Sel_Lo_txt);
			this.groupBox18.Controls.Add(this.LG_Curr_Auto_rb);
			this.groupBox18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox18.Location = new System.Drawing.Point(560, 7);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(195, 94);
			this.groupBox18.TabIndex = 3;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "電流表示 [A]";
			// 
			// LG_Curr_Sel_rb
			// 
			this.LG_Curr_Sel_rb.AutoSize = true;
			this.LG_Curr_Sel_rb.Location = new System.Drawing.Point(20, 70);
			this.LG_Curr_Sel_rb.Name = "LG_Curr_Sel_rb";
			this.LG_Curr_Sel_rb.Size = new System.Drawing.Size(14, 13);
			this.LG_Curr_Sel_rb.TabIndex = 5;
			this.LG_Curr_Sel_rb.UseVisualStyleBackColor = true;
			this.LG_Curr_Sel_rb.Click += new System.EventHandler(this.LG_Wave_rb_Click);
			// 
			// LG_Curr_Fix_rb
			// 
			this.LG_Curr_Fix_rb.AutoSize = true;
			this.LG_Curr_Fix_rb.Location = new System.Drawing.Point(20, 45);
			this.LG_Curr_Fix_rb.Name = "LG_Curr_Fix_rb";
			this.LG_Curr_Fix_rb.Size = new System.Drawing.Size(14, 13);
			this.LG_Curr_Fix_rb.TabIndex = 1;
			this.LG_Curr_Fix_rb.UseVisualStyleBackColor = true;
			this.LG_Curr_Fix_rb.Click += new System.EventHandler(this.LG_Wave_rb_Click);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(101, 46);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(20, 13);
			this.label33.TabIndex = 3;
			this.label33.Text = "～";
			// 
			// LG_Curr_Fix_Hi_txt
			// 
			this.LG_Curr_Fix_Hi_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Curr_Fix_Hi_txt.Location = new System.Drawing.Point(124, 42);
			this.LG_Curr_Fix_Hi_txt.Name = "LG_Curr_Fix_Hi_txt";
			this.LG_Curr_Fix_Hi_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Curr_Fix_Hi_txt.TabIndex = 4;
			this.LG_Curr_Fix_Hi_txt.Text = "1";
			this.LG_Curr_Fix_Hi_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Curr_Fix_Hi_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Curr_Fix_Hi_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Curr_Fix_Hi_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Curr_Fix_Lo_txt
			// 
			this.LG_Curr_Fix_Lo_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Curr_Fix_Lo_txt.Location = new System.Drawing.Point(38, 42);
			this.LG_Curr_Fix_Lo_txt.Name = "LG_Curr_Fix_Lo_txt";
			this.LG_Curr_Fix_Lo_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Curr_Fix_Lo_txt.TabIndex = 2;
			this.LG_Curr_Fix_Lo_txt.Text = "0";
			this.LG_Curr_Fix_Lo_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Curr_Fix_Lo_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Curr_Fix_Lo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Curr_Fix_Lo_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Curr_Mini_bt
			// 
			this.LG_Curr_Mini_bt.Location = new System.Drawing.Point(124, 13);
			this.LG_Curr_Mini_bt.Name = "LG_Curr_Mini_bt";
			this.LG_Curr_Mini_bt.Size = new System.Drawing.Size(60, 26);
			this.LG_Curr_Mini_bt.TabIndex = 9;
			this.LG_Curr_Mini_bt.Text = "縮 小";
			this.LG_Curr_Mini_bt.UseVisualStyleBackColor = true;
			this.LG_Curr_Mini_bt.Click += new System.EventHandler(this.LG_Curr_Mini_bt_Click);
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(101, 71);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(20, 13);
			this.label38.TabIndex = 7;
			this.label38.Text = "～";
			// 
			// LG_Curr_Sel_Hi_txt
			// 
			this.LG_Curr_Sel_Hi_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Curr_Sel_Hi_txt.Location = new System.Drawing.Point(124, 67);
			this.LG_Curr_Sel_Hi_txt.Name = "LG_Curr_Sel_Hi_txt";
			this.LG_Curr_Sel_Hi_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Curr_Sel_Hi_txt.TabIndex = 8;
			this.LG_Curr_Sel_Hi_txt.Text = "1";
			this.LG_Curr_Sel_Hi_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Curr_Sel_Hi_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Curr_Sel_Hi_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Curr_Sel_Hi_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Curr_Sel_Lo_txt
			// 
			this.LG_Curr_Sel_Lo_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Curr_Sel_Lo_txt.Location = new System.Drawing.Point(38, 67);
			this.LG_Curr_Sel_Lo_txt.Name = "LG_Curr_Sel_Lo_txt";
			this.LG_Curr_Sel_Lo_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Curr_Sel_Lo_txt.TabIndex = 6;
			this.LG_Curr_Sel_Lo_txt.Text = "0";
			this.LG_Curr_Sel_Lo_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Curr_Sel_Lo_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Curr_Sel_Lo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Curr_Sel_Lo_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Curr_Auto_rb
			// 
			this.LG_Curr_Auto_rb.AutoSize = true;
			this.LG_Curr_Auto_rb.Checked = true;
			this.LG_Curr_Auto_rb.Location = new System.Drawing.Point(20, 18);
			this.LG_Curr_Auto_rb.Name = "LG_Curr_Auto_rb";
			this.LG_Curr_Auto_rb.Size = new System.Drawing.Size(82, 17);
			this.LG_Curr_Auto_rb.TabIndex = 0;
			this.LG_Curr_Auto_rb.TabStop = true;
			this.LG_Curr_Auto_rb.Text = "自動レンジ";
			this.LG_Curr_Auto_rb.UseVisualStyleBackColor = true;
			this.LG_Curr_Auto_rb.Click += new System.EventHandler(this.LG_Wave_rb_Click);
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.LG_Volt_Sel_rb);
			this.groupBox17.Controls.Add(this.LG_Volt_Fix_rb);
			this.groupBox17.Controls.Add(this.label27);
			this.groupBox17.Controls.Add(this.LG_Volt_Fix_Hi_txt);
			this.groupBox17.Controls.Add(this.LG_Volt_Fix_Lo_txt);
			this.groupBox17.Controls.Add(this.LG_Volt_Mini_bt);
			this.groupBox17.Controls.Add(this.label37);
			this.groupBox17.Controls.Add(this.LG_Volt_Sel_Hi_txt);
			this.groupBox17.Controls.Add(this.LG_Volt_Sel_Lo_txt);
			this.groupBox17.Controls.Add(this.LG_Volt_Auto_rb);
			this.groupBox17.ForeColor = System.Drawing.Color.MediumBlue;
			this.groupBox17.Location = new System.Drawing.Point(346, 7);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(195, 94);
			this.groupBox17.TabIndex = 2;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "電圧表示 [V]";
			// 
			// LG_Volt_Sel_rb
			// 
			this.LG_Volt_Sel_rb.AutoSize = true;
			this.LG_Volt_Sel_rb.Location = new System.Drawing.Point(20, 70);
			this.LG_Volt_Sel_rb.Name = "LG_Volt_Sel_rb";
			this.LG_Volt_Sel_rb.Size = new System.Drawing.Size(14, 13);
			this.LG_Volt_Sel_rb.TabIndex = 5;
			this.LG_Volt_Sel_rb.UseVisualStyleBackColor = true;
			this.LG_Volt_Sel_rb.Click += new System.EventHandler(this.LG_Wave_rb_Click);
			// 
			// LG_Volt_Fix_rb
			// 
			this.LG_Volt_Fix_rb.AutoSize = true;
			this.LG_Volt_Fix_rb.Location = new System.Drawing.Point(20, 45);
			this.LG_Volt_Fix_rb.Name = "LG_Volt_Fix_rb";
			this.LG_Volt_Fix_rb.Size = new System.Drawing.Size(14, 13);
			this.LG_Volt_Fix_rb.TabIndex = 1;
			this.LG_Volt_Fix_rb.UseVisualStyleBackColor = true;
			this.LG_Volt_Fix_rb.Click += new System.EventHandler(this.LG_Wave_rb_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label27.Location = new System.Drawing.Point(101, 46);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(20, 13);
			this.label27.TabIndex = 3;
			this.label27.Text = "～";
			// 
			// LG_Volt_Fix_Hi_txt
			// 
			this.LG_Volt_Fix_Hi_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Volt_Fix_Hi_txt.Location = new System.Drawing.Point(124, 42);
			this.LG_Volt_Fix_Hi_txt.Name = "LG_Volt_Fix_Hi_txt";
			this.LG_Volt_Fix_Hi_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Volt_Fix_Hi_txt.TabIndex = 4;
			this.LG_Volt_Fix_Hi_txt.Text = "10";
			this.LG_Volt_Fix_Hi_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Volt_Fix_Hi_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Volt_Fix_Hi_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Volt_Fix_Hi_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Volt_Fix_Lo_txt
			// 
			this.LG_Volt_Fix_Lo_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Volt_Fix_Lo_txt.Location = new System.Drawing.Point(38, 42);
			this.LG_Volt_Fix_Lo_txt.Name = "LG_Volt_Fix_Lo_txt";
			this.LG_Volt_Fix_Lo_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Volt_Fix_Lo_txt.TabIndex = 2;
			this.LG_Volt_Fix_Lo_txt.Text = "0";
			this.LG_Volt_Fix_Lo_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Volt_Fix_Lo_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Volt_Fix_Lo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Volt_Fix_Lo_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Volt_Mini_bt
			// 
			this.LG_Volt_Mini_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LG_Volt_Mini_bt.Location = new System.Drawing.Point(124, 13);
			this.LG_Volt_Mini_bt.Name = "LG_Volt_Mini_bt";
			this.LG_Volt_Mini_bt.Size = new System.Drawing.Size(60, 26);
			this.LG_Volt_Mini_bt.TabIndex = 9;
			this.LG_Volt_Mini_bt.Text = "縮 小";
			this.LG_Volt_Mini_bt.UseVisualStyleBackColor = true;
			this.LG_Volt_Mini_bt.Click += new System.EventHandler(this.LG_Volt_Mini_bt_Click);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label37.Location = new System.Drawing.Point(101, 71);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(20, 13);
			this.label37.TabIndex = 7;
			this.label37.Text = "～";
			// 
			// LG_Volt_Sel_Hi_txt
			// 
			this.LG_Volt_Sel_Hi_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Volt_Sel_Hi_txt.Location = new System.Drawing.Point(124, 67);
			this.LG_Volt_Sel_Hi_txt.Name = "LG_Volt_Sel_Hi_txt";
			this.LG_Volt_Sel_Hi_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Volt_Sel_Hi_txt.TabIndex = 8;
			this.LG_Volt_Sel_Hi_txt.Text = "10";
			this.LG_Volt_Sel_Hi_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Volt_Sel_Hi_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Volt_Sel_Hi_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Volt_Sel_Hi_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Volt_Sel_Lo_txt
			// 
			this.LG_Volt_Sel_Lo_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.LG_Volt_Sel_Lo_txt.Location = new System.Drawing.Point(38, 67);
			this.LG_Volt_Sel_Lo_txt.Name = "LG_Volt_Sel_Lo_txt";
			this.LG_Volt_Sel_Lo_txt.Size = new System.Drawing.Size(60, 20);
			this.LG_Volt_Sel_Lo_txt.TabIndex = 6;
			this.LG_Volt_Sel_Lo_txt.Text = "0";
			this.LG_Volt_Sel_Lo_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LG_Volt_Sel_Lo_txt.Enter += new System.EventHandler(this.LG_InpLim_txt_Enter);
			this.LG_Volt_Sel_Lo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LG_InpLim_txt_KeyPress);
			this.LG_Volt_Sel_Lo_txt.Leave += new System.EventHandler(this.LG_InpLim_txt_Leave);
			// 
			// LG_Volt_Auto_rb
			// 
			this.LG_Volt_Auto_rb.AutoSize = true;
			this.LG_Volt_Auto_rb.Checked = true;
			this.LG_Volt_Auto_rb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.LG_Volt_Auto_rb.Location = new System.Drawing.Point(20, 18);
			this.LG_Volt_Auto_rb.Name = "LG_Volt_Auto_rb";
			this.LG_Volt_Auto_rb.Size = new System.Drawing.Size(82, 17);
			this.LG_Volt_Auto_rb.TabIndex = 0;
			this.LG_Volt_Auto_rb.TabStop = true;
			this.LG_Volt_Auto_rb.Text = "自動レンジ";
			this.LG_Volt_Auto_rb.UseVisualStyleBackColor = true;
			this.LG_Volt_Auto_rb.Click += new System.EventHandler(this.LG_Wave_rb_Click);
			// 
			// LG_Hscl_Unit_grp
			// 
			this.LG_Hscl_Unit_grp.Controls.Add(this.LG_Hscl_Unit_D_rd);
			this.LG_Hscl_Unit_grp.Controls.Add(this.LG_Hscl_Unit_H_rd);
			this.LG_Hscl_Unit_grp.Controls.Add(this.LG_Hscl_Unit_S_rd);
			this.LG_Hscl_Unit_grp.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.LG_Hscl_Unit_grp.Location = new System.Drawing.Point(978, 7);
			this.LG_Hscl_Unit_grp.Name = "LG_Hscl_Unit_grp";
			this.LG_Hscl_Unit_grp.Size = new System.Drawing.Size(120, 94);
			this.LG_Hscl_Unit_grp.TabIndex = 5;
			this.LG_Hscl_Unit_grp.TabStop = false;
			this.LG_Hscl_Unit_grp.Text = "時間軸単位";
			// 
			// LG_Hscl_Unit_D_rd
			// 
			this.LG_Hscl_Unit_D_rd.AutoSize = true;
			this.LG_Hscl_Unit_D_rd.Location = new System.Drawing.Point(20, 68);
			this.LG_Hscl_Unit_D_rd.Name = "LG_Hscl_Unit_D_rd";
			this.LG_Hscl_Unit_D_rd.Size = new System.Drawing.Size(81, 17);
			this.LG_Hscl_Unit_D_rd.TabIndex = 2;
			this.LG_Hscl_Unit_D_rd.Text = "月日_時分";
			this.LG_Hscl_Unit_D_rd.UseVisualStyleBackColor = true;
			this.LG_Hscl_Unit_D_rd.Click += new System.EventHandler(this.LG_Hscl_rd_Click);
			// 
			// LG_Hscl_Unit_H_rd
			// 
			this.LG_Hscl_Unit_H_rd.AutoSize = true;
			this.LG_Hscl_Unit_H_rd.Location = new System.Drawing.Point(20, 43);
			this.LG_Hscl_Unit_H_rd.Name = "LG_Hscl_Unit_H_rd";
			this.LG_Hscl_Unit_H_rd.Size = new System.Drawing.Size(68, 17);
			this.LG_Hscl_Unit_H_rd.TabIndex = 1;
			this.LG_Hscl_Unit_H_rd.Text = "日_時分";
			this.LG_Hscl_Unit_H_rd.UseVisualStyleBackColor = true;
			this.LG_Hscl_Unit_H_rd.Click += new System.EventHandler(this.LG_Hscl_rd_Click);
			// 
			// LG_Hscl_Unit_S_rd
			// 
			this.LG_Hscl_Unit_S_rd.AutoSize = true;
			this.LG_Hscl_Unit_S_rd.Checked = true;
			this.LG_Hscl_Unit_S_rd.Location = new System.Drawing.Point(20, 18);
			this.LG_Hscl_Unit_S_rd.Name = "LG_Hscl_Unit_S_rd";
			this.LG_Hscl_Unit_S_rd.Size = new System.Drawing.Size(51, 17);
			this.LG_Hscl_Unit_S_rd.TabIndex = 0;
			this.LG_Hscl_Unit_S_rd.TabStop = true;
			this.LG_Hscl_Unit_S_rd.Text = "時分";
			this.LG_Hscl_Unit_S_rd.UseVisualStyleBackColor = true;
			this.LG_Hscl_Unit_S_rd.Click += new System.EventHandler(this.LG_Hscl_rd_Click);
			// 
			// LG_Graph_pbx
			// 
			this.LG_Graph_pbx.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.LG_Graph_pbx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LG_Graph_pbx.Location = new System.Drawing.Point(185, 107);
			this.LG_Graph_pbx.Name = "LG_Graph_pbx";
			this.LG_Graph_pbx.Size = new System.Drawing.Size(936, 479);
			this.LG_Graph_pbx.TabIndex = 15;
			this.LG_Graph_pbx.TabStop = false;
			this.LG_Graph_pbx.DragDrop += new System.Windows.Forms.DragEventHandler(this.LG_Graph_pbx_DragDrop);
			this.LG_Graph_pbx.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.LG_Graph_pbx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LG_Graph_pbx_MouseDown);
			this.LG_Graph_pbx.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LG_Graph_pbx_MouseMove);
			this.LG_Graph_pbx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LG_Graph_pbx_MouseUp);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.EX_Manual_bt);
			this.tabPage3.Controls.Add(this.EX_ACsvLoad_bt);
			this.tabPage3.Controls.Add(this.EX_DatOut_Fd_bt);
			this.tabPage3.Controls.Add(this.EX_DatOut_Fd_Ins_bt);
			this.tabPage3.Controls.Add(this.EX_DatOut_Fd_Del_bt);
			this.tabPage3.Controls.Add(this.label40);
			this.tabPage3.Controls.Add(this.EX_CsvData_vsb);
			this.tabPage3.Controls.Add(this.EX_CsvData_dgv);
			this.tabPage3.Controls.Add(this.EX_Out_FnHead_txt);
			this.tabPage3.Controls.Add(this.label22);
			this.tabPage3.Controls.Add(this.EX_File_Out_gb);
			this.tabPage3.Controls.Add(this.groupBox8);
			this.tabPage3.Controls.Add(this.groupBox7);
			this.tabPage3.Controls.Add(this.EX_DatOut_Fd_cmb);
			this.tabPage3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1132, 592);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "ファイル 出力";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// EX_DatOut_Fd_bt
			// 
			this.EX_DatOut_Fd_bt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
			this.EX_DatOut_Fd_bt.Location = new System.Drawing.Point(46, 12);
			this.EX_DatOut_Fd_bt.Name = "EX_DatOut_Fd_bt";
			this.EX_DatOut_Fd_bt.Size = new System.Drawing.Size(119, 32);
			this.EX_DatOut_Fd_bt.TabIndex = 0;
			this.EX_DatOut_Fd_bt.Text = "データ出力フォルダ";
			this.EX_DatOut_Fd_bt.UseVisualStyleBackColor = true;
			this.EX_DatOut_Fd_bt.Click += new System.EventHandler(this.EX_DatOut_Fd_bt_Click);
			// 
			// EX_DatOut_Fd_Ins_bt
			// 
			this.EX_DatOut_Fd_Ins_bt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
			this.EX_DatOut_Fd_Ins_bt.Location = new System.Drawing.Point(775, 45);
			this.EX_DatOut_Fd_Ins_bt.Name = "EX_DatOut_Fd_Ins_bt";
			this.EX_DatOut_Fd_Ins_bt.Size = new System.Drawing.Size(60, 28);
			this.EX_DatOut_Fd_Ins_bt.TabIndex = 3;
			this.EX_DatOut_Fd_Ins_bt.Text = "追加";
			this.EX_DatOut_Fd_Ins_bt.UseVisualStyleBackColor = true;
			this.EX_DatOut_Fd_Ins_bt.Click += new System.EventHandler(this.EX_DatOut_Fd_Ins_bt_Click);
			// 
			// EX_DatOut_Fd_Del_bt
			// 
			this.EX_DatOut_Fd_Del_bt.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
			this.EX_DatOut_Fd_Del_bt.Location = new System.Drawing.Point(841, 45);
			this.EX_DatOut_Fd_Del_bt.Name = "EX_DatOut_Fd_Del_bt";
			this.EX_DatOut_Fd_Del_bt.Size = new System.Drawing.Size(60, 28);
			this.EX_DatOut_Fd_Del_bt.TabIndex = 4;
			this.EX_DatOut_Fd_Del_bt.Text = "削除";
			this.EX_DatOut_Fd_Del_bt.UseVisualStyleBackColor = true;
			this.EX_DatOut_Fd_Del_bt.Click += new System.EventHandler(this.EX_DatOut_Fd_Del_bt_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label40.Location = new System.Drawing.Point(439, 75);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(135, 13);
			this.label40.TabIndex = 10;
			this.label40.Text = "波形表示範囲 の データ";
			// 
			// EX_CsvData_vsb
			// 
			this.EX_CsvData_vsb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.EX_CsvData_vsb.Location = new System.Drawing.Point(1062, 116);
			this.EX_CsvData_vsb.Name = "EX_CsvData_vsb";
			this.EX_CsvData_vsb.Size = new System.Drawing.Size(20, 462);
			this.EX_CsvData_vsb.TabIndex = 12;
			this.EX_CsvData_vsb.ValueChanged += new System.EventHandler(this.EX_CsvData_vsb_ValueChanged);
			// 
			// EX_CsvData_dgv
			// 
			this.EX_CsvData_dgv.AllowUserToAddRows = false;
			this.EX_CsvData_dgv.AllowUserToDeleteRows = false;
			this.EX_CsvData_dgv.AllowUserToResizeColumns = false;
			this.EX_CsvData_dgv.AllowUserToResizeRows = false;
			this.EX_CsvData_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.EX_CsvData_dgv.BackgroundColor = System.Drawing.Color.White;
			this.EX_CsvData_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle45.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.EX_CsvData_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle45;
			this.EX_CsvData_dgv.ColumnHeadersHeight = 24;
			this.EX_CsvData_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column13,
			this.Column4,
			this.Column5,
			this.Column6,
			this.Column7,
			this.Column8,
			this.Column11,
			this.Column12});
			this.EX_CsvData_dgv.Enabled = false;
			this.EX_CsvData_dgv.Location = new System.Drawing.Point(462, 94);
			this.EX_CsvData_dgv.Name = "EX_CsvData_dgv";
			this.EX_CsvData_dgv.RowHeadersVisible = false;
			this.EX_CsvData_dgv.RowTemplate.Height = 21;
			this.EX_CsvData_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.EX_CsvData_dgv.Size = new System.Drawing.Size(600, 486);
			this.EX_CsvData_dgv.TabIndex = 11;
			// 
			// Column13
			// 
			dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle49.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle49.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle49.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.Column13.DefaultCellStyle = dataGridViewCellStyle49;
			this.Column13.HeaderText = "メモリ番号";
			this.Column13.Name = "Column13";
			this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column13.Width = 70;
			// 
			// Column4
			// 
			dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle50.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column4.DefaultCellStyle = dataGridViewCellStyle50;
			this.Column4.HeaderText = "経過時間";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 95;
			// 
			// Column5
			// 
			dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle51.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column5.DefaultCellStyle = dataGridViewCellStyle51;
			this.Column5.HeaderText = "サイクル";
			this.Column5.Name = "Column5";
			this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column5.Width = 55;
			// 
			// Column6
			// 
			dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle52.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column6.DefaultCellStyle = dataGridViewCellStyle52;
			this.Column6.HeaderText = "パターン";
			this.Column6.Name = "Column6";
			this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column6.Width = 55;
			// 
			// Column7
			// 
			dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle53.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column7.DefaultCellStyle = dataGridViewCellStyle53;
			this.Column7.HeaderText = "電圧 [V]";
			this.Column7.Name = "Column7";
			this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column7.Width = 75;
			// 
			// Column8
			// 
			dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle54.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column8.DefaultCellStyle = dataGridViewCellStyle54;
			this.Column8.HeaderText = "電流 [A]";
			this.Column8.Name = "Column8";
			this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column8.Width = 75;
			// 
			// Column11
			// 
			dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle55.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column11.DefaultCellStyle = dataGridViewCellStyle55;
			this.Column11.HeaderText = "状態[Hex]";
			this.Column11.Name = "Column11";
			this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column11.Width = 90;
			// 
			// Column12
			// 
			dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle56.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Column12.DefaultCellStyle = dataGridViewCellStyle56;
			this.Column12.HeaderText = "備考";
			this.Column12.Name = "Column12";
			this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column12.Width = 70;
			// 
			// EX_Out_FnHead_txt
			// 
			this.EX_Out_FnHead_txt.AllowDrop = true;
			this.EX_Out_FnHead_txt.BackColor = System.Drawing.SystemColors.Window;
			this.EX_Out_FnHead_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Out_FnHead_txt.Location = new System.Drawing.Point(324, 49);
			this.EX_Out_FnHead_txt.MaxLength = 10;
			this.EX_Out_FnHead_txt.Name = "EX_Out_FnHead_txt";
			this.EX_Out_FnHead_txt.Size = new System.Drawing.Size(101, 20);
			this.EX_Out_FnHead_txt.TabIndex = 6;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label22.Location = new System.Drawing.Point(170, 53);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(148, 13);
			this.label22.TabIndex = 5;
			this.label22.Text = "出力ファイル名の追加ヘッダ";
			// 
			// EX_File_Out_gb
			// 
			this.EX_File_Out_gb.Controls.Add(this.EX_File_Out_pgb);
			this.EX_File_Out_gb.Controls.Add(this.label28);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_Out_bt);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_Num_chk);
			this.EX_File_Out_gb.Controls.Add(this.label39);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_Num_nud);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_IntV_lbl);
			this.EX_File_Out_gb.Controls.Add(this.label45);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_IntV_nud);
			this.EX_File_Out_gb.Controls.Add(this.label29);
			this.EX_File_Out_gb.Controls.Add(this.label43);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_Ed_nud);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_St_nud);
			this.EX_File_Out_gb.Controls.Add(this.EX_File_StEd_lbl);
			this.EX_File_Out_gb.ForeColor = System.Drawing.Color.Maroon;
			this.EX_File_Out_gb.Location = new System.Drawing.Point(20, 433);
			this.EX_File_Out_gb.Name = "EX_File_Out_gb";
			this.EX_File_Out_gb.Size = new System.Drawing.Size(405, 146);
			this.EX_File_Out_gb.TabIndex = 9;
			this.EX_File_Out_gb.TabStop = false;
			this.EX_File_Out_gb.Text = "ファイル範囲 の データ出力";
			// 
			// EX_File_Out_pgb
			// 
			this.EX_File_Out_pgb.Location = new System.Drawing.Point(316, 54);
			this.EX_File_Out_pgb.MarqueeAnimationSpeed = 0;
			this.EX_File_Out_pgb.Maximum = 10;
			this.EX_File_Out_pgb.Name = "EX_File_Out_pgb";
			this.EX_File_Out_pgb.Size = new System.Drawing.Size(70, 5);
			this.EX_File_Out_pgb.TabIndex = 13;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ForeColor = System.Drawing.Color.Maroon;
			this.label28.Location = new System.Drawing.Point(21, 58);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(70, 13);
			this.label28.TabIndex = 2;
			this.label28.Text = "抽出ファイル";
			// 
			// EX_File_Out_bt
			// 
			this.EX_File_Out_bt.Location = new System.Drawing.Point(316, 19);
			this.EX_File_Out_bt.Name = "EX_File_Out_bt";
			this.EX_File_Out_bt.Size = new System.Drawing.Size(70, 32);
			this.EX_File_Out_bt.TabIndex = 12;
			this.EX_File_Out_bt.Text = "出 力";
			this.EX_File_Out_bt.UseVisualStyleBackColor = true;
			this.EX_File_Out_bt.Click += new System.EventHandler(this.EX_File_Out_bt_Click);
			// 
			// EX_File_Num_chk
			// 
			this.EX_File_Num_chk.AutoSize = true;
			this.EX_File_Num_chk.Checked = true;
			this.EX_File_Num_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.EX_File_Num_chk.Location = new System.Drawing.Point(187, 86);
			this.EX_File_Num_chk.Name = "EX_File_Num_chk";
			this.EX_File_Num_chk.Size = new System.Drawing.Size(100, 17);
			this.EX_File_Num_chk.TabIndex = 8;
			this.EX_File_Num_chk.Text = "数量指定無し";
			this.EX_File_Num_chk.UseVisualStyleBackColor = true;
			this.EX_File_Num_chk.Click += new System.EventHandler(this.EX_Num_Max_chk_Click);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.ForeColor = System.Drawing.Color.Maroon;
			this.label39.Location = new System.Drawing.Point(21, 88);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(72, 13);
			this.label39.TabIndex = 6;
			this.label39.Text = "最大抽出数";
			// 
			// EX_File_Num_nud
			// 
			this.EX_File_Num_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_File_Num_nud.Location = new System.Drawing.Point(102, 84);
			this.EX_File_Num_nud.Maximum = new decimal(new int[] {
			RING_MLOG_SIZE,
			0,
			0,
			0});
			this.EX_File_Num_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_File_Num_nud.Name = "EX_File_Num_nud";
			this.EX_File_Num_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_File_Num_nud.TabIndex = 7;
			this.EX_File_Num_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_File_Num_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// EX_File_IntV_lbl
			// 
			this.EX_File_IntV_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_File_IntV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_File_IntV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_File_IntV_lbl.Location = new System.Drawing.Point(187, 115);
			this.EX_File_IntV_lbl.Name = "EX_File_IntV_lbl";
			this.EX_File_IntV_lbl.Size = new System.Drawing.Size(102, 18);
			this.EX_File_IntV_lbl.TabIndex = 11;
			this.EX_File_IntV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.ForeColor = System.Drawing.Color.Maroon;
			this.label45.Location = new System.Drawing.Point(21, 118);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(59, 13);
			this.label45.TabIndex = 9;
			this.label45.Text = "抽出間隔";
			// 
			// EX_File_IntV_nud
			// 
			this.EX_File_IntV_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_File_IntV_nud.Location = new System.Drawing.Point(102, 114);
			this.EX_File_IntV_nud.Maximum = new decimal(new int[] {
			600,
			0,
			0,
			0});
			this.EX_File_IntV_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_File_IntV_nud.Name = "EX_File_IntV_nud";
			this.EX_File_IntV_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_File_IntV_nud.TabIndex = 10;
			this.EX_File_IntV_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_File_IntV_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_File_IntV_nud.ValueChanged += new System.EventHandler(this.EX_IntV_nud_ValueChanged);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label29.Location = new System.Drawing.Point(179, 58);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(20, 13);
			this.label29.TabIndex = 4;
			this.label29.Text = "～";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.ForeColor = System.Drawing.Color.Maroon;
			this.label43.Location = new System.Drawing.Point(21, 29);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(70, 13);
			this.label43.TabIndex = 0;
			this.label43.Text = "ファイル範囲";
			// 
			// EX_File_Ed_nud
			// 
			this.EX_File_Ed_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_File_Ed_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_File_Ed_nud.Location = new System.Drawing.Point(202, 54);
			this.EX_File_Ed_nud.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.EX_File_Ed_nud.Name = "EX_File_Ed_nud";
			this.EX_File_Ed_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_File_Ed_nud.TabIndex = 5;
			this.EX_File_Ed_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// EX_File_St_nud
			// 
			this.EX_File_St_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_File_St_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_File_St_nud.Location = new System.Drawing.Point(102, 54);
			this.EX_File_St_nud.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.EX_File_St_nud.Name = "EX_File_St_nud";
			this.EX_File_St_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_File_St_nud.TabIndex = 3;
			this.EX_File_St_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// EX_File_StEd_lbl
			// 
			this.EX_File_StEd_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_File_StEd_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_File_StEd_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_File_StEd_lbl.Location = new System.Drawing.Point(102, 26);
			this.EX_File_StEd_lbl.Name = "EX_File_StEd_lbl";
			this.EX_File_StEd_lbl.Size = new System.Drawing.Size(174, 18);
			this.EX_File_StEd_lbl.TabIndex = 1;
			this.EX_File_StEd_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.EX_Load_OutOpen_chk);
			this.groupBox8.Controls.Add(this.EX_Load_Num_lbl);
			this.groupBox8.Controls.Add(this.EX_Load_Num_HDM_txt);
			this.groupBox8.Controls.Add(this.EX_Load_Wave_bt);
			this.groupBox8.Controls.Add(this.EX_Load_Num_Date_dtp);
			this.groupBox8.Controls.Add(this.EX_Load_St_HDM_txt);
			this.groupBox8.Controls.Add(this.EX_Load_Num_Time_txt);
			this.groupBox8.Controls.Add(this.EX_Load_Num_Day_txt);
			this.groupBox8.Controls.Add(this.EX_Load_St_Date_dtp);
			this.groupBox8.Controls.Add(this.EX_Load_Range_lbl);
			this.groupBox8.Controls.Add(this.EX_Load_Num_chk);
			this.groupBox8.Controls.Add(this.label47);
			this.groupBox8.Controls.Add(this.EX_Load_Num_nud);
			this.groupBox8.Controls.Add(this.EX_Load_Out_bt);
			this.groupBox8.Controls.Add(this.EX_Load_IntV_lbl);
			this.groupBox8.Controls.Add(this.EX_Load_St_Day_txt);
			this.groupBox8.Controls.Add(this.EX_Load_St_Time_txt);
			this.groupBox8.Controls.Add(this.EX_Load_grp);
			this.groupBox8.Controls.Add(this.label24);
			this.groupBox8.Controls.Add(this.EX_Load_St_nud);
			this.groupBox8.Controls.Add(this.EX_Load_Total_lbl);
			this.groupBox8.Controls.Add(this.label30);
			this.groupBox8.Controls.Add(this.label31);
			this.groupBox8.Controls.Add(this.EX_Load_IntV_nud);
			this.groupBox8.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.groupBox8.Location = new System.Drawing.Point(20, 182);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(405, 235);
			this.groupBox8.TabIndex = 8;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "読込データ範囲 の データ出力";
			// 
			// EX_Load_OutOpen_chk
			// 
			this.EX_Load_OutOpen_chk.AutoSize = true;
			this.EX_Load_OutOpen_chk.Location = new System.Drawing.Point(316, 58);
			this.EX_Load_OutOpen_chk.Name = "EX_Load_OutOpen_chk";
			this.EX_Load_OutOpen_chk.Size = new System.Drawing.Size(85, 17);
			this.EX_Load_OutOpen_chk.TabIndex = 10;
			this.EX_Load_OutOpen_chk.Text = "出力後開く";
			this.EX_Load_OutOpen_chk.UseVisualStyleBackColor = true;
			// 
			// EX_Load_Num_lbl
			// 
			this.EX_Load_Num_lbl.AutoSize = true;
			this.EX_Load_Num_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.EX_Load_Num_lbl.Location = new System.Drawing.Point(196, 179);
			this.EX_Load_Num_lbl.Name = "EX_Load_Num_lbl";
			this.EX_Load_Num_lbl.Size = new System.Drawing.Size(83, 13);
			this.EX_Load_Num_lbl.TabIndex = 19;
			this.EX_Load_Num_lbl.Text = "(抽出終了値）";
			// 
			// EX_Load_Num_HDM_txt
			// 
			this.EX_Load_Num_HDM_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Num_HDM_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_Num_HDM_txt.Location = new System.Drawing.Point(115, 187);
			this.EX_Load_Num_HDM_txt.MaxLength = 12;
			this.EX_Load_Num_HDM_txt.Name = "EX_Load_Num_HDM_txt";
			this.EX_Load_Num_HDM_txt.Size = new System.Drawing.Size(74, 20);
			this.EX_Load_Num_HDM_txt.TabIndex = 18;
			this.EX_Load_Num_HDM_txt.Text = "00:00:00";
			this.EX_Load_Num_HDM_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_Num_HDM_txt.Enter += new System.EventHandler(this.EX_Load_Num_txt_Enter);
			this.EX_Load_Num_HDM_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_Num_txt_KeyPress);
			this.EX_Load_Num_HDM_txt.Leave += new System.EventHandler(this.EX_Load_Num_txt_Leave);
			// 
			// EX_Load_Wave_bt
			// 
			this.EX_Load_Wave_bt.Location = new System.Drawing.Point(316, 163);
			this.EX_Load_Wave_bt.Name = "EX_Load_Wave_bt";
			this.EX_Load_Wave_bt.Size = new System.Drawing.Size(70, 32);
			this.EX_Load_Wave_bt.TabIndex = 23;
			this.EX_Load_Wave_bt.Text = "波形範囲";
			this.EX_Load_Wave_bt.UseVisualStyleBackColor = true;
			this.EX_Load_Wave_bt.Click += new System.EventHandler(this.EX_Load_Wave_bt_Click);
			// 
			// EX_Load_Num_Date_dtp
			// 
			this.EX_Load_Num_Date_dtp.CustomFormat = "";
			this.EX_Load_Num_Date_dtp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Num_Date_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.EX_Load_Num_Date_dtp.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_Num_Date_dtp.Location = new System.Drawing.Point(11, 187);
			this.EX_Load_Num_Date_dtp.Name = "EX_Load_Num_Date_dtp";
			this.EX_Load_Num_Date_dtp.Size = new System.Drawing.Size(97, 20);
			this.EX_Load_Num_Date_dtp.TabIndex = 17;
			this.EX_Load_Num_Date_dtp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_Num_Date_dtp_KeyPress);
			this.EX_Load_Num_Date_dtp.Leave += new System.EventHandler(this.EX_Load_Num_Date_dtp_Leave);
			// 
			// EX_Load_St_HDM_txt
			// 
			this.EX_Load_St_HDM_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_St_HDM_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_St_HDM_txt.Location = new System.Drawing.Point(115, 106);
			this.EX_Load_St_HDM_txt.MaxLength = 12;
			this.EX_Load_St_HDM_txt.Name = "EX_Load_St_HDM_txt";
			this.EX_Load_St_HDM_txt.Size = new System.Drawing.Size(74, 20);
			this.EX_Load_St_HDM_txt.TabIndex = 7;
			this.EX_Load_St_HDM_txt.Text = "00:00:00";
			this.EX_Load_St_HDM_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_St_HDM_txt.Enter += new System.EventHandler(this.EX_Load_St_txt_Enter);
			this.EX_Load_St_HDM_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_St_txt_KeyPress);
			this.EX_Load_St_HDM_txt.Leave += new System.EventHandler(this.EX_Load_St_txt_Leave);
			// 
			// EX_Load_Num_Time_txt
			// 
			this.EX_Load_Num_Time_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Num_Time_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_Num_Time_txt.Location = new System.Drawing.Point(90, 175);
			this.EX_Load_Num_Time_txt.MaxLength = 12;
			this.EX_Load_Num_Time_txt.Name = "EX_Load_Num_Time_txt";
			this.EX_Load_Num_Time_txt.Size = new System.Drawing.Size(99, 20);
			this.EX_Load_Num_Time_txt.TabIndex = 16;
			this.EX_Load_Num_Time_txt.Text = "0:00:00";
			this.EX_Load_Num_Time_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_Num_Time_txt.Enter += new System.EventHandler(this.EX_Load_Num_txt_Enter);
			this.EX_Load_Num_Time_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_Num_txt_KeyPress);
			this.EX_Load_Num_Time_txt.Leave += new System.EventHandler(this.EX_Load_Num_txt_Leave);
			// 
			// EX_Load_Num_Day_txt
			// 
			this.EX_Load_Num_Day_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Num_Day_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_Num_Day_txt.Location = new System.Drawing.Point(42, 175);
			this.EX_Load_Num_Day_txt.Name = "EX_Load_Num_Day_txt";
			this.EX_Load_Num_Day_txt.Size = new System.Drawing.Size(40, 20);
			this.EX_Load_Num_Day_txt.TabIndex = 15;
			this.EX_Load_Num_Day_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_Num_Day_txt.Enter += new System.EventHandler(this.EX_Load_Num_txt_Enter);
			this.EX_Load_Num_Day_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_Num_txt_KeyPress);
			this.EX_Load_Num_Day_txt.Leave += new System.EventHandler(this.EX_Load_Num_txt_Leave);
			// 
			// EX_Load_St_Date_dtp
			// 
			this.EX_Load_St_Date_dtp.CustomFormat = "";
			this.EX_Load_St_Date_dtp.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_St_Date_dtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.EX_Load_St_Date_dtp.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_St_Date_dtp.Location = new System.Drawing.Point(11, 106);
			this.EX_Load_St_Date_dtp.Name = "EX_Load_St_Date_dtp";
			this.EX_Load_St_Date_dtp.Size = new System.Drawing.Size(97, 20);
			this.EX_Load_St_Date_dtp.TabIndex = 6;
			this.EX_Load_St_Date_dtp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_St_Date_dtp_KeyPress);
			this.EX_Load_St_Date_dtp.Leave += new System.EventHandler(this.EX_Load_St_Date_dtp_Leave);
			// 
			// EX_Load_Range_lbl
			// 
			this.EX_Load_Range_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_Load_Range_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_Load_Range_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Range_lbl.Location = new System.Drawing.Point(11, 120);
			this.EX_Load_Range_lbl.Name = "EX_Load_Range_lbl";
			this.EX_Load_Range_lbl.Size = new System.Drawing.Size(329, 18);
			this.EX_Load_Range_lbl.TabIndex = 11;
			this.EX_Load_Range_lbl.Text = "0 ～ 0:00:00";
			this.EX_Load_Range_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EX_Load_Num_chk
			// 
			this.EX_Load_Num_chk.AutoSize = true;
			this.EX_Load_Num_chk.Checked = true;
			this.EX_Load_Num_chk.CheckState = System.Windows.Forms.CheckState.Checked;
			this.EX_Load_Num_chk.Location = new System.Drawing.Point(187, 152);
			this.EX_Load_Num_chk.Name = "EX_Load_Num_chk";
			this.EX_Load_Num_chk.Size = new System.Drawing.Size(109, 17);
			this.EX_Load_Num_chk.TabIndex = 14;
			this.EX_Load_Num_chk.Text = "最大(1000000)";
			this.EX_Load_Num_chk.UseVisualStyleBackColor = true;
			this.EX_Load_Num_chk.Click += new System.EventHandler(this.EX_Num_Max_chk_Click);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.label47.Location = new System.Drawing.Point(21, 154);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(72, 13);
			this.label47.TabIndex = 12;
			this.label47.Text = "最大抽出数";
			// 
			// EX_Load_Num_nud
			// 
			this.EX_Load_Num_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Num_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_Num_nud.Location = new System.Drawing.Point(102, 150);
			this.EX_Load_Num_nud.Maximum = new decimal(new int[] {
			RING_MLOG_SIZE,
			0,
			0,
			0});
			this.EX_Load_Num_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_Load_Num_nud.Name = "EX_Load_Num_nud";
			this.EX_Load_Num_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_Load_Num_nud.TabIndex = 13;
			this.EX_Load_Num_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_Num_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_Load_Num_nud.ValueChanged += new System.EventHandler(this.EX_Num_nud_ValueChanged);
			// 
			// EX_Load_Out_bt
			// 
			this.EX_Load_Out_bt.Location = new System.Drawing.Point(316, 19);
			this.EX_Load_Out_bt.Name = "EX_Load_Out_bt";
			this.EX_Load_Out_bt.Size = new System.Drawing.Size(70, 32);
			this.EX_Load_Out_bt.TabIndex = 9;
			this.EX_Load_Out_bt.Text = "出 力";
			this.EX_Load_Out_bt.UseVisualStyleBackColor = true;
			this.EX_Load_Out_bt.Click += new System.EventHandler(this.EX_Load_Out_bt_Click);
			// 
			// EX_Load_IntV_lbl
			// 
			this.EX_Load_IntV_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_Load_IntV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_Load_IntV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_IntV_lbl.Location = new System.Drawing.Point(187, 206);
			this.EX_Load_IntV_lbl.Name = "EX_Load_IntV_lbl";
			this.EX_Load_IntV_lbl.Size = new System.Drawing.Size(102, 18);
			this.EX_Load_IntV_lbl.TabIndex = 22;
			this.EX_Load_IntV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EX_Load_St_Day_txt
			// 
			this.EX_Load_St_Day_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_St_Day_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_St_Day_txt.Location = new System.Drawing.Point(42, 88);
			this.EX_Load_St_Day_txt.Name = "EX_Load_St_Day_txt";
			this.EX_Load_St_Day_txt.Size = new System.Drawing.Size(40, 20);
			this.EX_Load_St_Day_txt.TabIndex = 4;
			this.EX_Load_St_Day_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_St_Day_txt.Enter += new System.EventHandler(this.EX_Load_St_txt_Enter);
			this.EX_Load_St_Day_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_St_txt_KeyPress);
			this.EX_Load_St_Day_txt.Leave += new System.EventHandler(this.EX_Load_St_txt_Leave);
			// 
			// EX_Load_St_Time_txt
			// 
			this.EX_Load_St_Time_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_St_Time_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_St_Time_txt.Location = new System.Drawing.Point(90, 88);
			this.EX_Load_St_Time_txt.MaxLength = 12;
			this.EX_Load_St_Time_txt.Name = "EX_Load_St_Time_txt";
			this.EX_Load_St_Time_txt.Size = new System.Drawing.Size(99, 20);
			this.EX_Load_St_Time_txt.TabIndex = 5;
			this.EX_Load_St_Time_txt.Text = "0:00:00";
			this.EX_Load_St_Time_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_St_Time_txt.Enter += new System.EventHandler(this.EX_Load_St_txt_Enter);
			this.EX_Load_St_Time_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_Load_St_txt_KeyPress);
			this.EX_Load_St_Time_txt.Leave += new System.EventHandler(this.EX_Load_St_txt_Leave);
			// 
			// EX_Load_grp
			// 
			this.EX_Load_grp.Controls.Add(this.EX_Load_Date_rd);
			this.EX_Load_grp.Controls.Add(this.EX_Load_Day_rd);
			this.EX_Load_grp.Controls.Add(this.EX_Load_Time_rd);
			this.EX_Load_grp.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_grp.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.EX_Load_grp.Location = new System.Drawing.Point(196, 19);
			this.EX_Load_grp.Name = "EX_Load_grp";
			this.EX_Load_grp.Size = new System.Drawing.Size(109, 94);
			this.EX_Load_grp.TabIndex = 8;
			this.EX_Load_grp.TabStop = false;
			this.EX_Load_grp.Text = "設定時間単位";
			// 
			// EX_Load_Date_rd
			// 
			this.EX_Load_Date_rd.AutoSize = true;
			this.EX_Load_Date_rd.Location = new System.Drawing.Point(13, 68);
			this.EX_Load_Date_rd.Name = "EX_Load_Date_rd";
			this.EX_Load_Date_rd.Size = new System.Drawing.Size(95, 17);
			this.EX_Load_Date_rd.TabIndex = 2;
			this.EX_Load_Date_rd.Text = "月，日，時刻";
			this.EX_Load_Date_rd.UseVisualStyleBackColor = true;
			this.EX_Load_Date_rd.Click += new System.EventHandler(this.EX_Load_Time_rd_Click);
			// 
			// EX_Load_Day_rd
			// 
			this.EX_Load_Day_rd.AutoSize = true;
			this.EX_Load_Day_rd.Location = new System.Drawing.Point(13, 43);
			this.EX_Load_Day_rd.Name = "EX_Load_Day_rd";
			this.EX_Load_Day_rd.Size = new System.Drawing.Size(86, 17);
			this.EX_Load_Day_rd.TabIndex = 1;
			this.EX_Load_Day_rd.Text = "日数，時間";
			this.EX_Load_Day_rd.UseVisualStyleBackColor = true;
			this.EX_Load_Day_rd.Click += new System.EventHandler(this.EX_Load_Time_rd_Click);
			// 
			// EX_Load_Time_rd
			// 
			this.EX_Load_Time_rd.AutoSize = true;
			this.EX_Load_Time_rd.Checked = true;
			this.EX_Load_Time_rd.Location = new System.Drawing.Point(13, 18);
			this.EX_Load_Time_rd.Name = "EX_Load_Time_rd";
			this.EX_Load_Time_rd.Size = new System.Drawing.Size(51, 17);
			this.EX_Load_Time_rd.TabIndex = 0;
			this.EX_Load_Time_rd.TabStop = true;
			this.EX_Load_Time_rd.Text = "時間";
			this.EX_Load_Time_rd.UseVisualStyleBackColor = true;
			this.EX_Load_Time_rd.Click += new System.EventHandler(this.EX_Load_Time_rd_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.label24.Location = new System.Drawing.Point(7, 60);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(86, 13);
			this.label24.TabIndex = 2;
			this.label24.Text = "抽出開始メモリ";
			// 
			// EX_Load_St_nud
			// 
			this.EX_Load_St_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_St_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_St_nud.Location = new System.Drawing.Point(102, 56);
			this.EX_Load_St_nud.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this.EX_Load_St_nud.Name = "EX_Load_St_nud";
			this.EX_Load_St_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_Load_St_nud.TabIndex = 3;
			this.EX_Load_St_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_St_nud.ValueChanged += new System.EventHandler(this.EX_Load_St_nud_ValueChanged);
			// 
			// EX_Load_Total_lbl
			// 
			this.EX_Load_Total_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_Load_Total_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_Load_Total_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_Total_lbl.Location = new System.Drawing.Point(102, 26);
			this.EX_Load_Total_lbl.Name = "EX_Load_Total_lbl";
			this.EX_Load_Total_lbl.Size = new System.Drawing.Size(74, 18);
			this.EX_Load_Total_lbl.TabIndex = 1;
			this.EX_Load_Total_lbl.Text = "0";
			this.EX_Load_Total_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.label30.Location = new System.Drawing.Point(21, 29);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(64, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "データ総数";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.label31.Location = new System.Drawing.Point(21, 209);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(59, 13);
			this.label31.TabIndex = 20;
			this.label31.Text = "抽出間隔";
			// 
			// EX_Load_IntV_nud
			// 
			this.EX_Load_IntV_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Load_IntV_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Load_IntV_nud.Location = new System.Drawing.Point(102, 205);
			this.EX_Load_IntV_nud.Maximum = new decimal(new int[] {
			600,
			0,
			0,
			0});
			this.EX_Load_IntV_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_Load_IntV_nud.Name = "EX_Load_IntV_nud";
			this.EX_Load_IntV_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_Load_IntV_nud.TabIndex = 21;
			this.EX_Load_IntV_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Load_IntV_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_Load_IntV_nud.ValueChanged += new System.EventHandler(this.EX_IntV_nud_ValueChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.EX_Mem_OutOpen_chk);
			this.groupBox7.Controls.Add(this.EX_Mem_IntV_lbl);
			this.groupBox7.Controls.Add(this.label23);
			this.groupBox7.Controls.Add(this.EX_Mem_Ed_lbl);
			this.groupBox7.Controls.Add(this.EX_Mem_St_lbl);
			this.groupBox7.Controls.Add(this.label20);
			this.groupBox7.Controls.Add(this.label19);
			this.groupBox7.Controls.Add(this.EX_Mem_IntV_nud);
			this.groupBox7.Controls.Add(this.EX_Mem_Out_bt);
			this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.groupBox7.Location = new System.Drawing.Point(20, 78);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(405, 88);
			this.groupBox7.TabIndex = 7;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "波形表示範囲 の データ出力";
			// 
			// EX_Mem_OutOpen_chk
			// 
			this.EX_Mem_OutOpen_chk.AutoSize = true;
			this.EX_Mem_OutOpen_chk.Location = new System.Drawing.Point(316, 58);
			this.EX_Mem_OutOpen_chk.Name = "EX_Mem_OutOpen_chk";
			this.EX_Mem_OutOpen_chk.Size = new System.Drawing.Size(85, 17);
			this.EX_Mem_OutOpen_chk.TabIndex = 8;
			this.EX_Mem_OutOpen_chk.Text = "出力後開く";
			this.EX_Mem_OutOpen_chk.UseVisualStyleBackColor = true;
			// 
			// EX_Mem_IntV_lbl
			// 
			this.EX_Mem_IntV_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_Mem_IntV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_Mem_IntV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Mem_IntV_lbl.Location = new System.Drawing.Point(187, 57);
			this.EX_Mem_IntV_lbl.Name = "EX_Mem_IntV_lbl";
			this.EX_Mem_IntV_lbl.Size = new System.Drawing.Size(102, 18);
			this.EX_Mem_IntV_lbl.TabIndex = 6;
			this.EX_Mem_IntV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label23.Location = new System.Drawing.Point(179, 29);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(20, 13);
			this.label23.TabIndex = 2;
			this.label23.Text = "～";
			// 
			// EX_Mem_Ed_lbl
			// 
			this.EX_Mem_Ed_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_Mem_Ed_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_Mem_Ed_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Mem_Ed_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.EX_Mem_Ed_lbl.Location = new System.Drawing.Point(202, 26);
			this.EX_Mem_Ed_lbl.Name = "EX_Mem_Ed_lbl";
			this.EX_Mem_Ed_lbl.Size = new System.Drawing.Size(74, 18);
			this.EX_Mem_Ed_lbl.TabIndex = 3;
			this.EX_Mem_Ed_lbl.Text = "0";
			this.EX_Mem_Ed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// EX_Mem_St_lbl
			// 
			this.EX_Mem_St_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.EX_Mem_St_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EX_Mem_St_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Mem_St_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.EX_Mem_St_lbl.Location = new System.Drawing.Point(102, 26);
			this.EX_Mem_St_lbl.Name = "EX_Mem_St_lbl";
			this.EX_Mem_St_lbl.Size = new System.Drawing.Size(74, 18);
			this.EX_Mem_St_lbl.TabIndex = 1;
			this.EX_Mem_St_lbl.Text = "0";
			this.EX_Mem_St_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label20.Location = new System.Drawing.Point(21, 29);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(60, 13);
			this.label20.TabIndex = 0;
			this.label20.Text = "メモリ番号";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.label19.Location = new System.Drawing.Point(21, 60);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(59, 13);
			this.label19.TabIndex = 4;
			this.label19.Text = "抽出間隔";
			// 
			// EX_Mem_IntV_nud
			// 
			this.EX_Mem_IntV_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.EX_Mem_IntV_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.EX_Mem_IntV_nud.Location = new System.Drawing.Point(102, 56);
			this.EX_Mem_IntV_nud.Maximum = new decimal(new int[] {
			600,
			0,
			0,
			0});
			this.EX_Mem_IntV_nud.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_Mem_IntV_nud.Name = "EX_Mem_IntV_nud";
			this.EX_Mem_IntV_nud.Size = new System.Drawing.Size(74, 20);
			this.EX_Mem_IntV_nud.TabIndex = 5;
			this.EX_Mem_IntV_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.EX_Mem_IntV_nud.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.EX_Mem_IntV_nud.ValueChanged += new System.EventHandler(this.EX_IntV_nud_ValueChanged);
			// 
			// EX_Mem_Out_bt
			// 
			this.EX_Mem_Out_bt.Location = new System.Drawing.Point(316, 19);
			this.EX_Mem_Out_bt.Name = "EX_Mem_Out_bt";
			this.EX_Mem_Out_bt.Size = new System.Drawing.Size(70, 32);
			this.EX_Mem_Out_bt.TabIndex = 7;
			this.EX_Mem_Out_bt.Text = "出 力";
			this.EX_Mem_Out_bt.UseVisualStyleBackColor = true;
			this.EX_Mem_Out_bt.Click += new System.EventHandler(this.EX_Mem_Out_bt_Click);
			// 
			// EX_DatOut_Fd_cmb
			// 
			this.EX_DatOut_Fd_cmb.AllowDrop = true;
			this.EX_DatOut_Fd_cmb.FormattingEnabled = true;
			this.EX_DatOut_Fd_cmb.Location = new System.Drawing.Point(173, 18);
			this.EX_DatOut_Fd_cmb.Name = "EX_DatOut_Fd_cmb";
			this.EX_DatOut_Fd_cmb.Size = new System.Drawing.Size(772, 21);
			this.EX_DatOut_Fd_cmb.TabIndex = 1;
			this.EX_DatOut_Fd_cmb.SelectedIndexChanged += new System.EventHandler(this.EX_DatOut_Fd_cmb_SelectedIndexChanged);
			this.EX_DatOut_Fd_cmb.DragDrop += new System.Windows.Forms.DragEventHandler(this.EX_DatOut_Fd_cmb_DragDrop);
			this.EX_DatOut_Fd_cmb.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.EX_DatOut_Fd_cmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EX_DatOut_Fd_cmb_KeyPress);
			this.EX_DatOut_Fd_cmb.Leave += new System.EventHandler(this.EX_DatOut_Fd_cmb_Leave);
			// 
			// Deb_LogDat_1_nud
			// 
			this.Deb_LogDat_1_nud.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Deb_LogDat_1_nud.ForeColor = System.Drawing.Color.Teal;
			this.Deb_LogDat_1_nud.Location = new System.Drawing.Point(15, 26);
			this.Deb_LogDat_1_nud.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			0});
			this.Deb_LogDat_1_nud.Name = "Deb_LogDat_1_nud";
			this.Deb_LogDat_1_nud.Size = new System.Drawing.Size(52, 20);
			this.Deb_LogDat_1_nud.TabIndex = 0;
			this.Deb_LogDat_1_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// Deb_LogDat_1_bt
			// 
			this.Deb_LogDat_1_bt.ForeColor = System.Drawing.Color.Teal;
			this.Deb_LogDat_1_bt.Location = new System.Drawing.Point(73, 18);
			this.Deb_LogDat_1_bt.Name = "Deb_LogDat_1_bt";
			this.Deb_LogDat_1_bt.Size = new System.Drawing.Size(46, 36);
			this.Deb_LogDat_1_bt.TabIndex = 1;
			this.Deb_LogDat_1_bt.Text = "Wave\r\nData";
			this.Deb_LogDat_1_bt.UseVisualStyleBackColor = true;
			this.Deb_LogDat_1_bt.Click += new System.EventHandler(this.Deb_LogDat_1_bt_Click);
			// 
			// Top_ApiEnd_bt
			// 
			this.Top_ApiEnd_bt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Top_ApiEnd_bt.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Top_ApiEnd_bt.Location = new System.Drawing.Point(1069, 6);
			this.Top_ApiEnd_bt.Name = "Top_ApiEnd_bt";
			this.Top_ApiEnd_bt.Size = new System.Drawing.Size(70, 26);
			this.Top_ApiEnd_bt.TabIndex = 7;
			this.Top_ApiEnd_bt.Text = "終 了";
			this.Top_ApiEnd_bt.UseVisualStyleBackColor = true;
			this.Top_ApiEnd_bt.Click += new System.EventHandler(this.Top_ApiEnd_bt_Click);
			// 
			// Top_Ver_lbl
			// 
			this.Top_Ver_lbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Top_Ver_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Top_Ver_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Top_Ver_lbl.ForeColor = System.Drawing.Color.Purple;
			this.Top_Ver_lbl.Location = new System.Drawing.Point(1007, 9);
			this.Top_Ver_lbl.Name = "Top_Ver_lbl";
			this.Top_Ver_lbl.Size = new System.Drawing.Size(55, 20);
			this.Top_Ver_lbl.TabIndex = 6;
			this.Top_Ver_lbl.Text = "1.01";
			this.Top_Ver_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Top_Ver_lbl.DoubleClick += new System.EventHandler(this.Top_Ver_lbl_DoubleClick);
			// 
			// label51
			// 
			this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label51.AutoSize = true;
			this.label51.ForeColor = System.Drawing.Color.Purple;
			this.label51.Location = new System.Drawing.Point(978, 13);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(27, 13);
			this.label51.TabIndex = 5;
			this.label51.Text = "Ver";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.DarkGreen;
			this.label4.Location = new System.Drawing.Point(164, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "表示データ";
			// 
			// Top_SetFile_lbl
			// 
			this.Top_SetFile_lbl.BackColor = System.Drawing.Color.FromArgb(225, 255, 225);
			this.Top_SetFile_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Top_SetFile_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Top_SetFile_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.Top_SetFile_lbl.Location = new System.Drawing.Point(234, 8);
			this.Top_SetFile_lbl.Name = "Top_SetFile_lbl";
			this.Top_SetFile_lbl.Size = new System.Drawing.Size(272, 22);
			this.Top_SetFile_lbl.TabIndex = 2;
			this.Top_SetFile_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Top_FileKinds_lbl
			// 
			this.Top_FileKinds_lbl.BackColor = System.Drawing.Color.FromArgb(225, 255, 225);
			this.Top_FileKinds_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Top_FileKinds_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Top_FileKinds_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.Top_FileKinds_lbl.Location = new System.Drawing.Point(513, 7);
			this.Top_FileKinds_lbl.Name = "Top_FileKinds_lbl";
			this.Top_FileKinds_lbl.Size = new System.Drawing.Size(214, 22);
			this.Top_FileKinds_lbl.TabIndex = 3;
			this.Top_FileKinds_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Top_DebugPanel_gb
			// 
			this.Top_DebugPanel_gb.Controls.Add(this.Deb_Manual_gb);
			this.Top_DebugPanel_gb.Controls.Add(this.Deb_Manual_bt);
			this.Top_DebugPanel_gb.Controls.Add(this.Deb_LogDat_1_bt);
			this.Top_DebugPanel_gb.Controls.Add(this.Deb_LogDat_1_nud);
			this.Top_DebugPanel_gb.ForeColor = System.Drawing.Color.Teal;
			this.Top_DebugPanel_gb.Location = new System.Drawing.Point(718, 4);
			this.Top_DebugPanel_gb.Name = "Top_DebugPanel_gb";
			this.Top_DebugPanel_gb.Size = new System.Drawing.Size(280, 36);
			this.Top_DebugPanel_gb.TabIndex = 4;
			this.Top_DebugPanel_gb.TabStop = false;
			this.Top_DebugPanel_gb.Text = "Debug Panel";
			this.Top_DebugPanel_gb.Visible = false;
			// 
			// Deb_Manual_gb
			// 
			this.Deb_Manual_gb.Controls.Add(this.Deb_CsvFile_bt);
			this.Deb_Manual_gb.Controls.Add(this.Deb_Manu_Pbar_bt);
			this.Deb_Manual_gb.Controls.Add(this.Deb_Manu_Expl_bt);
			this.Deb_Manual_gb.Controls.Add(this.Deb_Manu_Init_bt);
			this.Deb_Manual_gb.Enabled = false;
			this.Deb_Manual_gb.ForeColor = System.Drawing.Color.Teal;
			this.Deb_Manual_gb.Location = new System.Drawing.Point(15, 62);
			this.Deb_Manual_gb.Name = "Deb_Manual_gb";
			this.Deb_Manual_gb.Size = new System.Drawing.Size(253, 106);
			this.Deb_Manual_gb.TabIndex = 3;
			this.Deb_Manual_gb.TabStop = false;
			this.Deb_Manual_gb.Text = "取説作成機能";
			// 
			// Deb_CsvFile_bt
			// 
			this.Deb_CsvFile_bt.Location = new System.Drawing.Point(158, 60);
			this.Deb_CsvFile_bt.Name = "Deb_CsvFile_bt";
			this.Deb_CsvFile_bt.Size = new System.Drawing.Size(64, 35);
			this.Deb_CsvFile_bt.TabIndex = 3;
			this.Deb_CsvFile_bt.Text = "csv file";
			this.Deb_CsvFile_bt.UseVisualStyleBackColor = true;
			this.Deb_CsvFile_bt.Click += new System.EventHandler(this.Deb_CsvFile_bt_Click);
			// 
			// Deb_Manu_Pbar_bt
			// 
			this.Deb_Manu_Pbar_bt.Location = new System.Drawing.Point(158, 19);
			this.Deb_Manu_Pbar_bt.Name = "Deb_Manu_Pbar_bt";
			this.Deb_Manu_Pbar_bt.Size = new System.Drawing.Size(64, 35);
			this.Deb_Manu_Pbar_bt.TabIndex = 2;
			this.Deb_Manu_Pbar_bt.Text = "P-Bar";
			this.Deb_Manu_Pbar_bt.UseVisualStyleBackColor = true;
			this.Deb_Manu_Pbar_bt.Click += new System.EventHandler(this.Deb_Manu_Pbar_bt_Click);
			// 
			// Deb_Manu_Expl_bt
			// 
			this.Deb_Manu_Expl_bt.Location = new System.Drawing.Point(88, 19);
			this.Deb_Manu_Expl_bt.Name = "Deb_Manu_Expl_bt";
			this.Deb_Manu_Expl_bt.Size = new System.Drawing.Size(64, 35);
			this.Deb_Manu_Expl_bt.TabIndex = 1;
			this.Deb_Manu_Expl_bt.Text = "説明用";
			this.Deb_Manu_Expl_bt.UseVisualStyleBackColor = true;
			this.Deb_Manu_Expl_bt.Click += new System.EventHandler(this.Deb_Manu_Expl_bt_Click);
			// 
			// Deb_Manu_Init_bt
			// 
			this.Deb_Manu_Init_bt.Location = new System.Drawing.Point(18, 19);
			this.Deb_Manu_Init_bt.Name = "Deb_Manu_Init_bt";
			this.Deb_Manu_Init_bt.Size = new System.Drawing.Size(64, 35);
			this.Deb_Manu_Init_bt.TabIndex = 0;
			this.Deb_Manu_Init_bt.Text = "初期値";
			this.Deb_Manu_Init_bt.UseVisualStyleBackColor = true;
			this.Deb_Manu_Init_bt.Click += new System.EventHandler(this.Deb_Manu_Init_bt_Click);
			// 
			// Deb_Manual_bt
			// 
			this.Deb_Manual_bt.Location = new System.Drawing.Point(227, 18);
			this.Deb_Manual_bt.Name = "Deb_Manual_bt";
			this.Deb_Manual_bt.Size = new System.Drawing.Size(46, 36);
			this.Deb_Manual_bt.TabIndex = 2;
			this.Deb_Manual_bt.Text = "取説\r\n機能";
			this.Deb_Manual_bt.UseVisualStyleBackColor = true;
			this.Deb_Manual_bt.Click += new System.EventHandler(this.Deb_Manual_bt_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(view_brimeFen.Properties.Resources.Norririx1));
			this.pictureBox1.Location = new System.Drawing.Point(15, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(109, 24);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// EX_ACsvLoad_bt
			// 
			this.EX_ACsvLoad_bt.ForeColor = System.Drawing.Color.Maroon;
			this.EX_ACsvLoad_bt.Location = new System.Drawing.Point(957, 12);
			this.EX_ACsvLoad_bt.Name = "EX_ACsvLoad_bt";
			this.EX_ACsvLoad_bt.Size = new System.Drawing.Size(107, 32);
			this.EX_ACsvLoad_bt.TabIndex = 2;
			this.EX_ACsvLoad_bt.Text = "csv ファイル読込";
			this.EX_ACsvLoad_bt.UseVisualStyleBackColor = true;
			this.EX_ACsvLoad_bt.Click += new System.EventHandler(this.EX_CsvLoad_bt_Click);
			// 
			// EX_Manual_bt
			// 
			this.EX_Manual_bt.ForeColor = System.Drawing.Color.FromArgb(0, 100, 100);
			this.EX_Manual_bt.Location = new System.Drawing.Point(1076, 12);
			this.EX_Manual_bt.Name = "EX_Manual_bt";
			this.EX_Manual_bt.Size = new System.Drawing.Size(47, 32);
			this.EX_Manual_bt.TabIndex = 13;
			this.EX_Manual_bt.Text = "取説";
			this.EX_Manual_bt.UseVisualStyleBackColor = true;
			this.EX_Manual_bt.Click += new System.EventHandler(this.EX_Manual_bt_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.ClientSize = new System.Drawing.Size(1154, 666);
			this.Controls.Add(this.Top_DebugPanel_gb);
			this.Controls.Add(this.Top_FileKinds_lbl);
			this.Controls.Add(this.Top_SetFile_lbl);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Top_Ver_lbl);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.Top_ApiEnd_bt);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.pictureBox1);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = view_brimeFen.MainForm.SOFTWARE_NAME;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DF_CsvFiles_dgv)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.LG_FileInfo_gb.ResumeLayout(false);
			this.LG_FileInfo_gb.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LG_StartFile_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LG_DatNo_List_dgv)).EndInit();
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LG_Mouse_Move_nud)).EndInit();
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.LG_Hscl_grp.ResumeLayout(false);
			this.LG_Hscl_grp.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.LG_Hscl_Unit_grp.ResumeLayout(false);
			this.LG_Hscl_Unit_grp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LG_Graph_pbx)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_CsvData_dgv)).EndInit();
			this.EX_File_Out_gb.ResumeLayout(false);
			this.EX_File_Out_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_Num_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_IntV_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_Ed_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_File_St_nud)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_Load_Num_nud)).EndInit();
			this.EX_Load_grp.ResumeLayout(false);
			this.EX_Load_grp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_Load_St_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EX_Load_IntV_nud)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EX_Mem_IntV_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Deb_LogDat_1_nud)).EndInit();
			this.Top_DebugPanel_gb.ResumeLayout(false);
			this.Deb_Manual_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
