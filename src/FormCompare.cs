using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WebWatcher
{
	/// <summary>
	/// Форма для сравнения двух последних фрагментов веб-сайта
	/// </summary>
	public partial class FormCompare : Form
	{
		/// <summary>
		/// Создание нового экземпляра объекта класса <see cref="FormCompare"/>
		/// </summary>
		public FormCompare()
		{
			InitializeComponent();

			// Установка шрифта формы в соответствии с настройками системы
			this.Font = SystemFonts.MessageBoxFont;
		}

		/// <summary>
		/// Веб-сайт, фрагменты которого сравниваются
		/// </summary>
		public WebSite WebSite { get; set; }

		/// <summary>
		/// Событие загрузки формы: вывод двух последних фрагментов (форматирование текста требует созданных полей)
		/// </summary>
		/// <param name="sender">Объект, вызвавший событие</param>
		/// <param name="e">Аргументы события</param>
		private void FormCompare_Load(object sender, EventArgs e)
		{
			// History is oldest-first after a check but newest-first after loading, so the
			// two newest fragments are taken by date.
			List<Fragment> history = new List<Fragment>(WebSite.History);
			history.Sort();
			Fragment older = history[history.Count - 2];
			Fragment newer = history[history.Count - 1];

			lbOld.Text = older.ToString();
			lbNew.Text = newer.ToString();
			string[] oldLines = GetLines(older.Text);
			string[] newLines = GetLines(newer.Text);
			ShowLines(rtbOld, oldLines, newLines, Color.Maroon);
			ShowLines(rtbNew, newLines, oldLines, Color.Green);
		}

		/// <summary>
		/// Разбиение текста фрагмента на строки по настройкам веб-сайта
		/// </summary>
		/// <param name="Text">Текст фрагмента</param>
		/// <returns>Возвращает строки фрагмента</returns>
		private string[] GetLines(string Text)
		{
			List<string> separators = new List<string> { "\r\n", "\n" };
			if (WebSite.DivideText)
				separators.AddRange(WebSite.Dividers);
			string[] lines = Text.Split(separators.ToArray(), StringSplitOptions.None);
			if (WebSite.RemoveTags)
				lines = lines.Select(Common.RemoveTags).ToArray();
			return lines;
		}

		/// <summary>
		/// Вывод строк фрагмента с выделением тех, которых нет в другом фрагменте
		/// </summary>
		/// <param name="Box">Поле для вывода</param>
		/// <param name="Lines">Строки фрагмента</param>
		/// <param name="OtherLines">Строки другого фрагмента</param>
		/// <param name="MarkColor">Цвет выделения</param>
		private void ShowLines(RichTextBox Box, string[] Lines, string[] OtherLines, Color MarkColor)
		{
			Font bold = new Font(Font, FontStyle.Bold);
			Box.Clear();
			foreach (string line in Lines)
			{
				int start = Box.TextLength;
				Box.AppendText(line + "\n");
				if (!OtherLines.Contains(line))
				{
					Box.Select(start, line.Length);
					Box.SelectionColor = MarkColor;
					Box.SelectionFont = bold;
				}
			}
		}
	}
}
