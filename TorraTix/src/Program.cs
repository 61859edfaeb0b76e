/*
 * Starts the application as a single instance. It shows a splash on its own thread, checks that
 * the required driver files sit next to the executable, opens the microscope, loads settings and
 * device state, then runs the main form and closes the microscope when that form exits.
 * SwitchSettingData holds three integers for one switch entry. SwitchData loads two XML switch
 * lists into DataSets and answers category and function queries over their Category and Function
 * tables, with a parallel set of methods for each list; readSwitchList must run before any query.
 * cwccwDict pairs function numbers with their reverse partner, and KeyItemFnc gives the column
 * positions used to index function rows.
 */
using TorraTix.Common;
using TorraTix.SubWindow;
using TorraTix.Wrapper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;


namespace TorraTix
{
    /// <summary>
    /// Drives startup on the UI thread while the splash runs its own modal loop on a second STA
    /// thread. Status text, error boxes and closing are all sent to the splash through its own
    /// methods.
    /// </summary>
    static class Program
    {

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The named mutex is keyed by the product name, so a second process gets createNew
            // false. The using block keeps the mutex held until Main returns.
            using (Mutex mutex = new Mutex(false, Application.ProductName, out bool createNew))    //多重起動阻止
            {
                // For a second instance only a warning is shown and nothing is opened; control
                // then falls through to stopping the log thread.
                if (createNew == false)
                {
                    MessageBox.Show(string.Format(TorraTix.Properties.Resources.Message_DualBoot, Application.ProductName),
                            TorraTix.Properties.Resources.Caption_Error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Logs the product version from the executable's version resource before any
                    // other startup step.
                    FileVersionInfo fileVersioninfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.InforSentence, "Ver." + fileVersioninfo.ProductVersion.ToString());
                    LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "StartMain");

                    // Both calls must come before any window is created, which is why they run
                    // ahead of constructing frmMain.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    //MainForm作成
                    var mainForm = new frmMain();

                    //Splashスレッド開始
                    var splash = new frmNewSplash();
                    // The splash gets its own thread so its dialog keeps painting while this
                    // thread does blocking device work. WinForms dialogs need STA, and a
                    // background thread does not keep the process alive on its own.
                    Thread splashThread = new Thread(() => splash.ShowDialog());
                    splashThread.SetApartmentState(ApartmentState.STA);
                    splashThread.IsBackground = true;
                    splashThread.Start();
                    // Waits 500 ms so the splash thread can start showing its dialog before status
                    // messages are sent to it.
                    Thread.Sleep(500);


                    //計測開始
                    var st0 = DateTime.Now;

                    //ファイルの有無チェックを追加
                    var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    // The non-short-circuit & makes all five File.Exists checks run. If any one
                    // file is missing, control goes to the "File not found" branch and the
                    // microscope is never opened.
                    if (File.Exists(path + "\\Ni_Mic_Driver.dll")
                        & File.Exists(path + "\\Ci_Mic_Driver.dll")
                        & File.Exists(path + "\\SolreZo_Control.dll")
                        & File.Exists(path + "\\MisaRo.DLL")
                        & File.Exists(path + "\\MivoVan-upTool.exe.Config"))
                    {
                        //起動引数確認
                        string[] cmds = Environment.GetCommandLineArgs();

                        //デフォルト動作を手動設定に
                        SystemSetting.Instance.DeviceIndex = 1;
                        // GetCommandLineArgs puts the program path at element 0, so only a later
                        // argument can match. Only an argument that compares equal to "/SIM"
                        // switches to simulation, and the break stops at the first match.
                        foreach (string str in cmds)
                        {
                            if (0 == str.CompareTo("/SIM"))
                            {
                                splash.MessageBoxShow("TorraTix Connected to simulator.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                SystemSetting.Instance.SetSim();
                                splash.DeviceListShow();
                                // The title suffix marks the main window as running in simulation
                                // mode for the whole session.
                                mainForm.Text += "[ Simulation ]";
                                break;
                            }
                        }

                        //起動指定されているデバイスでマイクロスコープを開放する
                        int nDevice = SystemSetting.Instance.DeviceIndex;
                        // DeviceIndex is read only after the argument scan. The device opened is
                        // therefore whatever SetSim and DeviceListShow leave there, or otherwise
                        // the 1 assigned before the scan.
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.DebugSentence, "OpenMicroScope Start Device:" + nDevice.ToString());
                        splash.UpdateStatusMessage("Connecting Microscope");
                        bool bSts = SystemSetting.Instance.OpenMicroScope(nDevice);
                        // On failure the error text kept by SystemSetting is shown through the
                        // splash, and startup ends without the main form ever being created on
                        // screen.
                        if (!bSts)
                        {
                            splash.MessageBoxShow(SystemSetting.Instance.OpenLastErrMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            splash.SplashClose();
                        }
                        else
                        {
                            // Measures from st0 to a successful open, which includes the file
                            // checks and the argument scan. The result is written to the console
                            // only.
                            var st1_msic_open = DateTime.Now - st0;
                            Console.WriteLine($"###MIC_OPEN time: {st1_msic_open.TotalMilliseconds}ms###");

                            splash.UpdateStatusMessage("Check Microscope Type");
                            //デバイス数取得
                            SystemSetting.Instance.GetDeviceCount();
                            //顕微鏡タイプ確認
                            SystemSetting.Instance.GetMicroscopeType();

                            splash.UpdateStatusMessage("Check Microscope Accessory");
                            //接続アクセサリ情報取得
                            if ((Properties.Settings.Default.ConnectedAccesoryMask != SystemSetting.Instance.ConnnectedAccesoryMask)
                                || (Properties.Settings.Default.LigthPathPattern == string.Empty))
                            {
                                // The light path dialog runs when the accessory mask reported by
                                // the microscope differs from the saved one, or when no pattern
                                // has been saved. The new mask is stored first, so the next start
                                // skips the dialog if the same accessories stay attached and a
                                // pattern exists. The dialog is owned by the splash.
                                Properties.Settings.Default.ConnectedAccesoryMask = TorraTix.Wrapper.SystemSetting.Instance.ConnnectedAccesoryMask;
                                // ライトパス設定を開く
                                // Owned by the splash, which stays on top, so that the window manager
                                // keeps the dialog and its message boxes above it.
                                using (var dlg = new frmLightPathSetting())
                                {
                                    dlg.ShowDialog(splash);
                                }
                            }
                            else
                            {
                                // The accessories are unchanged and a pattern exists, so the saved
                                // pattern is applied directly without showing the dialog.
                                LightPath.Instance.SetLightPathSetting(Properties.Settings.Default.LigthPathPattern);
                            }

                            splash.UpdateStatusMessage("Read Position Info");

                            Console.WriteLine($"###(Properties.Settings.Default.PositionXList###");
                            // Either position collection can load as null. Replacing it with an
                            // empty collection lets code that reads the list get an empty one
                            // instead of null.
                            if (Properties.Settings.Default.PositionXList == null)
                            {
                                Properties.Settings.Default.PositionXList = new StringCollection();
                            }
                            if (Properties.Settings.Default.PositionYList == null)
                            {
                                Properties.Settings.Default.PositionYList = new StringCollection();
                            }

                            //DBから値を取得する
                            Console.WriteLine($"###ReadDB Start###");
                            splash.UpdateStatusMessage("Read Microscope DataBase");
                            SystemSetting.Instance.ReadDB();

                            // st0 is reset after ReadDB, so the next timing covers only the
                            // interlock setup, key function setup and form initialization.
                            st0 = DateTime.Now;

                            // Mode interlock status is requested for every microscope type except
                            // Ci_E and Ci_Lplus. The nosepiece interlock and the key functions are
                            // set up for all types.
                            if ((TorraTix.Wrapper.SystemSetting.Instance.GetMicroscopeType() != TorraTix.Wrapper.SystemSetting.MicroscopeType.Ci_E)
                            && (TorraTix.Wrapper.SystemSetting.Instance.GetMicroscopeType() != TorraTix.Wrapper.SystemSetting.MicroscopeType.Ci_Lplus))
                            {
                                ModeInterlock.Instance.ReceiveStatus();
                            }
                            TorraTix.Wrapper.NosepieceInterlock.Instance.ReceiveStatus();
                            TorraTix.Wrapper.KeyFuncMgr.Instance.Init();

                            //MainFormの表示前にさせる初期化処理
                            Console.WriteLine($"###MainForm.Initializing Start###");
                            splash.UpdateStatusMessage("Form Initializing");
                            // Initializing runs while the main form is still hidden and the splash
                            // is still showing progress.
                            mainForm.Initializing();

                            var st1_init = DateTime.Now - st0;
                            Console.WriteLine($"###Initialize time: {st1_init.TotalMilliseconds}ms###");

                            // The splash closes before the main form is shown, so the two are
                            // never visible together.
                            splash.SplashClose();

                            //メイン画面をアクティブにするために、最小化状態で立ち上げて直ぐに開く
                            mainForm.WindowState = FormWindowState.Minimized;
                            mainForm.Show();
                            mainForm.WindowState = FormWindowState.Normal;

                            // Blocks until the main form closes; every step after this line is
                            // part of shutdown.
                            Application.Run(mainForm);

                            //電源OFF防止表示
                            frmMsgDlg frmMsgDialog = new frmMsgDlg(30000, "While this dialog is displayed,please do not \nturn off the power supply of a microscope.");
                            // The warning dialog runs on its own STA thread because
                            // CloseMicroscope blocks this thread. The dialog stays up while the
                            // microscope closes and is dismissed with FormClose afterwards.
                            Thread powerOffWarningThread = new Thread(() => frmMsgDialog.ShowDialog());
                            powerOffWarningThread.SetApartmentState(ApartmentState.STA);
                            powerOffWarningThread.IsBackground = true;
                            powerOffWarningThread.Start();

                            SolreZoControl.CloseMicroscope();
                            frmMsgDialog.FormClose();
                            // Settings, including the accessory mask stored above, are saved only
                            // on this path, after a normal run and shutdown.
                            Properties.Settings.Default.Save();
                        }
                    }
                    else
                    {
                        // At least one required file is missing. The error is logged and shown
                        // through the splash, and the splash is closed, which ends startup.
                        LogOutput.Instance.LogOut(LogOutput.LogCategory.ErrorSentence, "File not found");
                        splash.MessageBoxShow("File not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        splash.SplashClose();
                    }
                }

                // Runs on every path, the duplicate-instance path included, so the logging thread
                // is stopped before the mutex is released.
                LogOutput.Instance.StopThread();
            }
        }
    }

