using System.Drawing;
using System.Windows.Forms;

namespace WebWatcher
{
	/// <summary>
	/// Форма для просмотра веб-страницы внутри программы
	/// </summary>
	public partial class FormBrowser : Form
	{
		/// <summary>
		/// Создание нового экземпляра объекта класса <see cref="FormBrowser"/>
		/// </summary>
		public FormBrowser()
		{
			InitializeComponent();

			// Установка шрифта формы в соответствии с настройками системы
			this.Font = SystemFonts.MessageBoxFont;
		}

		/// <summary>
		/// Адрес страницы, на которую переходит браузер
		/// </summary>
		public string Url
		{
			set
			{
				wbPage.Navigate(value);
			}
		}

		/// <summary>
		/// Событие окончания загрузки страницы: её cookies сохраняются для хоста, чтобы проверка сайта их отправляла
		/// </summary>
		/// <param name="sender">Объект, вызвавший событие</param>
		/// <param name="e">Аргументы события</param>
		private void wbPage_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			Common.Cookies.SetCookies(wbPage.Url.Host, wbPage.Document.Cookie);
		}
	}
}
