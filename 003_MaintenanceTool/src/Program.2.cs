using System;
using System.Windows.Forms;

namespace MaintenanceTool
{
    /// <summary>
    /// Entry point: runs Form1 on an STA thread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