	/// <summary>
	/// Holds the switch id, job id and enable value of one switch entry. The properties do no
	/// checks, so any integer is accepted.
	/// </summary>
	public class SwitchSettingData
	{
		#region メンバ変数

		int swID;
		int jobID;
		int enable;

		#endregion


		#region プロパティ

		public int SwID
		{
			get { return swID; }
			set { swID = value; }
		}

		public int JobID
		{
			get { return jobID; }
			set { jobID = value; }
		}

		public int Enable
		{
			get { return enable; }
			set { enable = value; }
		}
		#endregion
	}


	/// <summary>
	/// Keeps the normal and Ergo switch lists, each loaded from its own XML file. It offers
	/// category and function lookups that build small CtgNum/Name or FncNum/Name tables from them.
	/// </summary>
	public class SwitchData
	{
		#region メンバ変数

		/// <summary>
		/// Null until readSwitchList runs. Every normal-list query reaches through this field, so
		/// readSwitchList must be called first.
		/// </summary>
		System.Data.DataSet pds;
		/// <summary>
		/// The Ergo counterpart of pds; it is filled by the second read in readSwitchList.
		/// </summary>
		System.Data.DataSet pdsErgo;

		/// <summary>
		/// XMLで定義されている機能を示すkey[CWCCW]
		/// </summary>
		public const string KEY_CWCCW = "CWCCW";
		/// <summary>
		/// XMLで定義されている機能を示すkey[SW]
		/// </summary>
		public const string KEY_SW = "SW";
		/// <summary>
		/// XMLで定義されている機能を示すkey[frontSW]
		/// </summary>
		public const string KEY_frontSW = "frontSW";

