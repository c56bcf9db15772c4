// Замена отдельной библиотеки ConfigFiles, которой нет в открытом доступе: написана по вызовам
// FormMain и содержит только то, что программа вызывает.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ConfigFiles
{
	/// <summary>
	/// Файл настроек в формате XML с именованными параметрами
	/// </summary>
	public class ConfigFile
	{
		/// <summary>
		/// Путь к файлу настроек
		/// </summary>
		private string path;

		/// <summary>
		/// Значения параметров по их именам
		/// </summary>
		private Dictionary<string, string> options = new Dictionary<string, string>();

		/// <summary>
		/// Глубина вложенности <see cref="BeginUpdate"/>; пока она больше нуля, файл не записывается
		/// </summary>
		private int updating = 0;

		/// <summary>
		/// Открытие файла настроек по указанному пути
		/// </summary>
		/// <param name="FileName">Путь к файлу настроек</param>
		public ConfigFile(string FileName)
		{
			path = FileName;
			if (File.Exists(path))
				foreach (XElement option in XDocument.Load(path).Root.Elements("option"))
					options[(string)option.Attribute("name")] = (string)option.Attribute("value");
		}

		/// <summary>
		/// Открытие файла config.xml программы в папке данных приложений пользователя
		/// </summary>
		/// <param name="Company">Название компании</param>
		/// <param name="Product">Название программы</param>
		public ConfigFile(string Company, string Product)
			: this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Company, Product, "config.xml"))
		{
		}

		/// <summary>
		/// Получение числового параметра
		/// </summary>
		/// <param name="Name">Имя параметра</param>
		/// <param name="Default">Значение, если параметра нет</param>
		public int GetOption(string Name, int Default)
		{
			int value;
			return int.TryParse(GetOption(Name, ""), out value) ? value : Default;
		}

		/// <summary>
		/// Получение строкового параметра
		/// </summary>
		/// <param name="Name">Имя параметра</param>
		/// <param name="Default">Значение, если параметра нет</param>
		public string GetOption(string Name, string Default)
		{
			string value;
			return options.TryGetValue(Name, out value) ? value : Default;
		}

		/// <summary>
		/// Установка значения параметра
		/// </summary>
		/// <param name="Name">Имя параметра</param>
		/// <param name="Value">Новое значение</param>
		public void SetOption(string Name, object Value)
		{
			options[Name] = Value.ToString();
			Save();
		}

		/// <summary>
		/// Удаление параметра
		/// </summary>
		/// <param name="Name">Имя параметра</param>
		public void DeleteOption(string Name)
		{
			if (options.Remove(Name))
				Save();
		}

		/// <summary>
		/// Начало группы изменений, которые записываются в файл один раз в <see cref="EndUpdate"/>
		/// </summary>
		public void BeginUpdate()
		{
			updating++;
		}

		/// <summary>
		/// Окончание группы изменений и запись файла
		/// </summary>
		public void EndUpdate()
		{
			updating--;
			Save();
		}

		/// <summary>
		/// Восстановление положения и размера формы и их сохранение при её закрытии
		/// </summary>
		/// <param name="Form">Форма</param>
		public void AddForm(Form Form)
		{
			if (GetOption(Form.Name + ".width", 0) > 0)
			{
				Form.StartPosition = FormStartPosition.Manual;
				Form.Bounds = new Rectangle(GetOption(Form.Name + ".left", 0), GetOption(Form.Name + ".top", 0),
					GetOption(Form.Name + ".width", 0), GetOption(Form.Name + ".height", 0));
			}
			Form.FormClosing += (sender, e) =>
			{
				Rectangle bounds = Form.WindowState == FormWindowState.Normal ? Form.Bounds : Form.RestoreBounds;
				BeginUpdate();
				SetOption(Form.Name + ".left", bounds.Left);
				SetOption(Form.Name + ".top", bounds.Top);
				SetOption(Form.Name + ".width", bounds.Width);
				SetOption(Form.Name + ".height", bounds.Height);
				EndUpdate();
			};
		}

		/// <summary>
		/// Запись файла, если не идёт группа изменений
		/// </summary>
		private void Save()
		{
			if (updating > 0)
				return;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			XElement root = new XElement("config");
			foreach (KeyValuePair<string, string> option in options)
				root.Add(new XElement("option", new XAttribute("name", option.Key), new XAttribute("value", option.Value)));
			new XDocument(root).Save(path);
		}
	}
}
