using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WebWatcher
{
	/// <summary>
	/// Форма со сведениями о программе
	/// </summary>
	public partial class FormAbout : Form
	{
		/// <summary>
		/// Создание нового экземпляра объекта класса <see cref="FormAbout"/>
		/// </summary>
		public FormAbout()
		{
			InitializeComponent();

			// Установка шрифта формы в соответствии с настройками системы
			this.Font = SystemFonts.MessageBoxFont;

			lbVersion.Text = "Версия " + Assembly.GetExecutingAssembly().GetName().Version;
		}
	}
}
