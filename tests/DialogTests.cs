using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WebWatcher.Tests
{
	/// <summary>
	/// Диалоги главного окна: настройки, сравнение, браузер с cookies, сведения о программе
	/// </summary>
	public class DialogTests
	{
		[Fact]
		public void UserAgentFromSettingsIsSentAndSavedAndCancelKeepsIt()
		{
			using (PageServer server = new PageServer())
			{
				Run.NewFolder("count", "1", "title0", "Страница", "link0", server.Url);
				FormMain form = Run.Start();
				Run.OnDialog<FormSettings>(f => { f.Controls["tbUserAgent"].Text = "WatcherTest/1.0"; Run.Click(f, "btOk"); });
				Run.Button(form, "tbConfig").PerformClick();
				Run.OnDialog<FormSettings>(f => { f.Controls["tbUserAgent"].Text = "Other/2.0"; Run.Click(f, "btCancel"); });
				Run.Button(form, "tbConfig").PerformClick();
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("WatcherTest/1.0", server.Headers["127.0.0.1"]["User-Agent"]);
				Assert.Contains("WatcherTest/1.0", File.ReadAllText("config.xml"));
				form.Close();
			}
		}

		[Fact]
		public void KeptCookiesAreSentOnlyToTheirHostAfterRestart()
		{
			using (PageServer server = new PageServer())
			{
				Run.NewFolder("count", "2", "title0", "Адрес", "link0", server.Url,
					"title1", "Имя", "link1", server.Url.Replace("127.0.0.1", "localhost"));
				FormMain form = Run.Start();
				Common.Cookies.SetCookies("127.0.0.1", "sid=abc; lang=ru");
				form.Close();

				form = Run.Start();
				Run.Check(form, "tbUpdateAll");
				Assert.Equal("sid=abc; lang=ru", server.Headers["127.0.0.1"]["Cookie"]);
				Assert.Null(server.Headers["localhost"]["Cookie"]);

				Run.Item(form, "Адрес").Selected = true;
				Run.Sites(form).ContextMenuStrip.Items["tsOpenInside"].PerformClick();
				Assert.Single(Application.OpenForms.OfType<FormBrowser>()).Close();
				form.Close();
			}
		}

		[Fact]
		public void CompareMarksChangedLinesOfTheTwoNewestFragments()
		{
			WebSite site = new WebSite { DivideText = true, Dividers = { "<br>" } };
			// Сразу после загрузки история идёт от новых к старым
			site.History.Add(new Fragment { Date = new System.DateTime(2026, 1, 3), Text = "<p>один<br>2<br>три</p>" });
			site.History.Add(new Fragment { Date = new System.DateTime(2026, 1, 2), Text = "<p>один<br>два<br>три</p>" });
			site.History.Add(new Fragment { Date = new System.DateTime(2026, 1, 1), Text = "<p>ноль</p>" });
			FormCompare form = new FormCompare();
			form.WebSite = site;
			form.Show();
			RichTextBox older = (RichTextBox)form.Controls.Find("rtbOld", true)[0];
			RichTextBox newer = (RichTextBox)form.Controls.Find("rtbNew", true)[0];
			Assert.Equal("один\nдва\nтри\n", older.Text);
			Assert.Equal("один\n2\nтри\n", newer.Text);
			Assert.Equal(Color.Maroon.ToArgb(), ColorOf(older, "два"));
			Assert.Equal(Color.Black.ToArgb(), ColorOf(older, "три"));
			Assert.Equal(Color.Green.ToArgb(), ColorOf(newer, "2"));
			Assert.Equal(Color.Black.ToArgb(), ColorOf(newer, "один"));
			form.Close();
		}

		/// <summary>
		/// Цвет слова в поле сравнения
		/// </summary>
		private static int ColorOf(RichTextBox Box, string Word)
		{
			Box.Select(Box.Text.IndexOf(Word), Word.Length);
			return Box.SelectionColor.ToArgb();
		}

		[Fact]
		public void AboutShowsVersion()
		{
			Run.NewFolder();
			FormMain form = Run.Start();
			string version = null;
			Run.OnDialog<FormAbout>(f => { version = f.Controls["lbVersion"].Text; Run.Click(f, "btOk"); });
			Run.Button(form, "tbAbout").PerformClick();
			Assert.Equal("Версия 1.0.0.0", version);
			form.Close();
		}
	}
}
