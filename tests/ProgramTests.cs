/*
 * Runs the application's entry point against a freshly written Config.ini and checks the label
 * text shown.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ModbusManager;

[TestClass]
public class ProgramTests
{
    [TestMethod]
    public void StartShowsSavedSettingsAndExactOnSwitchesNetworkOn()
    {
        File.WriteAllText(Path.Combine(Application.StartupPath, "Config.ini"), "SystemCom1=COM3\nSystemTcpIpFlag=ON\n");
        string shown = null;
        // Once the message loop goes idle, this captures the first form's first control text, then
        // exits so Invoke returns.
        Application.Idle += (s, e) =>
        {
            if (Application.OpenForms.Count == 0) return;
            shown = Application.OpenForms[0].Controls[0].Text;
            Application.Exit();
        };
        typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);
        StringAssert.Contains(shown, "SystemCom1: COM3");
        // Expects the file's ON to appear as the bool flag's True.
        StringAssert.Contains(shown, "SystemTcpIpFlag: True");
    }
}