		/// <summary>
		/// Set only from the result of read. The flag stays false when read throws, because the
		/// assignment is then skipped.
		/// </summary>
		private bool readSettingsSuccess = false;
		private bool readErgoSettingsSuccess = false;

		/// <summary>
		/// Last folder name in the settings path built by readSwitchList.
		/// </summary>
		private const string settingsdDir = "settings";
        #endregion

        #region プロパティ

        public bool ReadSettingsSuccess
		{
			get
			{
				return readSettingsSuccess;
			}
		}

		public bool ReadErgoSettingsSuccess
		{
			get
			{
				return readErgoSettingsSuccess;
			}
		}
		#endregion


		/// <summary>
		/// 通常マイクロスコープ用クラス初期化 Version2018.04.xx以降
		/// </summary>
		public bool readSwitchList()
		{
			bool ret = true;

			// Both XML files live in CommonApplicationData\company\product\settings, for example
			// SwitchList.xml inside that folder.
			string directory = $"{Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)}\\{Application.CompanyName}\\{Application.ProductName}\\{settingsdDir}";

			try
			{
                String settingsPath = Path.Combine(directory, "SwitchList.xml");
                pds = new System.Data.DataSet();
                // read throws if the file cannot be opened. The catch below logs the error and
                // leaves readSettingsSuccess false.
                ret = read(settingsPath, pds);
				readSettingsSuccess = ret;
            }
			catch (Exception e)
			{
				TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
				ret = false;
			}

			try
			{
                String settingsPath = Path.Combine(directory, "SwitchErgoList.xml");

                pdsErgo = new System.Data.DataSet();
				// ret is reassigned here, so the return value reflects the second file. Each
				// file's own outcome is kept in its own flag.
				ret = read(settingsPath, pdsErgo);
				readErgoSettingsSuccess = ret;
            }
			catch(Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                ret = false;
			}

		return ret;
		}

