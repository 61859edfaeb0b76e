/*
 * Writes categorized log lines through one writer thread to a rotating set of up to twenty files
 * under a fixed folder in local application data. The singleton's constructor starts that thread,
 * reads the per-category switches and the base file name from the application settings, picks the
 * file to continue, and queues a start line. LogOut formats each line with a category tag, a
 * timestamp, and the caller's class and method, then adds it to a queue under a lock. Thread_Main
 * takes lines off the queue one at a time, and OutputLog appends each to the current file, moving
 * to the next number at 4 MiB. The foreground thread ends only after StopThread lets it drain the
 * queue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Configuration;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace TorraTix.Common
{
    public class LogOutput
    {
        //定数:Config設定
        private const string CST_KEY_INFORMATION = "LogCatInformation";
        private const string CST_KEY_DEBUG = "LogCatDebug";
        private const string CST_KEY_ERROR = "LogCatError";
        private const string CST_KEY_THROUGHPUT = "LogCatThroughtput";
        private const string CST_KEY_SESSION = "LogCatSession";
        private const string CST_KEY_WARNING = "LogCatWarning";

        //情報用文字列
        private const string CST_INFORMATION = "[INF] ";    //情報
        private const string CST_DEBUG = "[DBG] ";          //デバック情報
        private const string CST_ERROR = "[ERR] ";          //エラー
        private const string CST_THROUGHPUT = "[THU] ";     //スループット
        private const string CST_SESSION = "[SSN] ";        //流れ
        private const string CST_WARNING = "[WRG] ";        //警告

        /// <summary>
        /// Date text plus milliseconds padded to three digits, so 7 ms prints as 007.
        /// </summary>
        private const string CST_TIME_FORMAT = "[{0} {1:000}]";
        private const string CST_BLUNK_FORMAT1 = " [{0}]";
        private const string CST_BLUNK_FORMAT2 = "{0} {1}" ;

        /// <summary>
        /// Files are numbered from 1 up to this count, and numbering starts again at 1 after it.
        /// </summary>
        private const long CST_LOG_COUNT = 20;                  //世代数
        /// <summary>
        /// 4 × 1024 × 1024 bytes; once the current file is at or above this size, OutputLog moves
        /// to the next number.
        /// </summary>
        private const long CST_LOGFILE_SIZE = 4194304;          //4MByte 

        //enum
        public enum LogCategory
        {
            /// <summary>プロセス開始</summary>
            ProcessStart = 0,
            /// <summary>情報</summary>
            InforSentence = 1,
            /// <summary>バグログ</summary>
            DebugSentence = 2,
            /// <summary>エラー</summary>
            ErrorSentence = 3,
            /// <summary>スループットログ</summary>
            Throughput = 4,
            /// <summary>一連の流れ</summary>
            SessionSentence = 5,
            /// <summary>警告</summary>
            WarningSentence = 6,
        }

        //クラス変数
        private static readonly LogOutput _instance = new LogOutput();

        //クラスフィールド
        private string _pstrFileName;
        private string _pstrFilePath;
        /// <summary>
        /// Set by the constructor and afterwards changed only by OutputLog on the writer thread.
        /// </summary>
        private long _plLogNumber = 1;          //出力ファイルのシーケンス

        private bool _bInfoOutFlg;          //情報出力を制御するフラグ
        private bool _bDbgOutFlg;           //デバック情報出力を制御するフラグ
        private bool _bErrOutFlg;           //エラー情報出力を制御するフラグ
        private bool _bThPutOutFlg;         //スループット情報出力を制御するフラグ
        private bool _bSessOutFlg;          //流れ情報出力を制御するフラグ
        private bool _bWrngOutFlg;          //警告情報出力を制御するフラグ

        //スレッド管理
        private Thread trd = null;                  //ログ出力用スレッド
        private Object lockObject = new object();   //ログ出力用スレッドロック用オブジェクト
        /// <summary>
        /// Set by StopThread; the writer thread leaves its loop only when this is true and the
        /// queue is empty.
        /// </summary>
        private bool _bThreadLoopFlg = false;       //ログ出力ループ用フラグ

        //Queue管理
        private Queue _QueueLogList = new Queue();  //ログ管理Queue

        //コントラクタ
        private LogOutput()
        {
            StringBuilder sbPath = new StringBuilder();

            _bThreadLoopFlg = false;
            _QueueLogList.Clear();

            //ログ出力用スレッドの生成及び開始
            trd = new Thread(new ThreadStart(Thread_Main));
            trd.SetApartmentState(ApartmentState.STA);      //ApartmentStateをSTAに設定
            // A foreground thread keeps the process alive until Thread_Main returns, which happens
            // only after StopThread.
            trd.IsBackground = false;
            trd.Start();

            //ログファイル出力先
            string pstrFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            pstrFolder = (pstrFolder + "\\Bellerio\\Log\\");       //フォルダの生成
            sbPath.Append(pstrFolder);

            //Config設定より取得
            try 
            {
                // Each switch is true when its key is missing or equals 1. A non-numeric value
                // throws, the catch below ends setup early, and _pstrFilePath stays null, so
                // LogOut then drops every line.
                _bInfoOutFlg = CheckConfig(CST_KEY_INFORMATION);            //情報出力
                _bDbgOutFlg = CheckConfig(CST_KEY_DEBUG);                   //バグ情報出力
                _bErrOutFlg = CheckConfig(CST_KEY_ERROR);                   //エラー情報出力
                _bThPutOutFlg = CheckConfig(CST_KEY_THROUGHPUT);            //スループット情報出力
                _bSessOutFlg = CheckConfig(CST_KEY_SESSION);                //流れ情報出力
                _bWrngOutFlg = CheckConfig(CST_KEY_WARNING);                //警告情報出力

                //ファイル名を取得
                _pstrFileName = ConfigurationManager.AppSettings["LogFilename"];
                
                //ファイル出力先を設定
                if (!Directory.Exists(sbPath.ToString()))
                {
                    Directory.CreateDirectory(sbPath.ToString());
                }

                _pstrFilePath = sbPath.ToString();
                // A restart appends to the lowest-numbered file that still has room instead of
                // always starting at 1.
                _plLogNumber = GetCurrentLogNumber(_pstrFilePath);

                //最初にログの開始シーケンスを書き込んでおく
                LogOut(LogCategory.ProcessStart, " **************** LOG START ****************");
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// ログ出力にて使用される実装メゾット
        /// Queueに溜まったログをTextファイルに書き出す
        /// ※この時点でのログの内容チェックはしない。
        /// </summary>
        private void OutputLog(string OutputMsg)
        {
            StringBuilder sb;
            StreamWriter sw = null;

            try
            {

                // With base name App, number 3 gives the log folder path followed by App03.Log.
                sb = MakeFullPath(_plLogNumber);        //StreamWriterクラスのコンストラクタに渡すにはStirngBuilderでは不可

                //20世代をまわす際に必要なチェック
                if (File.Exists(sb.ToString()))     //ファイル有り
                {
                        // Size is checked before each write, so a file can pass the limit by the
                        // length of one line.
                        if(new FileInfo(sb.ToString()).Length >= CST_LOGFILE_SIZE)
                        {
                            _plLogNumber++;

                            // After file 20 fills, numbering wraps to 1, so the lowest-numbered
                            // file is reused.
                            if (_plLogNumber > CST_LOG_COUNT)        //20世代以上は削除
                            {
                                _plLogNumber = 1;
                            }

                            //次に削除もしくは書き込むファイルをシーケンスをキーに管理
                            sb = MakeFullPath(_plLogNumber);

                            // The next file is deleted only when it has none of these attributes;
                            // otherwise the line is appended to it as it stands.
                            FileAttributes flAttribute = FileAttributes.ReadOnly | FileAttributes.System | FileAttributes.Directory | FileAttributes.Device | FileAttributes.Offline;

                            //ファイルの削除 
                            if (File.Exists(sb.ToString()) && ((File.GetAttributes(sb.ToString()) & flAttribute) == 0))
                            {
                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(sb.ToString());
                            }
                        }
                }

                //ログファイルへ書き込み
                using (sw = new StreamWriter(sb.ToString(), true))
                {
                    // The writer is opened in append mode and closed after each line, so every
                    // line is flushed before the next one is dequeued.
                    sw.WriteLine(OutputMsg);
                }
            }
            catch(Exception )
            {
            }
        }

        /// <summary>
        /// Writer thread loop. The lock covers only the queue access, and the file write happens
        /// after the lock is released, so LogOut callers are not held up by disk I/O.
        /// </summary>
        private void Thread_Main()
        {
            while (true)
            {
                try
                {
                    //排他制御開始
                    Monitor.Enter(lockObject);

                    //Queue取り出し
                    if (_QueueLogList.Count > 0)
                    {
                        string logLine = _QueueLogList.Dequeue().ToString();
                        //排他制御終了
                        Monitor.Exit(lockObject);

                        OutputLog(logLine);
                    }
                    else
                    {
                        //Queueが0の時にここで終了
                        //排他制御終了
                        Monitor.Exit(lockObject);

                        //Queueが0かつ_bThreadLoopFlgがTrueでプロセス終了
                        if (_bThreadLoopFlg)
                        {
                            break;
                        }
                        // Polls every millisecond while idle. The Interrupt from StopThread breaks
                        // this sleep, and the loop goes round again to drain what is left.
                        Thread.Sleep(1);
                    }
                }
                catch (ThreadInterruptedException )
                {
                }
            }
        }

        /// <summary>
        /// Config設定のログ出力可否判定
        /// （設定が無いか1ならTrueを返す）
        /// </summary>
        private bool CheckConfig(string key)
        {
            // 値のチェック
            if (key == null || key == string.Empty)
                return false;

            // Configファイルから取得
            string val = ConfigurationManager.AppSettings[key];

            // 値のチェック
            if (val == null)
                return true;

            // 値のチェック
            if (val != string.Empty && Convert.ToInt32(val) == 1)
                return true;

            // A key that is present but empty, or holds any number other than 1, turns the
            // category off.
            return false;
        }

        public static LogOutput Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// ログ出力メソット
        /// logファイルが存在しない場合は、生成する
        /// </summary>
        public void LogOut(LogCategory iLogCategory, string strMsg)
        {
            // Builds the line as tag, timestamp, [class], [method] and message, then queues it; a
            // category whose switch is off returns before any formatting.
            StringBuilder sbLogMsg = new StringBuilder();

            string strMethodName;
            string strClassName;

            //パスが設定されていない場合はログ記録しない
            if (String.IsNullOrEmpty(_pstrFilePath))
            {
                return;
            }

            //メッセージ分類
            switch (iLogCategory)
            {
                // Process start shares the session switch and the [SSN] tag, so the constructor's
                // start line appears only when session logging is on.
                case LogCategory.ProcessStart:          //プロセス開始
                case LogCategory.SessionSentence:       //一連の流れ
                    if (!_bSessOutFlg)
                    {
                        return;
                    }
                    sbLogMsg.Append(CST_SESSION);
                    break;
                case LogCategory.Throughput:            //スループット
                    if (!_bThPutOutFlg)
                    {
                        return;
                    }
                    sbLogMsg.Append(CST_THROUGHPUT);
                    break;
                case LogCategory.InforSentence:         //情報
                    if (!_bInfoOutFlg)
                    {
                        return;
                    }
                    sbLogMsg.Append(CST_INFORMATION);
                    break;
                case LogCategory.DebugSentence:         //デバック情報
                    if (!_bDbgOutFlg)
                    {
                        return;
                    }
                    sbLogMsg.Append(CST_DEBUG);
                    break;
                case LogCategory.ErrorSentence:         //エラー
                    if (!_bErrOutFlg)
                    {
                        return;
                    }
                    sbLogMsg.Append(CST_ERROR);
                    break;
                case LogCategory.WarningSentence:       //警告
                    if (!_bWrngOutFlg)
                    {
                        return;
                    }
                    sbLogMsg.Append(CST_WARNING);
                    break;
                default:
                    return;
            }
         
            //時間
            StringBuilder sbTime = new StringBuilder();
            DateTime dtCurrentTime = DateTime.Now;
            int iMilliSecond = dtCurrentTime.Millisecond;

            // Gives text such as [SSN] [date time 045], with the date as yyyy/MM/dd and the time
            // as HH:mm:ss.
            sbTime.AppendFormat(CST_TIME_FORMAT, dtCurrentTime.ToString("yyyy/MM/dd HH:mm:ss"), iMilliSecond);
            sbLogMsg.Append(sbTime);


            //呼び出し先のClass名及びメゾット名を取得
            StackFrame sf = new StackFrame(1);          //MethodBase.GetCurrentMethod().NamespaceはLogOutのNameSpease名称
            // Frame 1 is the method that called LogOut, so the line names the caller; for the
            // start line that caller is the LogOutput constructor.
            strMethodName = sf.GetMethod().Name;                        //メゾット名
            strClassName = sf.GetMethod().ReflectedType.Name;    	//ClassName

            //メゾットとクラス名を記載
            sbLogMsg.AppendFormat(CST_BLUNK_FORMAT1, strClassName);
            sbLogMsg.AppendFormat(CST_BLUNK_FORMAT1, strMethodName);

            //ログ記載
            if (!String.IsNullOrEmpty(strMsg))
            {
                sbLogMsg.Append(" " + strMsg);
            }

            //TextFile書き込み要求
            if (sbLogMsg.Length != 0)
            {
                //排他制御しないとスレッド間で同時にアクセスされた際にObjectDisposedExceptionを発行する場合がある。
                try
                {
                    //排他制御開始
                    Monitor.Enter(lockObject);

                    // The StringBuilder itself is queued and becomes text only when the writer
                    // thread dequeues it.
                    _QueueLogList.Enqueue(sbLogMsg);

                    //排他制御終了
                    Monitor.Exit(lockObject);

                }
                catch (System.SystemException)
                {
                }
            }
        }

        /// <summary>
        /// フルパスを取得する
        /// </summary>
        public string GetFullPath()
        {
            // Returns the path of the file currently being written, built with the same naming as
            // OutputLog.
            return MakeFullPath(_plLogNumber).ToString();
        }

        /// <summary>
        /// 現在のログファイル番号を取得する
        /// </summary>
        private int GetCurrentLogNumber(string strFilePath)
        {
            StringBuilder sb;

            // The scan always starts at 1.
            int iFlCount = 1;

            // Checks numbers 1 to 20 in order and takes the first file that is missing or under
            // the size limit. When all twenty are full it returns 20, so the next write rotates to
            // 1 and deletes that file first.
            for (; iFlCount <= CST_LOG_COUNT; iFlCount++)
            {
                sb = MakeFullPath(iFlCount);

                if (File.Exists(sb.ToString()))
                {
                    if (Microsoft.VisualBasic.FileIO.FileSystem.GetFileInfo(sb.ToString()).Length < CST_LOGFILE_SIZE)//ファイルサイズが上限未満の場合　このファイルを使用
                    {
                        return iFlCount;
                    }
                    else
                    {
                        if (iFlCount >= CST_LOG_COUNT)
                        {
                            iFlCount = Convert.ToInt32(CST_LOG_COUNT);
                            return iFlCount;
                        }
                    }
                }
                else
                {
                    //ファイルがない場合の、連番
                    return iFlCount;
                }
            }

            return iFlCount;
        }


        /// <summary>
        /// ログファイルのFullPassを返す
        /// </summary>
        private StringBuilder MakeFullPath(long LogNumber)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(System.IO.Path.Combine(_pstrFilePath, _pstrFileName));
            // Two-digit number, so 1 becomes 01 and the names sort in order up to 20.
            sb.AppendFormat("{0:00}", LogNumber);
            sb.Append(".Log");

            return sb;
        }

        /// <summary>
        /// Asks the writer thread to finish after emptying the queue, waits up to five seconds, and
        /// aborts the thread if it is still running.
        /// </summary>
        public void StopThread()
        {
            try
            {
                if (trd != null)
                {
                    _bThreadLoopFlg = true;
                    // Wakes the thread from Thread.Sleep so it sees the flag without waiting out
                    // the poll.
                    trd.Interrupt();

                    if (!trd.Join(5000))
                    {
                        trd.Abort();
                    }
                }
            }
            catch (System.SystemException)
            {
                trd.Abort();
            }
        }
    }
}
