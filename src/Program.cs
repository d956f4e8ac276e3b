using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace BelleTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                // 資源名稱
                string resourceName = "BelleTec.delcert.bat";

                // 要輸出到 Temp 的完整路徑
                string tempPath = Path.Combine(Path.GetTempPath(), "delcert_" + Guid.NewGuid().ToString("N") + ".bat");

                // 取出並寫出 bat
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                using (var reader = new StreamReader(stream, Encoding.Default))
                {
                    File.WriteAllText(tempPath, reader.ReadToEnd(), Encoding.Default);
                }

                // 以 CMD 執行
                var psi = new ProcessStartInfo
                {
                    FileName = "cmd.exe",
                    Arguments = "/c \"" + tempPath + "\"",
                    UseShellExecute = true
                };

                var p = Process.Start(psi);
                p.WaitForExit();

                // 執行完刪除暫存檔
                File.Delete(tempPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("執行失敗：" + ex.Message, "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
