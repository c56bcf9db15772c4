using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WebWatcher.Tests
{
	/// <summary>
	/// Главное окно: запуск, перенос старых сайтов, добавление, изменение, удаление и проверка сайтов
	/// </summary>
	public class FormMainTests
	{
		[Fact]
		public void StartImportsOldSitesOnceListsThemByTitleAndRestoresWindow()
		{
			Run.NewFolder("count", "2", "title0", "Б", "link0", "http://127.0.0.1/б", "title1", "А", "link1", "http://127.0.0.1/а");
			FormMain form = Run.Start();
			Assert.True(File.Exists("sites.dat"));
			Assert.Equal(new[] { "А", "Б" }, Run.Titles(form));
			Assert.DoesNotContain("title0", File.ReadAllText("config.xml"));
			form.Bounds = new Rectangle(40, 50, 600, 400);
			form.Close();

			form = Run.Start();
			Assert.Equal(new[] { "А", "Б" }, Run.Titles(form));
			Assert.Equal(new Rectangle(40, 50, 600, 400), form.Bounds);
			form.Close();
		}

		[Fact]
		public void AddEditAndDeleteSite()
		{
			using (PageServer server = new PageServer { Delay = 300 })
			{
				Run.NewFolder();
				FormMain form = Run.Start();
				Run.OnDialog<FormWebSite>(f => { f.Controls["tbTitle"].Text = "Сайт"; f.Controls["tbLink"].Text = server.Url; Run.Click(f, "btOk"); });
				Run.Button(form, "tbAdd").PerformClick();
				Assert.Equal(new[] { "Сайт" }, Run.Titles(form));

				Run.Item(form, "Сайт").Selected = true;
				Run.OnDialog<FormWebSite>(f => { f.Controls["tbTitle"].Text = "Другой"; Run.Click(f, "btOk"); });
				Run.Button(form, "tbEdit").PerformClick();
				form.Close();

				form = Run.Start();
				Assert.Equal(new[] { "Другой" }, Run.Titles(form));
				WebSite site = (WebSite)Run.Item(form, "Другой").Tag;
				Run.Item(form, "Другой").Selected = true;
				// Сайт удаляется во время проверки: её ответ отбрасывается
				Run.Button(form, "tbUpdate").PerformClick();
				Run.OnDialog<Form>(f => f.DialogResult = DialogResult.Yes);
				Run.Button(form, "tbDelete").PerformClick();
				Assert.Empty(Run.Titles(form));
				// "Обновить все" больше не проверяет удалённый сайт
				Run.Button(form, "tbUpdateAll").PerformClick();
				Stopwatch watch = Stopwatch.StartNew();
				Run.Pump(() => watch.ElapsedMilliseconds > 1000);
				Assert.Equal(1, server.Requests);
				Assert.Equal(WebSiteStatus.Checking, site.Status);
				form.Close();

				form = Run.Start();
				Assert.Empty(Run.Titles(form));
				form.Close();
			}
		}

		[Fact]
		public void CheckReportsStatusesAndKeepsTwoNewestFragments()
		{
			using (PageServer server = new PageServer())
			{
				Run.NewFolder("count", "3",
					"title0", "Страница", "link0", server.Url, "start0", "<div>", "end0", "</div>",
					"title1", "Без совпадений", "link1", server.Url, "start1", "<nav>", "end1", "</div>",
					"title2", "Нет страницы", "link2", Run.FreeUrl(), "start2", "<div>", "end2", "</div>");
				server.Page = "<html><div>один</div></html>";
				FormMain form = Run.Start();
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("обновлено", Run.Item(form, "Страница").SubItems[1].Text);
				Assert.Equal("ошибка: нет совпадений", Run.Item(form, "Без совпадений").SubItems[1].Text);
				Assert.Equal("ошибка при загрузке", Run.Item(form, "Нет страницы").SubItems[1].Text);
				WebSite site = (WebSite)Run.Item(form, "Страница").Tag;
				Assert.Equal("<div>один", site.History.Single().Text);

				// Теги удаляются перед вычислением хэша: изменение одной разметки не обновление
				server.Page = "<html><div><b>один</b></div></html>";
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("без изменений", Run.Item(form, "Страница").SubItems[1].Text);

				Run.Item(form, "Страница").Selected = true;
				Assert.False(Run.Button(form, "tbCompare").Enabled);
				server.Page = "<div>два</div>";
				Run.Check(form, "tbUpdate");
				Assert.True(Run.Button(form, "tbCompare").Enabled);
				server.Page = "<div>три</div>";
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("обновлено", Run.Item(form, "Страница").SubItems[1].Text);
				Assert.Equal(new[] { "<div>два", "<div>три" }, site.History.Select(f => f.Text));
				form.Close();

				form = Run.Start();
				site = (WebSite)Run.Item(form, "Страница").Tag;
				Assert.Equal(new[] { "<div>три", "<div>два" }, site.History.Select(f => f.Text));
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("без изменений", Run.Item(form, "Страница").SubItems[1].Text);

				// Страница читается в кодировке, заданной у сайта
				site.Encoding = "windows-1251";
				server.Encoding = Encoding.GetEncoding(1251);
				server.Page = "<div>четыре</div>";
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("<div>четыре", site.History.Last().Text);
				form.Close();
			}
		}
	}
}
