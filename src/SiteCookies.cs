using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Net;

namespace WebWatcher
{
	/// <summary>
	/// Cookies, сохранённые для каждого сайта (хоста) в базе данных
	/// </summary>
	public class SiteCookies
	{
		/// <summary>
		/// Строки cookies по именам хостов
		/// </summary>
		private Dictionary<string, string> cookies = new Dictionary<string, string>();

		/// <summary>
		/// Загрузка cookies из базы данных
		/// </summary>
		public void Load()
		{
			cookies.Clear();
			lock (Common.dbSync)
			{
				using (SQLiteCommand c = Common.db.CreateCommand())
				{
					c.CommandText = "SELECT * FROM cookies";
					using (SQLiteDataReader Reader = c.ExecuteReader())
					{
						while (Reader.Read())
							cookies[(string)Reader["site"]] = (string)Reader["data"];
					}
				}
			}
		}

		/// <summary>
		/// Сохранение строки cookies для хоста в памяти и в базе данных
		/// </summary>
		/// <param name="Host">Имя хоста</param>
		/// <param name="Data">Строка cookies вида "имя=значение; имя=значение"</param>
		public void SetCookies(string Host, string Data)
		{
			cookies[Host] = Data;
			lock (Common.dbSync)
			{
				using (SQLiteCommand c = Common.db.CreateCommand())
				{
					c.Parameters.Add(new SQLiteParameter("@site", Host));
					c.Parameters.Add(new SQLiteParameter("@data", Data));
					c.CommandText = "DELETE FROM cookies WHERE site=@site";
					c.ExecuteNonQuery();
					c.CommandText = "INSERT INTO cookies (site, data) VALUES (@site, @data)";
					c.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Получение <see cref="CookieContainer"/> с cookies, сохранёнными для хоста страницы
		/// </summary>
		/// <param name="Link">Ссылка на страницу</param>
		/// <returns>Возвращает контейнер cookies, пустой, если для хоста ничего не сохранено</returns>
		public CookieContainer GetCookieContainer(string Link)
		{
			CookieContainer container = new CookieContainer();
			Uri uri = new Uri(Link);
			string data;
			if (cookies.TryGetValue(uri.Host, out data))
			{
				foreach (string pair in data.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] parts = pair.Split(new[] { '=' }, 2);
					string name = parts[0].Trim();
					if (name != "")
						container.Add(uri, new Cookie(name, parts.Length > 1 ? parts[1].Trim() : ""));
				}
			}
			return container;
		}
	}
}
