using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WebWatcher.Tests
{
	/// <summary>
	/// Запуск программы в тестах: рабочая папка, главное окно, его кнопки и модальные диалоги
	/// </summary>
	internal static class Run
	{
		/// <summary>
		/// Новая рабочая папка с config.xml из указанных пар "имя, значение"
		/// </summary>
		public static void NewFolder(params string[] Options)
		{
			string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			Directory.SetCurrentDirectory(folder);
			ConfigFiles.ConfigFile config = new ConfigFiles.ConfigFile("config.xml");
			config.BeginUpdate();
			for (int i = 0; i < Options.Length; i += 2)
				config.SetOption(Options[i], Options[i + 1]);
			config.EndUpdate();
		}

		/// <summary>
		/// Запуск главного окна, как при старте программы
		/// </summary>
		public static FormMain Start()
		{
			FormMain form = new FormMain();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Обработка сообщений окон, пока не выполнится условие
		/// </summary>
		public static void Pump(Func<bool> Done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!Done() && watch.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Assert.True(Done());
		}

		/// <summary>
		/// Ответ на следующий модальный диалог типа T изнутри его цикла сообщений
		/// </summary>
		public static void OnDialog<T>(Action<T> Answer) where T : Form
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
				if (dialog == null)
					return;
				timer.Dispose();
				Answer(dialog);
			};
			timer.Start();
		}

		/// <summary>
		/// Нажатие кнопки формы по имени
		/// </summary>
		public static void Click(Form Form, string Name)
		{
			((Button)Form.Controls[Name]).PerformClick();
		}

		/// <summary>
		/// Кнопка панели инструментов главного окна
		/// </summary>
		public static ToolStripItem Button(FormMain Form, string Name)
		{
			return ((ToolStrip)Form.Controls["tsMain"]).Items[Name];
		}

		/// <summary>
		/// Список сайтов главного окна
		/// </summary>
		public static ListView Sites(FormMain Form)
		{
			return (ListView)Form.Controls["lvSites"];
		}

		/// <summary>
		/// Названия сайтов в списке
		/// </summary>
		public static string[] Titles(FormMain Form)
		{
			return Sites(Form).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
		}

		/// <summary>
		/// Строка списка с указанным названием
		/// </summary>
		public static ListViewItem Item(FormMain Form, string Title)
		{
			return Sites(Form).Items.Cast<ListViewItem>().First(i => i.Text == Title);
		}

		/// <summary>
		/// Нажатие кнопки и ожидание конца всех проверок
		/// </summary>
		public static void Check(FormMain Form, string Name)
		{
			Button(Form, Name).PerformClick();
			Pump(() => Titles(Form).All(t => Item(Form, t).SubItems[1].Text != "проверяется..."));
		}

		/// <summary>
		/// Адрес порта 127.0.0.1, на котором никто не слушает
		/// </summary>
		public static string FreeUrl()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return "http://127.0.0.1:" + port + "/";
		}
	}

	/// <summary>
	/// Веб-сервер на 127.0.0.1 (и localhost), который отдаёт Page и запоминает заголовки запросов по хостам
	/// </summary>
	internal class PageServer : IDisposable
	{
		private HttpListener listener = new HttpListener();
		public string Url = Run.FreeUrl();
		public string Page = "";
		public Encoding Encoding = Encoding.UTF8;
		public int Delay = 0;
		public int Requests = 0;
		public Dictionary<string, WebHeaderCollection> Headers = new Dictionary<string, WebHeaderCollection>();

		public PageServer()
		{
			listener.Prefixes.Add(Url);
			listener.Prefixes.Add(Url.Replace("127.0.0.1", "localhost"));
			listener.Start();
			listener.BeginGetContext(Serve, null);
		}

		private void Serve(IAsyncResult Result)
		{
			HttpListenerContext context;
			try
			{
				context = listener.EndGetContext(Result);
				listener.BeginGetContext(Serve, null);
			}
			catch (Exception)
			{
				return;	// сервер закрыт
			}
			lock (Headers)
			{
				Headers[context.Request.Url.Host] = (WebHeaderCollection)context.Request.Headers;
				Requests++;
			}
			System.Threading.Thread.Sleep(Delay);
			byte[] body = Encoding.GetBytes(Page);
			context.Response.ContentType = "text/html; charset=" + Encoding.WebName;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
