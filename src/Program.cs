using System;
using System.Windows.Forms;

namespace WebWatcher
{
    /// <summary>
    /// Основной запускаемый класс программы
    /// </summary>
	static internal class Program
	{
        /// <summary>
        /// Основной метод программы
        /// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// This must run before the first window is created, otherwise it throws
			// InvalidOperationException.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain());
		}
	}
}