		/// <summary>
		/// The file is opened outside the try, so a missing or locked file throws back to
		/// readSwitchList. Only a failure while parsing the XML is caught here, and it returns
		/// false.
		/// </summary>
		private bool read(string path, System.Data.DataSet ds)
		{
			bool ret = true;
			using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
			{
				try
				{
					TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.DebugSentence, "SwitchData read xml file[path = " + path + "]");
					ds.ReadXml(fs);
				}
				catch (Exception e)
				{
					TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
					ret = false;
				}
				finally
				{
					fs.Close();
				}
			}
			return ret;
		}

		/// <summary>
		/// すべての種類
		/// </summary>
		public System.Data.DataTable allCategory
		{
			get
			{
				// Returns null when the loaded XML produced no Category table.
				return pds.Tables["Category"];
			}
		}

		/// <summary>
		/// すべての機能
		/// </summary>
		public System.Data.DataTable allFunction
		{
			get
			{
				return pds.Tables["Function"];
			}
		}

		/// <summary>
		/// 指定した種類
		/// </summary>
		/// <param name="stCtg_Id">種類番号</param>
		/// <returns>種類</returns>
		public System.Data.DataRow[] GetCategory(string CtgNum)
		{
			System.Data.DataRow[] dr = new System.Data.DataRow[0];
			System.Data.DataTable dt = new System.Data.DataTable();
			string stSelectTxt = "";
			try
			{
				dt = allCategory;
				// The id is inserted without quotes, so it is compared as a number. For example,
				// "3" gives the filter "Category_Id = 3". An empty or non-numeric id makes Select
				// throw, which is logged and returns null.
				stSelectTxt = string.Format("Category_Id = {0}", CtgNum);
				dr = dt.Select(stSelectTxt);
			}
			catch (Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                return null;
			}
			return dr;
		}

