/*
 * Copies serial-port and communication settings from IniFile into the static fields of
 * Global_Parameter and Global_ParameterDLL, then starts the Windows Forms message loop with
 * FormMain.
 */
using System;
using System.Windows.Forms;

namespace ModbusManager
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Global_Parameter.SystemCom1 = ModbusManager.IniFile.SystemCom1;
            Global_Parameter.baudRate1 = ModbusManager.IniFile.BaudRate;
            Global_Parameter.parity1 = ModbusManager.IniFile.ParityFlag;
            Global_Parameter.databit1 = ModbusManager.IniFile.dataBits1;
            Global_Parameter.stopbits1 = ModbusManager.IniFile.stopBits;
            Global_Parameter.StationNo1 = ModbusManager.IniFile.StationNo;
            //网络配置IP
            if (ModbusManager.IniFile.SystemTcpIpFlag.Equals("ON"))
            {
                // The flag becomes true only when the setting is exactly "ON", because Equals is
                // case-sensitive, so "on" turns it off.
                ModbusManager.Global_ParameterDLL.SystemTcpIpFlag  = true;

            }
            else
            {
                Global_ParameterDLL.SystemTcpIpFlag = false;
            }
            Global_Parameter.databit = ModbusManager.IniFile.dataBits;
            Global_Parameter.SystemCommModel = ModbusManager.IniFile.SystemCommModel;

            // These two calls must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until FormMain closes.
            Application.Run(new FormMain());
        }
    }
}
