/*
 * Writes timestamped lines tagged DBG, ERR, LOG or EXC to a per-day system file in a log folder
 * under the startup path, but only while SysLogEnabled is true.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ADLib
{
    /// <summary>
    /// Help > System Log 이 켜져 있을 때 log 폴더의 그날 system log 파일에 기록
    /// </summary>
    public static class SystemLog
    {
        static readonly object m_lock = new object();

        public static bool SysLogEnabled { get; set; } = false;

        public static void DBGOUT(string msg)
        {
            Write("DBG", msg);
        }

        public static void ERROUT(string msg)
        {
            Write("ERR", msg);
        }

        public static void LOGOUT(string msg)
        {
            Write("LOG", msg);
        }

        public static void ExceptionLog(Exception ex)
        {
            Write("EXC", ex.ToString());
        }

        static void Write(string kind, string msg)
        {
            // Checked first, so disabled logging touches no files.
            if (SysLogEnabled == false) return;

            string _path = Application.StartupPath + "\\log\\";
            // Only one caller at a time can create the folder and append, so calls from several
            // threads don't run these file operations together.
            lock (m_lock)
            {
                Directory.CreateDirectory(_path);
                File.AppendAllText(_path + "system_" + DateTime.Now.ToString("yyyyMMdd") + ".txt",
                    string.Format("[{0:HH:mm:ss.fff}][{1}] {2}{3}", DateTime.Now, kind, msg, Environment.NewLine));
            }
        }
    }
}
