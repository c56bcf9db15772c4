using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebWatcher
{
	/// <summary>
	/// Форма настроек программы
	/// </summary>
	public partial class FormSettings : Form
	{
		/// <summary>
		/// Создание нового экземпляра объекта класса <see cref="FormSettings"/>
		/// </summary>
		public FormSettings()
		{
			InitializeComponent();

			// Установка шрифта формы в соответствии с настройками системы
			this.Font = SystemFonts.MessageBoxFont;

			tbUserAgent.Text = Common.UserAgent;
		}

		/// <summary>
		/// Событие нажатия на кнопку <see cref="btOk"/> для принятия изменений настроек
		/// </summary>
		/// <param name="sender">Объект, вызвавший событие</param>
		/// <param name="e">Аргументы события</param>
		private void btOk_Click(object sender, EventArgs e)
		{
			Common.UserAgent = tbUserAgent.Text;
		}
	}
}
