/*
 * Appends monitoring lines to a per-day text file, starting each new day's file with a header of
 * TIME followed by HeaderText.
 */
using System;
using System.IO;

namespace ADLib
{
    /// <summary>
    /// Monitoring data를 그날 파일(Path + PrefixFileName + 날짜 + .txt)에 기록
    /// </summary>
    public class MonitoringLog
    {
        public string Path { get; set; } = "";
        public string PrefixFileName { get; set; } = "";
        public string HeaderText { get; set; } = "";

        public void Print(string line)
        {
            // Path is joined by plain concatenation, so it must end with a separator itself.
            string _fileName = Path + PrefixFileName + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";

            Directory.CreateDirectory(Path);
            if (File.Exists(_fileName) == false)
            {
                File.AppendAllText(_fileName, "TIME" + HeaderText + Environment.NewLine);
            }
            // Each line starts with the time to the millisecond, followed directly by line.
            File.AppendAllText(_fileName, DateTime.Now.ToString("HH:mm:ss.fff") + line + Environment.NewLine);
        }
    }
}
