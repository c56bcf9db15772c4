using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WebWatcher
{
	/// <summary>
	/// Форма для редактирования свойств веб-сайта
	/// </summary>
	public partial class FormWebSite : Form
	{
		/// <summary>
		/// Создание нового экземпляра объекта класса <see cref="FormWebSite"/>
		/// </summary>
		public FormWebSite()
		{
			InitializeComponent();

            // Установка шрифта формы в соответствии с настройками системы
            this.Font = SystemFonts.MessageBoxFont;
		}

        /// <summary>
		/// Веб-сайт, свойства которого доступны для редактирования
		/// </summary>
		private WebSite webSite;
        /// <summary>
        /// Веб-сайт, свойства которого доступны для редактирования
        /// </summary>
        public WebSite WebSite
		{
			get
			{
				return webSite;
			}
			set
			{
				// The setter copies the site's values into the controls, so assign it before the
				// dialog is shown. A null value throws here.
				webSite = value;

				tbTitle.Text = webSite.Title;
				tbLink.Text = webSite.Link;
				tbStart.Text = webSite.Start;
				tbEnd.Text = webSite.End;
                cbDivide.Checked = WebSite.DivideText;
                cbRemoveTags.Checked = WebSite.RemoveTags;
                tbDividers.Lines = WebSite.Dividers.ToArray();

				// Setting Checked to the value it already has raises no CheckedChanged, so the
				// dividers box is synced here directly.
				cbDivide_CheckedChanged(this, EventArgs.Empty);
			}
		}

        /// <summary>
		/// Событие нажатия на кнопку <see cref="btOk"/> для принятия изменений свойств
		/// </summary>
		/// <param name="sender">Объект, вызвавший событие</param>
		/// <param name="e">Аргументы события</param>
		private void btOk_Click(object sender, EventArgs e)
		{
			// Values go back to the site only when OK is clicked. Cancel has no handler, so
			// cancelling leaves the site as it was.
			webSite.Title = tbTitle.Text;
			webSite.Link = tbLink.Text;
			webSite.Start = tbStart.Text;
			webSite.End = tbEnd.Text;
			webSite.DivideText = cbDivide.Checked;
			webSite.RemoveTags = cbRemoveTags.Checked;
			// The list is replaced rather than merged, with one divider per line of the text box
			// in the order typed.
			webSite.Dividers.Clear();
			webSite.Dividers.AddRange(tbDividers.Lines);
		}

		/// <summary>
		/// Событие смены значения переключателя <see cref="cbDivide"/>
		/// </summary>
		/// <param name="sender">Объект, вызвавший событие</param>
		/// <param name="e">Аргументы события</param>
		private void cbDivide_CheckedChanged(object sender, EventArgs e)
		{
			tbDividers.Enabled = cbDivide.Checked;
		}
	}
}
