/*
 * Builds a window whose single full-size label lists every public field of the two parameter
 * classes, one "name: value" line each.
 */
using System.Windows.Forms;

namespace ModbusManager
{
    public class FormMain : Form
    {
        public FormMain()
        {
            Text = "ModbusManager";
            var label = new Label { Dock = DockStyle.Fill };
            foreach (var t in new[] { typeof(Global_Parameter), typeof(Global_ParameterDLL) })
                foreach (var f in t.GetFields())
                    label.Text += f.Name + ": " + f.GetValue(null) + "\n";
            Controls.Add(label);
        }
    }
}
