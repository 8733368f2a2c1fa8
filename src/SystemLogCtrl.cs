using System;
using System.IO;

namespace Nova.LCT.GigabitSystem.Log {
    /// <summary>
    /// Appends errors to SystemLog.txt in the program's folder.
    /// </summary>
    public static class SystemLogCtrl {
        public static void Error(string msg) {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemLog.txt");
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Error " + msg + Environment.NewLine);
        }
    }
}