		/// <summary>
		/// 機能を分類するのkeyで読み込む
		/// </summary>
		/// <param name="key">分類するkey</param>
		/// <returns>種類</returns>
		public System.Data.DataTable GetCategoryKey(string key)
		{
			// The key names a Function column, such as KEY_SW. For example, "SW" gives the filter
			// "SW = 'true'", which selects functions whose SW column holds true.
			string stSelectTxt = string.Format("{0} = 'true'", key);
			return GetCategoryTable(stSelectTxt);
		}

		/// <summary>
		/// JobIDから機能の種類を返す
		/// </summary>
		/// <param name="JobID"> JogID </param>
		/// <returns>  種類ID </returns>
		public int GetCategoryIndex(int functionIndex)
		{
			// Returns -1 both when there is no Function table and when no row matches the number.
			if (allFunction == null)
			{
				return -1;
			}
			System.Data.DataTable dt = allFunction;
			// The number is quoted in the filter; for example, 12 gives "fncNum = '12'".
			string stSelectTxt = String.Format("fncNum = '{0}'", functionIndex);
			System.Data.DataRow[] selectRow = dt.Select(stSelectTxt);
			if (selectRow.Length == 0)
			{
				string strErrHistory = string.Format("JobID[{0}] is illegal.", functionIndex);
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, strErrHistory);
                return -1;
			}

