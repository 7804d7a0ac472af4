/*
 * Shared form helpers and debug routines for the main window. The helpers step progress bars, read
 * and size DataGridViews, convert between bools, numeric text and colors, filter key codes, tidy
 * folder paths, show file and folder dialogs, copy or delete files, show message boxes and report
 * free disk space. The debug handlers reset the form to preset values and fill `s_PsDat` with
 * synthetic rows, and `Deb_CsvFile_bt_Click` writes generated CSV files. Each CSV generator
 * follows the same order on a `PowerSupplyData`: `Deb_Csv_StartData`, set the header fields,
 * `Deb_Csv_HeaderSet` to open the writer in `d_DefForder`, write rows with
 * `Deb_CsvWrDat`/`Deb_CsvLoopDat`, then `Close`. `d_DefForder` must therefore be set before any
 * generator runs.
 */
using System;
using System.IO;

namespace view_brimeFen
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Steps are in hundreds: a value of 3 becomes 300, and a negative value steps back 100
        /// from the current position, but not below 0.
        /// </summary>
        void EX_File_LoadStatus_Bar( bool set , int val )
        {
            // A negative argument ignores its magnitude and steps back from the bar's current
            // value; for example, a current value of 350 becomes 250.
            if( val < 0 )
            {
                val = EX_File_Out_pgb.Value - 100 ;
            }
            else
            {
                // A non-negative step count becomes a bar value, for example 3 becomes 300.
                val *= 100 ; 
            }
            // A step back that goes below zero is held at 0, because the bar rejects negative
            // values.
            if( val < 0 ) val = 0 ; 

            // With `set`, Maximum is moved to one past the target first, so the target is always
            // in range; 300 gives Maximum 301. Value is then raised to Maximum and set back down
            // to the target.
            if( set )
            {
                EX_File_Out_pgb.Maximum = val + 1 ; 
                EX_File_Out_pgb.Value = EX_File_Out_pgb.Maximum ; 
                EX_File_Out_pgb.Value = val ; 
            }
            else
            {
                // Without `set`, Maximum is unchanged, so the caller must keep the value within
                // it; ProgressBar throws ArgumentOutOfRangeException above Maximum.
                EX_File_Out_pgb.Value = val ; 
            }

        }

        private void EX_Manual_bt_Click(object sender, System.EventArgs e)
        {
            string fn = "" ;

            // Picks the manual PDF in `s_SysFolder` whose full path sorts last by
            // `string.CompareTo` among the matching names.
            string[] files = Directory.GetFiles(s_SysFolder, "*-view_brimeFen_V*.pdf");
            foreach (string file in files)
            {
                // `fn` starts empty, and any non-empty path compares greater than it, so the first
                // file is always taken.
                if( fn.CompareTo(file) < 0 )
                {
                    fn = file ; 
                }
            }
            // When no file matches, `fn` stays empty and `StartProcessRun` does nothing.
            StartProcessRun(fn);
        }

        private void Set_ActiveForm()
        {
            this.Activate();                // アクティブウィンド化

            // Setting TopMost on and straight off raises the window above other applications
            // without leaving it pinned there.
            this.TopMost = true;            // 他アプリの上に表示
            this.TopMost = false;
        }

        // DataGridView:起因共通

        private int GetDgv_SelectRow( System.Windows.Forms.DataGridView dgv )
        {
            // Returns -1 for an empty grid or when there is no current cell; `GetDgv_Str` treats a
            // negative index as an empty cell, so these results can be passed on directly.
            if( dgv.RowCount == 0 ){ return -1 ; }

            if( dgv.CurrentCell != null )
            {
                return dgv.CurrentCell.RowIndex ;
            }
            return -1 ; 
        }

        private int GetDgv_SelectCol( System.Windows.Forms.DataGridView dgv )
        {
            if( dgv.RowCount == 0 ){ return -1 ; }

            if( dgv.CurrentCell != null )
            {
                return dgv.CurrentCell.ColumnIndex ;
            }
            return -1 ; 
        }

        private string GetDgv_Str( int col , int row , System.Windows.Forms.DataGridView dgv )
        {
            // A negative column or row gives an empty string, as does a null cell value, so
            // callers never get null.
            if( col < 0 || row < 0 ) return "" ; 
            if( dgv[col,row].Value == null ){ return "" ; }

            return dgv[col,row].Value.ToString() ; 
        }

        private int GetDgv_IntData( int col , int row , System.Windows.Forms.DataGridView dgv )
        {
            int result = 0 ; 
            // `TryParse` leaves 0 on failure, so an empty, null or non-numeric cell reads as 0.
            int.TryParse( GetDgv_Str( col,row,dgv ),out result ) ; 
            return result ;
        }

        // DataGridView:表示属性設定

        private void SetDgv_HeaderFcor( System.Drawing.Color fcor , System.Drawing.Color bcor , System.Windows.Forms.DataGridView dgv )
        {
            // Visual styles must be off, or the system theme paints the headers and the colors
            // below are ignored. The selection colors are set equal to the normal ones so a header
            // looks the same when selected.
            dgv.EnableHeadersVisualStyles = false ; 
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = fcor ; 
            dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = fcor ; 
            dgv.ColumnHeadersDefaultCellStyle.BackColor = bcor ; 
            dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = bcor ; 
        }

        // DataGridView:サイズ設定

        private void Init_Wsize_Tbl( bool bar , System.Windows.Forms.DataGridView dgv )
        {
            // Only visible columns count. The sum gets 23 extra pixels when a vertical scrollbar
            // is expected and 3 otherwise; visible widths of 100 and 50 with a bar give 173.
            int wsum = 0 ;
            for( int c = 0 ; c < dgv.Columns.Count ; c++ )
            {
                if( dgv.Columns[c].Visible == true ) 
                {
                    wsum += dgv.Columns[c].Width ; 
                }
            }
            dgv.Width = wsum + (bar?(23):(3)) ; 
        }

        private void Init_Hsize_Tbl( int row , System.Windows.Forms.DataGridView dgv )
        {
            // The height is row template height times rows, plus the header part. For example,
            // rows of 20, 5 rows, visible headers of 25 and a non-AutoSize header mode give 100 +
            // 2 + 25 = 127. Hidden headers count as 1.
            int hsum = ( ( dgv.ColumnHeadersHeightSizeMode == System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                         ? 0 : (2)) ; 

            hsum += ( dgv.ColumnHeadersVisible ? dgv.ColumnHeadersHeight : (1) ) ; 
            dgv.Height = dgv.RowTemplate.Height * row + hsum ; 
        }

        // DataGridView 初期化 : 追加リスト

        private void Add_DgvCmbList( int col , string msg , System.Windows.Forms.DataGridView dgv )
        {
            ((System.Windows.Forms.DataGridViewComboBoxColumn)dgv.Columns[col]).Items.Add( msg ) ;
        }

        // DataGridView 初期化 : 行生成

        private void Create_DefDgv( int ryw , int rmax , int vrow, bool sbar , System.Windows.Forms.DataGridView dgv )
        {
            dgv.RowTemplate.Height = ryw ;      //  行高さ設定 : 追加前に必ず行う
            // All existing rows are dropped, and `rmax` empty rows are added so every new row
            // takes the template height just set.
            dgv.Rows.Clear();                   //  行削除

            for( int r = 0 ; r < rmax ; r++ )   //  行追加
            {
                dgv.Rows.Add();
            }

            Init_Wsize_Tbl( sbar , dgv);   //   テーブル幅設定

            // Width is always recomputed, but the height is only changed when a positive visible
            // row count is given; 0 keeps the designer height.
            if( 0 < vrow )
            {
                Init_Hsize_Tbl( vrow , dgv) ;  //   テーブル高さ設定
            }
        }

        /// <summary>
        /// Sets every element of the 2-D array to `String.Empty`, so later reads see an empty
        /// string instead of null.
        /// </summary>
        private void Create_StrArray2( ref string[,] arr )
        {
            for( int r = 0 ; r < arr.GetLength(0) ; r++ )
            {
                for( int c = 0 ; c < arr.GetLength(1) ; c++ )
                {
                    arr[r,c] = String.Empty ; 
                }
            }
        }

        private void dataGridViewTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        
        }

        private void dataGridViewTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        
        }
        private void NumUpDown_TextChk_Leave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.NumericUpDown nmd = (System.Windows.Forms.NumericUpDown)sender ; 
            // When the user clears the NumericUpDown text and leaves the control, the text is
            // refilled from the unchanged `Value`, so it is not left blank.
            if( nmd.Text == "" )
            {
                nmd.Text = nmd.Value.ToString() ; 
            }
        }

        private bool Not_BoolFlag( bool flg ){ if( flg==false ){ return(true);} return(false);}
        private string Get_Bool2Str( bool flg ){ if( flg==false ){ return("0"); }return("1");}
        /// <summary>
        /// Only the exact string "1" is true; "true", " 1" or "01" all give false. This matches the
        /// "0"/"1" written by `Get_Bool2Str`.
        /// </summary>
        private bool Get_Str2Bool( string msg  ){ if( msg=="1" ){ return(true); }return(false);}

        //  小数点以下が論理値 : 整数、小数点以下1桁まで

        private string Get_FloatStr2Short( string msg )
        {
            // Trims trailing zeros after the decimal point, and the point itself when nothing
            // remains after it. "12.500" becomes "12.5", "3.000" becomes "3", and text without a
            // point is returned unchanged.
            int flag = msg.IndexOf('.') ; 
            if( flag < 0 ){ return( msg ) ; }	//	小数点なしは、そのまま

            int lng = msg.Length ; 
            // Walks back from the end: zeros are skipped, a point ends the walk and is dropped
            // too, and any other character ends the walk and is kept.
            for( ; 0 < lng ; lng-- )
            {
                string slc = msg.Substring( lng-1,1 ) ; 
                if( slc==".")
                {
                    // The extra decrement excludes the point itself. For "3.0": length 3 skips
                    // '0', reaches '.' at length 2, and drops to 1, giving "3".
                    lng--; 
                    break ; 	//	整数なら小数点も不要
                }
                else if( slc != "0")
                {
                    break ; 	//	終端の0は不要
                }
            }

            // If nothing is left, as with ".0", the result is "0" rather than an empty string.
            return( (0<lng) ? msg.Substring(0,lng) : ("0") ) ; 
        }

        private bool Get_Jdg_MaxData( double max , string msg )
        {
            double dt = 0 ; 
            // Text that does not parse is treated as over the limit. The 0.00001 margin lets a
            // value such as 5.000001 pass a maximum of 5.
            if( double.TryParse(msg,out dt)==false){ return false ; }
            if( dt <= max + 0.00001){ return true ; }

            return false ; 
        }

        /// <summary>
        /// `msg` holds the last accepted text. Text that is empty, or starts or ends with '.', is
        /// replaced by that previous value; otherwise it becomes the new accepted value. For
        /// example, typing "3." after "3" puts "3" back.
        /// </summary>
        private void Chk_TextBox_FloatStr( object sender , ref string msg  )
        {
            string slc = ((System.Windows.Forms.TextBox)sender).Text ; 
            int lng = slc.Length ; 
            if( 0<lng && slc.Substring(0,1)!="." && slc.Substring(lng-1,1)!=".")
            {
                msg = slc ; 
                return ; 
            }

            ((System.Windows.Forms.TextBox)sender).Text = msg ; 
        }

        /// <summary>
        /// Codes are character codes: 48–57 are the digits, 8 is Backspace and 46 is '.'. A point
        /// is accepted only in float mode, only once, and never as the first character.
        /// </summary>
        private bool Check_NumKeyCode( bool flt , int code , string str )
        {
            if( 48 <= code && code <= 57 ){ return true ; }		//  +数字
            if( code == 8 ){ return true ; }		//	BS

            if( flt && code == 46 && str.IndexOf( '.' ) < 0 && 0 < str.Length ){ return true ; }	//	小数点 
            return false ; 
        }
        private bool Check_MinusNumKeyCode( bool flt , int code , string str )
        {
            if( 48 <= code && code <= 57 ){ return true ; }		//  +数字
            if( code == 8 ){ return true ; }		//	BS
            if( flt && code == 46 && str.IndexOf( '.' ) < 0 && 0 < str.Length ){ return true ; }		//	小数点 

            // A '-' (code 45) is accepted once. Its position in the text is not checked.
            if( code == 45 && str.IndexOf( '-' ) < 0 ){ return true ; }		//	マイナス

            return false ; 
        }

        /// <summary>
        /// With `func` true a trailing backslash is added, and with false one is removed. "D:\data"
        /// gives "D:\data\" and "D:\data\" gives "D:\data". Paths shorter than 2 give an empty
        /// string, and paths of 2–3 characters are returned as they are, so "C:\" keeps its
        /// backslash.
        /// </summary>
        private string Get_Folder_StrEnd( bool func , string path )
        {
            int lng = path.Length ; 
            if( lng<2 ){ return("") ; }
            else if( lng<4 ){ return(path) ; }

            lng-- ; 

            if( func )
            {
                return( (path.Substring(lng)!="\\")?(path+"\\"):(path) ) ; 
            }
            else
            {
                return( (path.Substring(lng)!="\\")?(path):(path.Substring(0,lng)) ) ; 
            }
        }

        private int Get_ColorRGB( bool rgb , System.Drawing.Color cor )
        {
            int r = cor.R ; int g = cor.G ; int b = cor.B ; 

            // `rgb` true packs 0xRRGGBB, false packs 0xBBGGRR (the Win32 COLORREF order). R=0x12,
            // G=0x34, B=0x56 gives 0x123456 or 0x563412.
            return( (rgb) ? (((r<<16) | (g<<8) | (b))) : (((b<<16) | (g<<8) | (r))) ); 
        }

        // Drag&Drop

        private void DragEnterAllEffect(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Allowing every effect lets any control wired to this handler accept a drop; the drop
            // handler decides what to keep.
            e.Effect = System.Windows.Forms.DragDropEffects.All ; 
        }

        private void DragDropFolderTextBoxSet(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop) == true )
            {
                string[] fname = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);

                // Dropped files are ignored and only existing folders are taken. When several
                // folders are dropped, the last one ends up in the text box.
                foreach( string fn in fname )
                {
                    if (System.IO.Directory.Exists(fn) == true )
                    {
                        ((System.Windows.Forms.TextBox)sender).Text = fn ; 
                    }
                }
            }
        }

        // フォルダ情報

        private string Get_SystemFolder()
        {
            // Uses the folder of the running executable, not the working directory, which can
            // differ when the program is started from elsewhere.
            return( Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ) ) ; 
        }
        private string Get_CurrentWorkingFolder()
        {
            return( Directory.GetCurrentDirectory() ) ; 
        }

        private bool Check_Folder( string fpath )
        {
            return( Directory.Exists( fpath ) ) ; 
        }

        // 出力フォルダ作成

        private string FolderMakeManage( string fpath , string name )
        {
            // The name is joined with a backslash. `CreateDirectory` also creates any missing
            // parent folders, and the joined path is returned whether it was new or already there.
            string opth = fpath + "\\" + name ; 
            if (Directory.Exists(opth) == false)
            {
                Directory.CreateDirectory(opth);
            }

            return(opth) ; 
        }

        // 既存ファイル削除

        private void Delete_ExistsFiles( string fname )
        {
            if ( System.IO.File.Exists(fname) == true )
            {
                System.IO.File.Delete(fname) ; 
            }
        }

        // ファイルコピー Exists , IOError

        private bool SystemIOFileCopy( string mfname, string sfname )
        {
            // Returns false when the source is missing or the copy throws. An existing destination
            // is overwritten.
            if ( System.IO.File.Exists(mfname) == false )
            {
                return(false) ; 
            }

            try
            {
                System.IO.File.Copy( mfname, sfname, true ) ;
                return(true) ; 
            }
            catch
            {
                return(false) ; 
            }
        }

        // フォルダ選択 :

        private string SelectDlg_Folder_old( string path , string title )
        {
            System.Windows.Forms.FolderBrowserDialog ofd = new System.Windows.Forms.FolderBrowserDialog();

            ofd.Description = title ; 
            ofd.SelectedPath = path ; 
            ofd.ShowNewFolderButton = true ; 

            // On cancel the incoming path is returned unchanged.
            if( ofd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK )
            {
                return ofd.SelectedPath ; 
            }
            return path ; 
        }

        private string SelectDlg_Folder( string path , string title )
        {
            Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog dca = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog() ;

            dca.IsFolderPicker = true ; 
            dca.Multiselect = false ; 
            dca.Title = title ;
   
            // ﾊﾟｽが渡されていれば
            if( !string.IsNullOrEmpty( path ) )
            {
                // `FileInfo` splits the path into its parent folder and last segment. For "C:\a\b"
                // the picker opens in "C:\a" with "b" prefilled. A missing parent folder leaves
                // the dialog at its default location.
                System.IO.FileInfo fi = new System.IO.FileInfo(path);
                // ﾌｧｲﾙ ﾌｫﾙﾀ(ﾁｪｯｸ)
                if (System.IO.Directory.Exists(fi.DirectoryName))
                {
                    dca.InitialDirectory = fi.DirectoryName;
                    dca.DefaultFileName = fi.Name;              // ﾌｧｲﾙ名を引き継ぐ
                }
            }

            // On cancel the incoming path is returned, unlike the file dialogs below, which return
            // an empty string.
            if( dca.ShowDialog() == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok )
            {
                return dca.FileName ;
            }
            return path ;
        }

        // ファイル選択 :

        private string OpenDlg_FileName( string fname , string fil , string title , string def )
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

            // The path is split at its last backslash, and only an index above 2 counts.
            // "D:\dat\a.csv" opens "D:\dat" with "a.csv", while "C:\a.csv" (index 2) or a bare
            // name falls back to `def` with an empty name.
            int flag = fname.LastIndexOf( '\\' ) ; 
            if( 2 < flag )
            {
                ofd.FileName = fname.Substring(flag+1) ; 
                ofd.InitialDirectory = fname.Substring(0,flag);
            }
            else
            {
                ofd.FileName = "" ; 
                ofd.InitialDirectory = def  ; 
            }

            ofd.Filter = fil ; 	//  "*.dat\n*.dat"
            ofd.FilterIndex = 1 ; 
            ofd.Title = title ; 
            ofd.RestoreDirectory = true ; 
            // Only an existing file can be confirmed. Cancel returns an empty string.
            ofd.CheckFileExists = true ;
            ofd.CheckPathExists = true ; 

            if( ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                return ofd.FileName.ToString() ;
            }
            return "" ; 
        }

        // ファイル保存選択 :

        private string SaveDlg_FileName( string fname , string fil , string title , string def )
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();

            // Same split as `OpenDlg_FileName`: a last backslash above index 2 supplies the folder
            // and name, otherwise `def` is used.
            int flag = fname.LastIndexOf( '\\' ) ; 
            if( 2 < flag )
            {
                sfd.FileName = fname.Substring(flag+1) ; 
                sfd.InitialDirectory = fname.Substring(0,flag);
            }
            else
            {
                sfd.FileName = "" ; 
                sfd.InitialDirectory = def  ; 
            }
            sfd.Filter = fil ; 	//  "*.dat\n*.dat"
            sfd.FilterIndex = 1 ; 
            sfd.Title = title ;
            sfd.RestoreDirectory = true ;
            sfd.OverwritePrompt = true ;    // 上書きの確認
            sfd.CheckPathExists = true ; 

            // Cancel returns an empty string, which callers can test for.
            if( sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                return sfd.FileName ; 
            } 
            return "" ; 
        }

        // 外部処理(影響しないように例外処理)

        private void StartProcessRun( string fname )
        {
            try
            {
                // An empty name is skipped. `Process.Start` with a document path opens it in its
                // associated application, and any exception is swallowed so the caller carries on.
                if( 0 < fname.Length )
                {
                    System.Diagnostics.Process.Start( fname ) ;
                }
            }
            catch
            {
                // エラー制御
            }
        }

        // メッセージ出力

        private void Disp_Message( int mode, string msg )
        {
            // Only the two message constants show a box; any other mode shows nothing.
            switch( mode )
            {
              case MSG_BOX_ERROR: System.Windows.Forms.MessageBox.Show( msg, this.Text, System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Error );/* エラー*/ break ;
              case MSG_BOX_EXCLA: System.Windows.Forms.MessageBox.Show( msg, this.Text, System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Exclamation );break ;
            }
        }

        // メッセージボックス

        private bool YesNo_ChkMessageBox( string msg )
        {
            // A blank line and a confirmation question are appended to the message. Only Yes
            // returns true; No or closing the box returns false.
            if( System.Windows.Forms.MessageBox.Show( msg +"\r\n\r\n" + "　　" + "宜しいですか？"              // メッセージ内容
            , this.Text                                                     // 表示タイトル
            , System.Windows.Forms.MessageBoxButtons.YesNo                  // ボタン
            , System.Windows.Forms.MessageBoxIcon.Question                  // 表示アイコン
               ) == System.Windows.Forms.DialogResult.Yes )
            {
                return true ; 
            }
            return false ; 

        }

        private System.Windows.Forms.DialogResult Disp_QuestionMsg( string msg )
        {
            // Returns the raw DialogResult for callers that handle Yes and No themselves.
            return(System.Windows.Forms.MessageBox.Show( msg, this.Text,
            System.Windows.Forms.MessageBoxButtons.YesNo,
            System.Windows.Forms.MessageBoxIcon.Question ) ) ; 
        }

        // DDrive残量 [GB]

        private long Sy_Check_Cdrive( string dstr )
        {
            System.IO.DriveInfo[] drvNames = System.IO.DriveInfo.GetDrives(); 

            for( int i=0 ; i<drvNames.Length ; i++ )
            {
                // Matches on the drive letter only and is case-sensitive: "D" matches "D:\", but
                // "d" does not.
                if( drvNames[i].Name.Substring(0,1) == dstr  )
                {
                    // Free space is divided by 10^9 and truncated, so 1,999,999,999 bytes report
                    // as 1 GB. An unmatched letter gives 0.
                    return( (drvNames[i].TotalFreeSpace/1000000000) ) ; 
                }
            }
            return( 0 ) ; 
        }

        // View : バージョン表示togle

        private void Top_Ver_lbl_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking the version label shows or hides the debug panel.
            bool flg = Not_BoolFlag( Top_DebugPanel_gb.Visible ) ; 
            Top_DebugPanel_gb.Visible = flg ; 
        }

        private void Deb_LogDat_1_bt_Click(object sender, System.EventArgs e)
        {
            // Clears the loaded log list and the start offset, then rebuilds `s_PsDat` from a
            // fixed CSV header line. Rows are then appended according to the pattern chosen in the
            // numeric box; a value other than 1–5 leaves only the header.
            LG_Clear_DataList() ;

            double dfv = 0 ; 
            double dft = 0.1 ; 
            double dfi = 25 ; 
            double stm = 0 ; 

            s_LG_Start_OffSec = 0 ; 

            s_PsDat.Csv_InitData( "開始日時,20250825_100000,保存間隔[s],1" ); 

            switch( (int)Deb_LogDat_1_nud.Value )
            {
              case 1:           //  電圧・温度ランプ
                s_PsDat.CsvDeb_AddData( 0, 0, 0 );
                dfv = 5 ; 
                dft = 0.1 ; 
                dfi = 25 ; 
                stm = 0 ; 
                for( int t=0 ; t<1000 ; t++)
                {
                    // `t/100` is integer division, so values step every 100 rows. Rows 0–99 carry
                    // 5 and 0.1, rows 100–199 carry 5.02 and 0.102, and the last row (t=999)
                    // carries 5.18 and 0.118. The first value stays 0 for all 1000 rows.
                    s_PsDat.CsvDeb_AddData( stm , dfv + (t/100)*0.02 ,  dft + (t/100)*0.002 );
                }
                break ; 
              case 2:           //  電圧ランプ
                s_PsDat.CsvDeb_AddData( 0, 0, 0 );
                stm = 1 ; 
                // There are 30 cycles of 1000+5000+2000+5000+1000 = 14000 rows each. The first
                // value counts cycles from 1 to 30. The third value starts each cycle at 0.5,
                // rises 0.2, falls 0.4 and rises 0.2 again. The second value is 10 for the first
                // two blocks and 5 after.
                for( int k = 0 ; k<30 ; k++ )
                {
                    dfv = 10 ; 
                    dft = 0.5 ; 
                    dfi = 25 ; 
                    for( int t=0 ; t<1000 ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv,  dft );
                        dft += 0.0002 ;
                        dfi += 0.05 ;
                    }

                    for( int t=0 ; t<5000 ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }

                    dfv = 5 ; 
                    for( int t=0 ; t<2000 ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                        dft -= 0.0002 ;
                        dfi -= 0.05 ;
                    }
                    for( int t=0 ; t<5000 ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }
                    for( int t=0 ; t<1000 ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                        dft += 0.0002 ;
                        dfi += 0.05 ;
                    }
                    stm++;
                }
                break ; 
              case 3:            //  温度ランプ
                dfv = 0 ; 
                dft = 0 ; 
                dfi = 25 ; 
                stm = 0 ; 

                // Writes 200001 rows, except that row 86400 carries fixed values 1 and 0.5.
                for( int t=0 ; t<(200001) ; t++)
                {
                    if( t==86400 )
                    {
                        s_PsDat.CsvDeb_AddData( stm , 1 , 0.5);
                    }
                    else
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }

                    // Values are updated after the row is written, so row t carries the value of
                    // t-1; row 2 has 0.0005.
                    dfv = t * 0.0005 ; 
                    // `t / 2000` is integer division, so the third value does not grow until
                    // t=2000. From 2000 to 3999 it grows by 0.000001 per row, from 4000 by
                    // 0.000002, and so on.
                    dft += t / 2000 * 0.000001 ;
                }
                break ; 

              case 4:            //  温度ランプ(短期) ・電圧10s周期
                dfv = 0 ; 
                dft = 0 ; 
                dfi = 25 ; 
                stm = 0 ; 

                s_PsDat.CsvDeb_AddData( stm , dfv , dft );

                // One zero row is followed by 4 cycles of 600 rows at 15 and 600 at 5, giving 4801
                // rows. The third value stays 0.
                for( int k=0 ; k<4 ; k++ )
                {
                    dfv = 15 ; 
                    for( int t=0 ; t<(600) ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }

                    dfv = 5 ; 
                    for( int t=0 ; t<(600) ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }
                }
                break ; 

              case 5:            //  温度ランプ(長期) ・電圧20s周期
                dfv = 0 ; 
                dft = 0 ; 
                dfi = 25 ; 
                stm = 0 ; 

                s_PsDat.CsvDeb_AddData( stm , dfv , dft );

                // One zero row is followed by 14 cycles of 1200 rows at 15 and 1200 at 5, giving
                // 33601 rows.
                for( int k=0 ; k<14 ; k++ )
                {
                    dfv = 15 ; 
                    for( int t=0 ; t<(1200) ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }

                    dfv = 5 ; 
                    for( int t=0 ; t<(1200) ; t++)
                    {
                        s_PsDat.CsvDeb_AddData( stm , dfv , dft );
                    }
                }
                break ; 
            }
            // Sets the flag that requests a graph update from the new data.
            s_Gr_Update = true ; 
        }
        private void Deb_Manual_bt_Click(object sender, System.EventArgs e)
        {
            // Opens the debug panel to its full height and enables the manual test group.
            Top_DebugPanel_gb.Height = d_DebPanel_Yw ; 
            Deb_Manual_gb.Enabled = true ; 
        }

        private void Deb_Manu_Init_bt_Click(object sender, System.EventArgs e)
        {
            Deb_Manu_Initial();
        }

        private void Deb_Manu_Initial()
        {
            // データフォルダ
            DF_Folder_0_rd.Checked = true ; 
            // -1 means no folder is selected yet. Each folder text box is cleared and recolored
            // before folder 0 is refilled below.
            s_DF_SelFolder = -1 ; 
            for( int c=0 ; c<s_DF_Folder_Txt.Length ; c++ )
            {
                s_DF_Folder_Txt[c].Text = "" ; 
                ColorSet_Text_Box( true , s_DF_Folder_Txt[c] ) ;
            }

            // フォルダ下位CH
            DF_ChFolder_chk.Checked = true ; 

            // キーワード
            DF_DatKeyWord_txt.Text = "" ; 

            // ﾎﾟｰﾄ
            DF_Sel_MC_chk.Checked = true ;
            DF_Sel_SC_chk.Checked = true ;

            // Date
            DF_StartDate_chk.Checked = false ; 

            DF_EndDate_chk.Checked = false ; 

            Read_StopDate(  DF_StartDate_dtp, "20260204" ) ; 
            Read_StopDate(  DF_EndDate_dtp,  "20260204" ) ; 

            // SELCH
            DF_SelCh_lst.SelectedIndex = 0 ; 

            // DAT情報表示
            DF_CsvFileInfo_chk.Checked = true ; 

            // フォルダリスト内容選択

            s_DF_Folder_Txt[0].Text = @"C:\NORRIRIX\brimeFen_cont\Data" ; 
            // The table is cleared and the folder controls re-enabled only after the first folder
            // text is set, so they use the new path.
            DF_Clear_Table() ; 
            DF_EnableFolder() ; 

            // 負荷変動
            LG_DefaultSet();

            // load Data

            LG_Clear_DataList() ; 
            // The data list is cleared before drawing, so the graph is redrawn empty.
            Gr_Drow_WaveData() ;


            EX_DatOut_Fd_cmb.Text = @"C:\NORRIRIX\view_brimeFen\Output" ; 
            EX_Out_FnHead_txt.Text = "" ; 
            EX_Mem_IntV_nud.Value = (1) ; 
            EX_Load_IntV_nud.Value = (1) ; 
            EX_File_IntV_nud.Value = (1) ; 
            EX_Load_Num_nud.Value = (1) ; 
            EX_File_Num_nud.Value = (1) ; 
            EX_Load_Time_rd.Checked = true ; 
            EX_Load_Num_chk.Checked = true ; 
            EX_File_Num_chk.Checked = true ; 

            EX_Mem_OutOpen_chk.Checked = false ; 
            EX_Load_OutOpen_chk.Checked = false ; 

            // The export panel and load-file state are refreshed last, from the values just set.
            EX_Update_panle() ; 
            EX_Update_LoadFile() ;
        }

        private void Deb_Manu_Expl_bt_Click(object sender, System.EventArgs e)
        {
            Deb_Manu_Example();
        }

        private void Deb_Manu_Example()
        {
            // データフォルダ
            Deb_Manu_Initial();

            // 出力folder
            s_DF_Folder_Txt[1].Text = @"C:\NORRIRIX\view_brimeFen\Output" ; 
 
            // 入力ﾌｫﾙﾀﾞ
            s_DF_Folder_Txt[2].Text = @"C:\temp\Temp" ; 
            ColorSet_Text_Box( false , s_DF_Folder_Txt[2] ) ;
            DF_Folder_1_rd.Checked = true ;   s_DF_SelFolder = 0 ; 
            DF_Search_DatFolder() ; 
            DF_EnableFolder() ;

            DF_DatFolder_lst.SelectedIndex = 0 ; 

            // The next line selects the fourth row (index 3), so the example stops here when the
            // search found fewer than four files.
            if( DF_CsvFiles_dgv.RowCount < 4 ){ return ; }
            DF_CsvFiles_dgv.CurrentCell = DF_CsvFiles_dgv[0,3] ; //    編集するDgvのセルを選択
            // The file info is updated for the chosen cell before the data is loaded, so loading
            // uses that selection.
            DF_Update_CsvFileInfo( true ) ; 
            DF_Load_SelectData() ;

            LG_Curr_Fix_Hi_txt.Text = "2" ; 
            // The typed upper limit is applied through `LG_Update_InpLimSel` before the
            // fixed-limit option is chosen.
            LG_Update_InpLimSel( LG_Curr_Fix_Hi_txt ) ; 
            LG_Curr_Fix_rb.Checked = true ; 
            LG_Mouse_Expa_rd.Checked = true ; 
            LG_Mouse_Time_chk.Checked = true ; 
            LG_Update_Wave_chk() ;
            LG_Update_Hscl_rd() ; 
        }

        private void Deb_Manu_Pbar_bt_Click(object sender, System.EventArgs e)
        {
            // Switches all three bars between 200 of 301 and 0, to preview how they look. Maximum
            // is set before Value so 200 is in range.
            if( DF_CsvLoad_pgb.Value == 0 )
            {
                DF_CsvLoad_pgb.Maximum = 301 ; 
                DF_CsvLoad_pgb.Value = 200 ; 
                LG_CsvLoad_pgb.Maximum = 301 ; 
                LG_CsvLoad_pgb.Value = 200 ; 
                EX_File_Out_pgb.Maximum = 301 ; 
                EX_File_Out_pgb.Value = 200 ; 
            }
            else
            {
                DF_CsvLoad_pgb.Value = 0 ; 
                LG_CsvLoad_pgb.Value = 0 ; 
                EX_File_Out_pgb.Value = 0 ; 
            }
        }

        private void Deb_CsvFile_bt_Click(object sender, System.EventArgs e)
        {
            // The group is disabled and repainted before the long synchronous generation, so the
            // disabled state shows; it is enabled again at the end.
            Deb_Manual_gb.Enabled = false ; 
            Deb_Manual_gb.Refresh();

            // Creates (or reuses) a "DebData" folder under the program folder. Every generator
            // below writes its header into it through `d_DefForder`.
            d_DefForder = FolderMakeManage( s_SysFolder , "DebData" ) ;
            DateTime dtm ;

            // 計測分布
            dtm = new DateTime( 2026,2,5,9,7,33 ) ; 
            Deb_CsvManu_1( 1 , ref d_CsvDat , ref dtm ) ; 

            dtm = new DateTime( 2026,2,5,15,35,48 ) ; 
            Deb_CsvSeq_1( 1,ref d_CsvDat, ref dtm,1,1 ) ;

            dtm = new DateTime( 2026, 2, 6, 11, 24, 29 ) ; 
            Deb_CsvManu_2( 1, ref d_CsvDat , ref dtm ) ; 

            dtm = new DateTime( 2026, 2, 6, 16, 4, 17 ) ; 
            // This sequence uses channel 3 and an extra argument of 3; its body is defined
            // elsewhere in the class.
            Deb_CsvSeq_2( 3,ref d_CsvDat,ref dtm,3) ;

            dtm = new DateTime( 2026, 2, 9, 10, 17, 00 ) ; 
            // The next three runs share one start time but use channels 1, 3 and 4. The last runs
            // 10 cycles and writes only every tenth step (`div` 10).
            Deb_CsvSeq_1( 1,ref d_CsvDat, ref dtm,10,1 ) ;		// 10回		CH 1
            dtm = new DateTime( 2026,2,9,10,17,00) ;
            Deb_CsvSeq_1( 3,ref d_CsvDat,ref dtm,50,1) ;		// 50回		CH 3	成功
            dtm = new DateTime( 2026,2,9,10,17,00) ;
            Deb_CsvSeq_1( 4 ,ref d_CsvDat,ref dtm,10,10) ;

            Deb_Manual_gb.Enabled = true ; 
        }

        //  連続測定１

        private void Deb_CsvManu_1( int ch , ref PowerSupplyData pdat , ref DateTime dtm )
        { 
            bool flg = false ; 
            int ctpy = 1 ; 

            // `flg` false and `ctpy` 1 select the manual-run layout for the start data and header.
            // The header fields set next must be in place before `Deb_Csv_HeaderSet` opens the
            // writer.
            pdat.Deb_Csv_StartData( ch , ref dtm , flg, ctpy ) ;   // ｃｓｖリスト初期化

            pdat.g_ModelName = "PSW-360M160" ;	//	機種名
            pdat.g_SerialNo = "GJW1501" ; //	シリアル
            pdat.g_VerNo = "03.29.20240715" ; //	ファームVer.

            pdat.g_Tst_CsvOutL = "手動操作" ; //  測定シーケンス列挙
            pdat.g_Tst_Memo = "Test 1" ; //  メモ

            //  出力データ
            System.IO.StreamWriter sw = null ;
            try
            {
                // ヘッダー情報
                pdat.Deb_Csv_HeaderSet( ref sw , flg, d_DefForder ) ; 
                // Writes the first row before any measured values are set.
                Deb_CsvWrDat( ref pdat , ref sw , flg ) ;

                // loop data 1h
                pdat.g_Now_MsVolt = 5 ; 
                pdat.g_Now_MsCurr = 1 ; 
                pdat.g_Now_MsCode = 280 ; 

                // `Deb_CsvLoopDat` is given counts of 3600, 3600 and 7300 while the voltage is
                // held at 5, 10 and then 3.
                Deb_CsvLoopDat( 3600 , ctpy , 1 , ref pdat , ref sw , flg ) ;

                pdat.g_Now_MsVolt = 10 ;

                Deb_CsvLoopDat( 3600 , ctpy , 1 , ref pdat , ref sw , flg ) ;

                pdat.g_Now_MsVolt = 3 ;

                Deb_CsvLoopDat( 7300 , ctpy , 1 , ref pdat , ref sw , flg ) ;

                // Elapsed time is advanced once and remark 19 is set, so the closing row differs
                // from the loop rows.
                pdat.g_Now_Etime ++ ; 
                pdat.b_Csv_RemarksNo = 19 ; 
                Deb_CsvWrDat( ref pdat , ref sw , flg ) ;

                // Close flushes the file. On an exception the writer is closed and the error is
                // shown, so a partial file can remain.
                sw.Close();
            }
            catch( Exception ee )
            {
                // Closes the writer if it was opened, then reports the error; rows already written
                // stay in the file.
                if( sw != null ){ sw.Close(); }
                Disp_Message( MSG_BOX_ERROR , ee.Message ) ;
            }
        }
        //  連続測定２

        private void Deb_CsvManu_2( int ch , ref PowerSupplyData pdat , ref DateTime dtm )
        { 
            bool flg = false ; 
            int ctpy = 1 ; 

            // Same layout as the first manual run, with a different memo for the header.
            pdat.Deb_Csv_StartData( ch , ref dtm ,flg, ctpy  ) ;   // ｃｓｖリスト初期化

            pdat.g_ModelName = "PSW-360M160" ;	//	機種名
            pdat.g_SerialNo = "GJW1501" ; //	シリアル
            pdat.g_VerNo = "03.29.20240715" ; //	ファームVer.

            pdat.g_Tst_CsvOutL = "手動操作" ; //  測定シーケンス列挙
            pdat.g_Tst_Memo = "Test 2 (100H)" ; //  メモ

            //  出力データ
            System.IO.StreamWriter sw = null ;
            try
            {
                // ヘッダー情報
                pdat.Deb_Csv_HeaderSet( ref sw , flg, d_DefForder  ) ; 
                Deb_CsvWrDat( ref pdat , ref sw , flg ) ;

                // loop data 1h
                pdat.g_Now_MsVolt = 5 ; 
                pdat.g_Now_MsCurr = 1 ; 
                pdat.g_Now_MsCode = 280 ; 

                // 100H = 100回 ※対象が100万なら１万倍必要
                for( int k=2 ; k<100 ; k+=2 )
                {
                    // The loop runs 49 times (k = 2, 4, …, 98). Each pass is 7180 counts at 5 V,
                    // then 10 at 5.010 and 10 at 4.99, for 7200 counts in all.
                    Deb_CsvLoopDat( 7180 , ctpy , 1 , ref pdat , ref sw , flg ) ;

                    pdat.g_Now_MsVolt = 5.010 ;
                    Deb_CsvLoopDat( 10 , ctpy , 1 , ref pdat , ref sw , flg ) ;	// サンプル入出力サンプリング10秒

                    pdat.g_Now_MsVolt = 4.99 ;
                    Deb_CsvLoopDat( 10 , ctpy , 1 , ref pdat , ref sw , flg ) ;

                    pdat.g_Now_MsVolt = 5 ;
                }
                // A final 7199 counts at 5 V, then one more elapsed step carries remark 18 on the
                // closing row.
                Deb_CsvLoopDat( 7199 , ctpy , 1 , ref pdat , ref sw , flg ) ;
                pdat.g_Now_Etime ++ ; 
                pdat.b_Csv_RemarksNo = 18 ; 
                Deb_CsvWrDat( ref pdat , ref sw , flg ) ;

                sw.Close();
            }
            catch( Exception ee )
            {
                if( sw != null ){ sw.Close(); }
                Disp_Message( MSG_BOX_ERROR , ee.Message ) ;
            }
        }

        //  連続測定

        private void Deb_CsvSeq_1( int ch , ref PowerSupplyData pdat  , ref DateTime dtm , int max , int div)
        { 
            // `flg` true selects the sequence layout, and `div` thins the output rows. At most 60
            // cycles run, and `max` can end them sooner.
            bool flg = true ;
            int ctpy = 1 ; 

            double curr = 0.004 ; 

            pdat.Deb_Csv_StartData( ch , ref dtm ,flg , div ) ;   // ｃｓｖリスト初期化

            pdat.g_ModelName = "PSW-360M160" ;	//	機種名
            pdat.g_SerialNo = "GJW1501" ; //	シリアル
            pdat.g_VerNo = "03.29.20240715" ; //	ファームVer.

            pdat.g_Tst_CsvOutL = "ランプ+パルス試験 2.5V-10V" ; //  測定シーケンス列挙
            pdat.g_Tst_Memo = "Rev 1 / 回数 = " + max.ToString() ; //  メモ

            //  出力データ
            System.IO.StreamWriter sw = null ;
            try
            {
                // ヘッダー情報
                pdat.Deb_Csv_HeaderSet( ref sw , flg , d_DefForder ) ; 
                Deb_CsvWrDat( ref pdat , ref sw , flg ) ;

                //  loop 約1セット 1[h]
                for( int d=0 ; d<60 ; d++ )
                {
                    pdat.b_Seq_NowNo = 1 ; 
                    pdat.g_Now_MsVolt = 5 ;
                    // Current follows voltage as 1 + (V − 5) × 0.004. This gives 1 A at 5 V, 1.02
                    // at 10 V and 0.99 at 2.5 V.
                    pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;
                    pdat.g_Now_MsCode = 280 ; 		//  SourceMode
                    Deb_CsvLoopDat( 3600 , ctpy , div , ref pdat, ref sw , flg ) ;	// 1[h]

                    // ゆるやかランプ
                    pdat.b_Seq_NowNo = 3 ; 
                    for( int e=0 ; e<3600 ; e++ )
                    { 
                        // `e/36` is integer division, so the voltage rises 0.05 every 36 steps,
                        // from 5.0 to 9.95 at e=3599.
                        pdat.g_Now_MsVolt = (5.0 + (0.05*(e/36))) ;
                        pdat.g_Now_Etime ++ ;

                        pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;

                        // A row is written only when elapsed time is a multiple of `div`; with
                        // `div` 10, 360 of the 3600 ramp steps are written.
                        if( (pdat.g_Now_Etime % div) == 0 )
                        {   
                            Deb_CsvWrDat( ref pdat , ref sw , flg ) ;
                        }
                    }

                    pdat.b_Seq_NowNo = 5 ; 
                    pdat.g_Now_MsVolt = 10 ;
                    pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;
                    Deb_CsvLoopDat( 7200 , ctpy , div , ref pdat , ref sw , flg ) ;

                    pdat.b_Seq_NowNo = 6 ; 
                    pdat.g_Now_MsVolt = 2.5 ;                   
                    pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;
                    Deb_CsvLoopDat( 1800 , ctpy , div , ref pdat , ref sw , flg ) ;

                    pdat.b_Seq_NowNo = 7 ; 
                    // The current is not recomputed here, so it keeps the 0.99 set for 2.5 V.
                    pdat.g_Now_MsVolt = 7.5 ;
                    Deb_CsvLoopDat( 1800 , ctpy , div , ref pdat , ref sw , flg ) ;

                    pdat.b_Seq_NowNo = 8 ; 
                    pdat.g_Now_MsVolt = 4.5 ;
                    pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;
                    Deb_CsvLoopDat( 1500 , ctpy , div , ref pdat , ref sw , flg ) ;

                    pdat.b_Seq_NowNo = 9 ; 
                    pdat.g_Now_MsVolt = 5.5 ;
                    pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;
                    Deb_CsvLoopDat( 3000 , ctpy , div , ref pdat , ref sw , flg ) ;

                    pdat.b_Seq_NowNo = 10 ; 
                    pdat.g_Now_MsVolt = 5 ;
                    pdat.g_Now_MsCurr = 1 + (pdat.g_Now_MsVolt - 5.0)*curr  ;
                    Deb_CsvLoopDat( 3000 , ctpy , div , ref pdat , ref sw , flg ) ;
                    // After step 10 the output drops to zero and the mode code changes for the
                    // rest period. These values are also in effect if the loop ends here.
                    pdat.g_Now_MsVolt = 0 ; 
                    pdat.g_Now_MsCurr = 0 ; 
                    pdat.g_Now_MsCode = 16 ;		//	SinkMode
                    // Stops once the cycle count reaches `max`, before the 60-count rest, so the
                    // last cycle has no trailing rest.
                    if( max <= pdat.b_Seq_CycNo ){ break ; }
                    pdat.b_Seq_CycNo ++ ; 
                    Deb_CsvLoopDat( 60 , ctpy, div , ref pdat , ref sw , flg ) ;	// =====1[m]=====
                }
                // One more elapsed step carries remark 18 on the closing row before the file is
                // closed.
                pdat.g_Now_Etime ++ ; 
                pdat.b_Csv_RemarksNo = 18 ; 
                Deb_CsvWrDat( ref pdat , ref sw , flg ) ;
                sw.Close();
            }
            catch( Exception ee )
            {
                // As in the manual runs, a failure closes any open writer and shows the message,
                // leaving a partial file.
                if( sw != null ){ sw.Close(); }
                Disp_Message( MSG_BOX_ERROR , ee.Message ) ;
            }

        }

    }
}
