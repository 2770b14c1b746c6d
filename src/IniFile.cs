/*
 * On first use of the class, reads Config.ini from the startup folder and copies each key=value
 * line into the field named by the key.
 */
using System.IO;
using System.Windows.Forms;

namespace ModbusManager
{
    static class IniFile
    {
        public static string SystemCom1, BaudRate, ParityFlag, dataBits1, stopBits, StationNo, SystemTcpIpFlag = "", dataBits, SystemCommModel;

        static IniFile()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(Application.StartupPath, "Config.ini")))
            {
                string[] kv = line.Split(new[] { '=' }, 2);
                // Splitting into at most two parts keeps later '=' inside the value; unknown keys
                // are skipped, and a later duplicate overwrites.
                if (kv.Length == 2) typeof(IniFile).GetField(kv[0])?.SetValue(null, kv[1]);
            }
        }
    }
}