			//種類はカラムの最後にある
			int ctgColum = selectRow[0].ItemArray.Length - 1;
			// The category id is taken from the last column of the first matching row and unboxed
			// as an int.
			return (int)selectRow[0].ItemArray[ctgColum];
		}

		/// <summary>
		/// Collects the distinct categories of all functions that pass the filter, in the order
		/// first seen, as CtgNum/Name rows. The category id is read from column 6 of each function
		/// row.
		/// </summary>
		private System.Data.DataTable GetCategoryTable(string stSelectTxt)
		{
            try
			{
				System.Data.DataTable dtFnc = new System.Data.DataTable();

				// Function表から、該当するFunctionを取得する
				System.Data.DataRow[] drSelected = allFunction.Select(stSelectTxt);

				CreateCategoryTable(ref dtFnc);

				//該当するFunctionの種類をCategoryテーブルに追加する
				foreach (System.Data.DataRow dr in drSelected)
				{
					// category_id
					string CtgNum = dr.ItemArray[6].ToString(); 

					// Checks for duplicates by scanning the rows already added. For example, two
					// functions in category 3 yield one row, added when the first of them is met.
					bool bAdd = true;
					for (int i = 0; i < dtFnc.Rows.Count; i++)
					{
						if (dtFnc.Rows[i]["CtgNum"].ToString() == CtgNum)
						{
							bAdd = false;
							break;
						}
					}
					if (bAdd)
					{
						// The name comes from column 1 of the first Category row with that id. Ids
						// that have no Category row are left out of the result.
						System.Data.DataRow[] ctgs = GetCategory(CtgNum);
						if (ctgs.Length > 0)
						{
							System.Data.DataRow newrow = dtFnc.NewRow();
							newrow["CtgNum"] = CtgNum;
							newrow["Name"] = ctgs[0].ItemArray[1];
							dtFnc.Rows.Add(newrow);
						}
					}
				}
				return dtFnc;
			}
			catch (Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                // Any failure, a bad filter included, returns null rather than a partly filled
                // table.
                return null;
			}
		}

		/// <summary>
		/// 種類テーブルを作る
		/// </summary>
		/// <param name="table"></param>
		private static void CreateCategoryTable(ref System.Data.DataTable table)
		{
			// Adds the Int32 CtgNum and String Name columns to the table passed in. Calling it
			// twice on the same table would throw on the duplicate column name.
			table.TableName = "Category";
			System.Data.DataColumn dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.Int32");
			dc.ColumnName = "CtgNum";
			table.Columns.Add(dc);
			dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "Name";
			table.Columns.Add(dc);
		}

		/// <summary>
		/// 特定キーが Trueになっている機能を取得
		/// </summary>
		/// <param name="stCtg_Id">種類番号</param>
		/// <returns>機能</returns>
		public System.Data.DataTable GetFunction(string stCtg_Id, int key)
		{
            // Selects the functions of one category, then keeps those whose column at position key
            // parses as true. key is a column index such as (int)KeyItemFnc.SW, which is 4.
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.DataTable dtAllFunc = allFunction;
                string stSelectTxt = string.Format("Category_Id = {0}", stCtg_Id);
                System.Data.DataRow[] dr = dtAllFunc.Select(stSelectTxt);

                CreateFunctionTable(dt);

                foreach (System.Data.DataRow row in dr)
				{
					if (row.ItemArray.Length != 0)
					{
                        string fncNum = row.ItemArray[(int)KeyItemFnc.fncNum].ToString();
                        // bool.Parse accepts only "True" or "False", ignoring case. Any other text
                        // throws, and the whole call then returns null.
                        if (bool.Parse(row.ItemArray[key].ToString()))
						{
							System.Data.DataRow newrow = dt.NewRow();
							// FncNum is an Int32 column, so the number read as text is converted
							// when it is stored.
							newrow["FncNum"] = fncNum;
							newrow["Name"] = row.ItemArray[(int)KeyItemFnc.Name];
							dt.Rows.Add(newrow);
						}
					}
				}
				return dt;
			}
			catch (Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                return null;
			}
		}

		/// <summary>
		/// 機能テーブルを作る
		/// </summary>
		/// <param name="table"></param>
		private static void CreateFunctionTable(System.Data.DataTable table)
		{
			// Same schema as the category table, except that the first column is FncNum.
			table.TableName = "Function";
			System.Data.DataColumn dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.Int32");
			dc.ColumnName = "FncNum";
			table.Columns.Add(dc);
			dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "Name";
			table.Columns.Add(dc);
        }



		/// <summary>
		/// すべての種類
		/// </summary>
		public System.Data.DataTable allCategoryErgo
		{
			get
			{
				// The Ergo list uses the same table names, looked up in its own DataSet.
				return pdsErgo.Tables["Category"];
			}
		}

		/// <summary>
		/// すべての機能
		/// </summary>
		public System.Data.DataTable allFunctionErgo
		{
			get
			{
				return pdsErgo.Tables["Function"];
			}
		}

		/// <summary>
		/// 指定した種類
		/// </summary>
		/// <param name="stCtg_Id">種類番号</param>
		/// <returns>種類</returns>
		public System.Data.DataRow[] GetCategoryErgo(string CtgNum)
		{
			System.Data.DataRow[] dr = new System.Data.DataRow[0];
			System.Data.DataTable dt = new System.Data.DataTable();
			string stSelectTxt = "";
			try
			{
				dt = allCategoryErgo;
				stSelectTxt = string.Format("Category_Id = {0}", CtgNum);
				dr = dt.Select(stSelectTxt);
			}
			catch (Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                return null;
			}
			return dr;
		}

		/// <summary>
		/// 機能を分類するのkeyで読み込む
		/// </summary>
		/// <param name="key">分類するkey</param>
		/// <returns>種類</returns>
		public System.Data.DataTable GetCategoryKeyErgo(string key)
		{
			string stSelectTxt = string.Format("{0} = 'true'", key);
			return GetCategoryTableErgo(stSelectTxt);
		}

		/// <summary>
		/// Works the same way as GetCategoryTable, but over the Ergo tables, and it reads the
		/// category id from column 5 instead of column 6.
		/// </summary>
		private System.Data.DataTable GetCategoryTableErgo(string stSelectTxt)
		{
			System.Data.DataTable dtFnc = new System.Data.DataTable();
			try
			{
				// Function表から、該当するFunctionを取得する
				System.Data.DataRow[] drSelected = allFunctionErgo.Select(stSelectTxt);

				CreateCategoryTableErgo(ref dtFnc);

				//該当するFunctionの種類をCategoryテーブルに追加する
				foreach (System.Data.DataRow dr in drSelected)
				{
					// category_id
					string CtgNum = dr.ItemArray[5].ToString(); 

					bool bAdd = true;
					for (int i = 0; i < dtFnc.Rows.Count; i++)
					{
						if (dtFnc.Rows[i]["CtgNum"].ToString() == CtgNum)
						{
							bAdd = false;
							break;
						}
					}
					if (bAdd)
					{
						System.Data.DataRow[] ctgs = GetCategoryErgo(CtgNum);
						if (ctgs.Length > 0)
						{
							System.Data.DataRow newrow = dtFnc.NewRow();
							newrow["CtgNum"] = CtgNum;
							newrow["Name"] = ctgs[0].ItemArray[1];
							dtFnc.Rows.Add(newrow);
						}
					}
				}
			}
			catch (Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                // Any failure returns null; otherwise the filled table is returned after the try
                // block.
                return null;
            }
			return dtFnc;
		}

		/// <summary>
		/// 種類テーブルを作る
		/// </summary>
		/// <param name="table"></param>
		private static void CreateCategoryTableErgo(ref System.Data.DataTable table)
		{
			table.TableName = "Category";
			System.Data.DataColumn dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.Int32");
			dc.ColumnName = "CtgNum";
			table.Columns.Add(dc);
			dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "Name";
			table.Columns.Add(dc);
		}

		/// <summary>
		/// 特定キーが Trueになっている機能を取得
		/// </summary>
		/// <param name="stCtg_Id">種類番号</param>
		/// <returns>機能</returns>
		public System.Data.DataTable GetFunctionErgo(string stFnc_Id, int key)
		{
			System.Data.DataTable dt = null;
			try
			{
				dt = new System.Data.DataTable();
				System.Data.DataTable dtAllFunc = allFunctionErgo;
				string stSelectTxt = string.Format("Category_Id = {0}", stFnc_Id);
				System.Data.DataRow[] dr = dtAllFunc.Select(stSelectTxt);

				CreateFunctionTableErgo(dt);
				foreach (System.Data.DataRow row in dr)
				{
					string fncNum = row.ItemArray[(int)KeyItemFnc.fncNum].ToString(); 
					bool bAdd = true;
					// A key column that does not parse as true skips the row. Text that is not a
					// boolean at all throws, and the call returns null.
					if (!(bool.Parse(row.ItemArray[key].ToString())))
					{
						bAdd = false;
					}
					if (bAdd)
					{
						if (row.ItemArray.Length != 0)
						{
							System.Data.DataRow newrow = dt.NewRow();
							newrow["FncNum"] = fncNum;
							newrow["Name"] = row.ItemArray[(int)KeyItemFnc.Name];
							dt.Rows.Add(newrow);
						}
					}
				}
			}
			catch (Exception e)
			{
                TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, e.Message);
                return null;
			}
			return dt;

		}

		/// <summary>
		/// JobIDから機能の種類を返す
		/// </summary>
		/// <param name="functionIndex"> JogID </param>
		/// <returns>  種類ID </returns>
		public int GetCategoryIndexErgo(int functionIndex)
		{
			// Returns -1 when there is no Ergo Function table, and also when no row matches the
			// number.
			if (allFunctionErgo == null)
			{
				return -1;
			}
			System.Data.DataTable dt = allFunctionErgo;
			string stSelectTxt = String.Format("fncNum = '{0}'", functionIndex);
			System.Data.DataRow[] selectRow = dt.Select(stSelectTxt);
			if (selectRow.Length == 0)
			{
				string strErrHistory = string.Format("JobID[{0}] is illegal.", functionIndex);
				TorraTix.Common.LogOutput.Instance.LogOut(TorraTix.Common.LogOutput.LogCategory.ErrorSentence, strErrHistory);
				return -1;
			}

			//種類はカラムの最後にある
			int ctgColum = selectRow[0].ItemArray.Length - 1;
			// As in GetCategoryIndex, the last column of the first matching row is unboxed as the
			// category id.
			return (int)selectRow[0].ItemArray[ctgColum];
		}

		/// <summary>
		/// 機能テーブルを作る
		/// </summary>
		/// <param name="table"></param>
		private static void CreateFunctionTableErgo(System.Data.DataTable table)
		{
			table.TableName = "Function";
			System.Data.DataColumn dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.Int32");
			dc.ColumnName = "FncNum";
			table.Columns.Add(dc);
			dc = new System.Data.DataColumn();
			dc.DataType = System.Type.GetType("System.String");
			dc.ColumnName = "Name";
			table.Columns.Add(dc);
		}

        /// <summary>
        /// Each entry maps a function number to its paired number, and every pair is listed in both
        /// directions. For example, 201 maps to 202 and 202 maps back to 201, so a lookup works
        /// from either side.
        /// </summary>
        public static Dictionary<int, int> cwccwDict = new Dictionary<int, int>()
        {
            { 201, 202 },   // Z-Drive 光学原点ﾘｾｯﾄ ファイン 正転逆転
            { 202, 201 },   // Z-Drive 光学原点ﾘｾｯﾄ ファイン 逆転正転
            { 203, 204 },   // Z-Drive 光学原点ﾘｾｯﾄ ラージ 正転逆転
            { 204, 203 },   // Z-Drive 光学原点ﾘｾｯﾄ ラージ 逆転正転
            { 205, 206 },   // Z-Drive 光学原点ﾘｾｯﾄ ファインデュアル 正転逆転
            { 206, 205 },   // Z-Drive 光学原点ﾘｾｯﾄ ファインデュアル 逆転正転
            { 208, 209 },   // Ti2-CHM 鏡筒レンズ 正転逆転
            { 209, 208 },   // Ti2-CHM 鏡筒レンズ 逆転正転
            { 211, 212 },   // Z-Drive ソフトウェアパーフォーカス 正転逆転
            { 212, 211 },   // Z-Drive ソフトウェアパーフォーカス 逆転正転
            { 213, 214 },   // Z-Drive ハードウェアパーフォーカス 正転逆転
            { 214, 213 },   // Z-Drive ハードウェアパーフォーカス 逆転正転
            { 131, 132 },   // Ci-L 表面ローテートミラー 正転逆転
            { 132, 131 },   // Ci-L 表面ローテートミラー 逆転正転
            { 141, 142 },   // Ci-L 背面ローテートミラー 正転逆転
            { 142, 141 },   // Ci-L 背面ローテートミラー 逆転正転
            { 151, 152 },   // Ci-L 上面ミラー 正転逆転
            { 152, 151 },   // Ci-L 上面ミラー 逆転正転
            { 161, 162 },   // Ci-L 対物レンズ/レボルバー 正転逆転
            { 162, 161 },   // Ci-L 対物レンズ/レボルバー 逆転正転
            { 222, 223 },   // Ti-FL-GFP_E 励起フィルタ ブロック 正転逆転
            { 223, 222 },   // Ti-FL-GFP_E 励起フィルタ ブロック 逆転正転
        };


        /// <summary>
        /// The ordinals are column positions in a Function row: fncNum 0, Name 1, Text 2, CWCCW 3,
        /// SW 4 and frontSW 5. GetFunction and GetFunctionErgo index ItemArray with them.
        /// </summary>
        public enum KeyItemFnc
		{
			fncNum,
			Name,
			Text,
			CWCCW,
			SW,
			frontSW,
		};
    }
}
