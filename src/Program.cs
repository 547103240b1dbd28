/*
 * Starts a Python web interface from a virtual environment beside the executable, with no console
 * window, and then returns without waiting for it. If the interpreter or script is missing, or the
 * start throws, an error dialog is shown instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

static class Program {
    [STAThread]
    static void Main() {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        string appDir = AppDomain.CurrentDomain.BaseDirectory;
        string wPython = Path.Combine(appDir, ".venv", "Scripts", "pythonw.exe");
        string webApp = Path.Combine(appDir, "app_web.py");
        if (!File.Exists(wPython) || !File.Exists(webApp)) {
            MessageBox.Show("A interface moderna não foi encontrada. Reinstale o DALSAZO Studio IA.",
                "DALSAZO Studio IA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        try {
            var psi = new ProcessStartInfo();
            psi.FileName = wPython;
            // Quoting keeps a path with spaces as one argument.
            psi.Arguments = "\"" + webApp + "\"";
            psi.WorkingDirectory = appDir;
            // CreateNoWindow only takes effect when UseShellExecute is false.
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            Process.Start(psi);
        } catch (Exception ex) {
            MessageBox.Show("Não foi possível abrir o DALSAZO Studio IA.\r\n\r\n" + ex.Message,
                "DALSAZO Studio IA", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
