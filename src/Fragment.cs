using System;
using System.Data.SQLite;

namespace WebWatcher
{
	/// <summary>
	/// Сохранённый фрагмент страницы со своими свойствами
	/// </summary>
	public class Fragment : IComparable
	{
        /// <summary>
		/// Идентификатор фрагмента
		/// </summary>
		public long Id { get; set; }

        /// <summary>
		/// Идентификатор веб-страницы, к которой относится этот фрагмент
		/// </summary>
		public long Site { get; set; }

        /// <summary>
		/// Получает текст фрагмента с экранированными символами HTML
		/// </summary>
		public string ClearText()
		{
			// The ampersand is escaped first so the entities added after it stay intact: "<"
			// becomes "&lt;", not "&amp;lt;". A null Text throws.
			return Text
				.Replace("&", "&amp;")
				.Replace("<", "&lt;")
				.Replace(">", "&gt;");
		}

        /// <summary>
		/// Дата и время получения страницы, которая содержит этот фрагмент
		/// </summary>
		public DateTime Date { get; set; }

        /// <summary>
		/// Текст фрагмента
		/// </summary>
		public string Text { get; set; }

        /// <summary>
        /// Сохранение фрагмента в базу данных
        /// </summary>
        public void Save()
        {
            lock (Common.dbSync)
            {
                using (SQLiteCommand c = Common.db.CreateCommand())
                {
                    c.Parameters.Add(new SQLiteParameter("@site", Site));
                    // The round-trip "O" format lets the constructor restore the date with
                    // DateTime.Parse.
                    c.Parameters.Add(new SQLiteParameter("@date", Date.ToString("O")));
                    c.Parameters.Add(new SQLiteParameter("@content", Text));

                    c.CommandText = "INSERT INTO fragments (site, date, content) " +
                        "VALUES (@site, @date, @content);";
                    c.ExecuteNonQuery();

                    // The new row id is read while still holding the lock, so another insert
                    // cannot come in between and change it.
                    Id = Common.db.LastInsertRowId;
                }
            }
        }

        /// <summary>
		/// Удаление фрагмента из базы данных
		/// </summary>
		public void Delete()
		{
			if (Id != -1)
			{
				lock (Common.dbSync)
				{
					using (SQLiteCommand d = Common.db.CreateCommand())
					{
						d.CommandText = "DELETE FROM fragments WHERE id=" + Id.ToString();
						d.ExecuteNonQuery();
					}
				}
			}
		}

        /// <summary>
		/// Показывает информацию о фрагменте: дату и время
		/// </summary>
		/// <returns>Возвращает дату и время получения страницы, отформатированную очеловечески</returns>
		public override string ToString()
		{
			// Today and yesterday are taken from the local clock, so the stored Date is expected
			// to be local time as well.
			string whenStr = Date.ToShortDateString();
			if (Date.Date == DateTime.Now.Date)
				whenStr = "Сегодня";
			if (Date.Date == DateTime.Now.Date.AddDays(-1))
				whenStr = "Вчера";
			return whenStr + " в " + Date.ToShortTimeString();
		}

        /// <summary>
		/// Сравнение дат страниц
		/// </summary>
		/// <param name="obj">Фрагмент, с которым нужно сравнить этот</param>
		/// <returns>Возвращает положительное или отрицательное число</returns>
		public int CompareTo(object obj)
		{
			// List.Sort uses this to order History oldest first. An object that is not a Fragment
			// makes the cast yield null and throws.
			return Date.CompareTo((obj as Fragment).Date);
		}
        
        /// <summary>
        /// Создание фрагмента на основании записи в базе данных
        /// </summary>
        /// <param name="Reader">Чтец данных</param>
        public Fragment(SQLiteDataReader Reader)
        {
            // Each column must hold exactly these types. A NULL or differently typed value fails
            // the cast with an InvalidCastException.
            Id = (long)Reader["id"];
            Site = (long)Reader["site"];
            Text = (string)Reader["content"];
            Date = DateTime.Parse((string)Reader["date"]);
        }

        /// <summary>
		/// Создание нового экземпляра объекта класса <see cref="Fragment"/>
		/// </summary>
		public Fragment()
		{
        }
    }
}
