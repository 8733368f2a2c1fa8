/*
 * Holds gamma low-gray settings read from a 512-byte block, plus static process-wide state: a
 * font, test and sender flags, language and hardware-info file paths, and two fixed monitor tag
 * strings.
 */
using Nova.LCT.GigabitSystem.Log;
using System.Drawing;

namespace LCT.Global.Global {
    public class GammaLowParams {
        public byte LowPayXbitClose {
            get;
            set;
        }
        public byte LowPayXbitOpen {
            get;
            set;
        }
        /// <summary>
        /// Reads from data into the properties: four bytes at fixed offsets go in only when in
        /// range, so an out-of-range byte keeps the previous value. A wrong length logs an error
        /// and changes nothing.
        /// </summary>
        public void ToArray(byte[] data) {
            if (data.Length != 512) {
                SystemLogCtrl.Error("GammaLowParams -> ToArray Error");
                return;
            }
            // Gray values accept 0 to 6; for example, data[458] = 7 leaves LowGrayXbitClose at its
            // default of 2.
            if (data[458] <= 6) {
                LowGrayXbitClose = data[458];
            }
            if (data[465] <= 6) {
                LowGrayXbitOpen = data[465];
            }
            // Pay values accept 0 to 15.
            if (data[464] <= 15) {
                LowPayXbitClose = data[464];
            }
            if (data[466] <= 15) {
                LowPayXbitOpen = data[466];
            }
        }
        public byte LowGrayXbitClose {
            get;
            set;
        } = 2;
        public byte LowGrayXbitOpen {
            get;
            set;
        } = 2;
    }
    public static class CommonGlobal {
        public static Font SoftwareFont {
            get;
            set;
        }
        public static bool IsTest {
            get;
            set;
        } = false;
        /// <summary>
        /// These paths stay empty until a caller assigns them.
        /// </summary>
        public static string DistributorLangFile {
            get;
            set;
        } = string.Empty;
        public static string Sender3DLangFile {
            get;
            set;
        } = string.Empty;
        public static string HwInfoFile {
            get;
            set;
        } = string.Empty;
        public static string ProHDLangFile {
            get;
            set;
        } = string.Empty;
        public static string ProtocalLangFile {
            get;
            set;
        } = string.Empty;
        public static string LedScreenConfigLangFile {
            get;
            set;
        } = string.Empty;
        /// <summary>
        /// Readonly, so these tags cannot be reassigned at runtime.
        /// </summary>
        public static readonly string ResumeMonitorDataSendTag = "FormMain->OnOpenUIStopMonitor";
        public static readonly string MonitorDataSendTag = "LoadProgramsControl";
        public static bool IsSenderEnable {
            get;
            set;
        } = false;
    }
}
