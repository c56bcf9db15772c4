using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Text;

namespace WebWatcher
{
    /// <summary>
    /// Статус данных у веб-сайта, который находится на проверке
    /// </summary>
    public enum WebSiteStatus
    {
        /// <summary>
        /// Проверка не проводилась
        /// </summary>
        NotChecked,
        /// <summary>
        /// Проводится проверка
        /// </summary>
        Checking,
        /// <summary>
        /// Изменений нет
        /// </summary>
        NoChanges,
        /// <summary>
        /// Есть обновления
        /// </summary>
        Updated,
        /// <summary>
        /// Фрагмент отсутствует
        /// </summary>
        NoMatches,
        /// <summary>
        /// Произошла ошибка при получении страницы
        /// </summary>
        Error
    };

    /// <summary>
    /// Веб-сайт со всеми данными и свойствами проверки
    /// </summary>
    public class WebSite
    {
        /// <summary>
		/// Идентификатор записи в базе данных
		/// </summary>
		public long Id { get; set; } = -1;

        /// <summary>
        /// Название веб-страницы
        /// </summary>
        public string Title { get; set; } = "";

        /// <summary>
        /// URI-ссылка на веб-страницу
        /// </summary>
        public string Link { get; set; } = "";

        /// <summary>
        /// Ограничитель начала проверяемого фрагмента страницы
        /// </summary>
        public string Start { get; set; } = "";

        /// <summary>
        /// Ограничитель конца проверяемого фрагмента страницы
        /// </summary>
        public string End { get; set; } = "";

        /// <summary>
        /// Кодировка страницы при скачивании
        /// </summary>
        public string Encoding { get; set; } = "";

        /// <summary>
		/// Разделять строки при сравнении
		/// </summary>
		public bool DivideText { get; set; } = false;

        /// <summary>
        /// Удалять HTML-теги при сравнении
        /// </summary>
        public bool RemoveTags { get; set; } = true;

        /// <summary>
		/// Разделители, по которым будет проходиться <see cref="DivideText"/>
		/// </summary>
		public List<string> Dividers { get; set; } = new List<string>();

        /// <summary>
        /// Дата и время последнего обновления
        /// </summary>
        public DateTime LastUpdate { get; set; } = DateTime.MinValue;

        /// <summary>
        /// История последних фрагментов
        /// </summary>
        public List<Fragment> History { get; set; } = new List<Fragment>();

        /// <summary>
        /// Статус данных веб-страниц
        /// </summary>
		private WebSiteStatus status = WebSiteStatus.NotChecked;

        /// <summary>
        /// Событие, которое вызывается по окончании проверки страницы
        /// </summary>
        public EventHandler Finished = null;

        /// <summary>
        /// Событие, которое возникает при смене статуса страницы
        /// </summary>
        public EventHandler StatusChanged = null;

        /// <summary>
		/// Хэш-сумма проверяемого фрагмента
		/// </summary>
        private string Hash { get; set; } = "";

        /// <summary>
        /// Клиент для загрузки страниц из интернета
        /// </summary>
        private MyWebClient wc = null;

        /// <summary>
        /// Статус данных веб-страниц
        /// </summary>
        public WebSiteStatus Status
        {
            get => status;
            private set
            {
                // The left operand is read before the assignment, so the event fires only on a
                // real change. Setting Checking twice raises it once.
                if (status != (status = value))
                    StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Получение хэш-суммы от текста
        /// </summary>
        /// <param name="Text">Текст</param>
        /// <returns>Возвращает хэш-сумму</returns>
        private string GetHash(string Text)
        {
            // The result is 64 uppercase hex characters with the dashes removed. It is compared as
            // a string with the stored Hash.
            using (SHA256Managed hasher = new SHA256Managed())
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Text);
                byte[] hash = hasher.ComputeHash(bytes);
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Добавление нового фрагмента в память и в базу данных и удаление всех устаревших фрагментов
        /// </summary>
        /// <param name="Content">Текст фрагмента</param>
        private void AddFragmentToHistory(string Content)
        {
            Fragment fragment = new Fragment();
            // The fragment shares the LastUpdate time that was set just before this call.
            fragment.Date = LastUpdate;
            fragment.Text = Content;
            fragment.Site = Id;
            // Saving first gives the fragment its database Id, which the trimming below needs to
            // delete it.
            fragment.Save();

            History.Add(fragment);
            // Sorting puts the oldest first, so the lowest indices hold the oldest fragments.
            History.Sort();

            // Only the two newest fragments are kept. With 3 entries, i starts at 0 and only the
            // oldest is deleted. Walking downward keeps RemoveAt from shifting indices not yet
            // visited.
            for (int i = History.Count - 3; i >= 0; i--)
            {
                History[i].Delete();
                History.RemoveAt(i);
            }
        }

        /// <summary>
        /// Событие окончания скачивания страницы
        /// </summary>
        private void wc_DownloadStringCompleted(object sender, System.Net.DownloadStringCompletedEventArgs e)
        {
            // A cancelled download raises no Finished event and leaves Status at Checking.
            if (!e.Cancelled)
            {
                if (e.Error == null)
                {
                    // Получаем текст с заданной веб-страницы.
                    string resultStr = e.Result;

                    // В тексте ищется Start и End, из-за чего результат сначала обрезается по Start, а затем по End
                    // Это облегчает поиск стартовых и конечных позиций без прямого разбиения и сохраняет Start в результате
                    // В случае, если Start или End отсутствует, фрагмент не вычисляется, получая NoMatches как статус с выходом
                    Status = WebSiteStatus.NoMatches;
                    // The search uses the current culture. An empty Start matches at 0, and a null
                    // Start throws.
                    int FragmentStart = resultStr.IndexOf(Start);
                    if (FragmentStart != -1)
                    {
                        resultStr = resultStr.Substring(FragmentStart);

                        // End is searched only after Start, and the fragment keeps Start but drops
                        // End. With Start "<div>" and End "<d", End is found at 0 and the fragment
                        // is empty.
                        int FragmentEnd = resultStr.IndexOf(End);
                        if (FragmentEnd != -1)
                        {
                            resultStr = resultStr.Substring(0, FragmentEnd);

                            // В случае, если начало и конец фрагмента найдены в тексте, фрагмент вычисляется для отслеживания его изменений
                            if (FragmentStart != -1 && FragmentEnd != -1)
                            {
                                // Текст фрагмента, при необходимости очищенный от HTML-тегов
                                // Если данный фрагмент равен сохранённому, изменений не произошло
                                string FragmentContent = resultStr;
                                // The hash is taken from the stripped text, so with RemoveTags a
                                // change only in markup does not count as an update.
                                if (RemoveTags)
                                    FragmentContent = Common.RemoveTags(resultStr);
                                string Local_hash = GetHash(FragmentContent);

                                // Отработка обновлений
                                if (Hash == Local_hash)
                                {
                                    Status = WebSiteStatus.NoChanges;
                                }
                                else if (Hash == "" || Hash != Local_hash)
                                {
                                    Hash = Local_hash;
                                    // LastUpdate moves only when the content changes, not on every
                                    // check.
                                    LastUpdate = DateTime.Now;
                                    Status = WebSiteStatus.Updated;

                                    // History stores the raw fragment with its tags, not the
                                    // stripped text that was hashed.
                                    AddFragmentToHistory(resultStr);
                                }
                            }
                        }
                    }
                }
                else
                    Status = WebSiteStatus.Error;

                // Finished fires after every download that was not cancelled, whatever the
                // resulting status.
                Finished?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Проверка веб-страницы на обновления
        /// </summary>
        public void Check()
        {
            // Подготовка веб-клиента
            Status = WebSiteStatus.Checking;
            // Each check creates a new client. StopCheck can only reach the client assigned most
            // recently.
            wc = new MyWebClient();
            wc.CookieContainer = Common.Cookies.GetCookieContainer(Link);
            // !!! User-Agent Для Rutracker !!!
            wc.Headers["User-Agent"] = Common.UserAgent;
            // The page is read in the site's encoding; an empty one keeps the client's default.
            if (Encoding != "")
                wc.Encoding = System.Text.Encoding.GetEncoding(Encoding);

            // Подключение событий и начало загрузки
            wc.DownloadStringCompleted += wc_DownloadStringCompleted;
            // Link must be an absolute URI. A malformed one throws here synchronously, after
            // Status has already become Checking.
            wc.DownloadStringAsync(new Uri(Link));
        }

        /// <summary>
		/// Остановка проверки веб-страницы
		/// </summary>
		public void StopCheck()
        {
            if (wc != null)
            {
                // The handler is detached before CancelAsync, so the cancelled completion never
                // reaches it.
                wc.DownloadStringCompleted -= wc_DownloadStringCompleted;
                wc.CancelAsync();

                wc = null;
            }
        }

        /// <summary>
        /// Получает данные веб-сайта из базы данных из указанного чтеца
        /// </summary>
        /// <param name="Reader">Читатель базы данных</param>
        public void Load(SQLiteDataReader Reader)
        {
            Id = (long)Reader["id"];
            Title = (string)Reader["title"];
            Link = (string)Reader["link"];
            Start = (string)Reader["start"];
            End = (string)Reader["end"];
            Hash = (string)Reader["hash"];
            // Save writes this value with the "O" format, so it parses back to the same moment.
            LastUpdate = DateTime.Parse((string)Reader["lastupdate"]);
            Encoding = (string)Reader["encoding"];
            // Both flags are stored as the text "1" or "0", matching Save. Any other value reads
            // as false.
            DivideText = (string)Reader["divide"] == "1";
            RemoveTags = (string)Reader["removetags"] == "1";

            using (SQLiteCommand c = Common.db.CreateCommand())
            {
                // Fragments and dividers are appended, not replaced, so Load belongs on a fresh
                // object and should be called once.
                c.CommandText = "SELECT * FROM fragments WHERE site=" + Id + " ORDER BY date DESC";
                using (SQLiteDataReader FragmentReader = c.ExecuteReader())
                {
                    while (FragmentReader.Read())
                    {
                        Fragment fragment = new Fragment(FragmentReader);
                        History.Add(fragment);
                    }
                }
            }

            using (SQLiteCommand c = Common.db.CreateCommand())
            {
                c.CommandText = "SELECT * FROM dividers WHERE site=" + Id;
                using (SQLiteDataReader DividerReader = c.ExecuteReader())
                {
                    while (DividerReader.Read())
                        Dividers.Add((string)DividerReader["divider"]);
                }
            }
        }

        /// <summary>
		/// Удаление веб-сайта из базы данных
		/// </summary>
		public void Delete()
        {
            // An Id of -1 marks a site that was never saved, so there are no rows to delete.
            if (Id != -1)
            {
                lock (Common.dbSync)
                {
                    using (SQLiteCommand c = Common.db.CreateCommand())
                    {
                        c.CommandText = "DELETE FROM sites WHERE id=" + Id.ToString();
                        c.ExecuteNonQuery();
                    }
                    using (SQLiteCommand c = Common.db.CreateCommand())
                    {
                        // Fragments and dividers are linked to the site only by its id, so they
                        // are removed along with it.
                        c.CommandText = "DELETE FROM fragments WHERE site=" + Id.ToString();
                        c.ExecuteNonQuery();
                    }
                    using (SQLiteCommand c = Common.db.CreateCommand())
                    {
                        c.CommandText = "DELETE FROM dividers WHERE site=" + Id.ToString();
                        c.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
		/// Сохраняет веб-сайт в базу данных
		/// </summary>
		public void Save()
        {
            lock (Common.dbSync)
            {
                // Сохранение данных сайта
                using (SQLiteCommand c = Common.db.CreateCommand())
                {
                    c.Parameters.Add(new SQLiteParameter("@title", Title));
                    c.Parameters.Add(new SQLiteParameter("@link", Link));
                    c.Parameters.Add(new SQLiteParameter("@start", Start));
                    c.Parameters.Add(new SQLiteParameter("@end", End));
                    c.Parameters.Add(new SQLiteParameter("@hash", Hash));
                    c.Parameters.Add(new SQLiteParameter("@lastupdate", LastUpdate.ToString("O")));
                    c.Parameters.Add(new SQLiteParameter("@encoding", Encoding));
                    c.Parameters.Add(new SQLiteParameter("@divide", DivideText ? "1" : "0"));
                    c.Parameters.Add(new SQLiteParameter("@removetags", RemoveTags ? "1" : "0"));

                    // An Id of -1 inserts a new row; any other Id updates the existing row in
                    // place.
                    if (Id == -1)
                        c.CommandText = "INSERT INTO sites (title, link, start, end, hash, lastupdate, encoding, divide, removetags) VALUES (@title, @link, @start, @end, @hash, @lastupdate, @encoding, @divide, @removetags)";
                    else
                        c.CommandText = "UPDATE sites SET title=@title, link=@link, start=@start, end=@end, hash=@hash, lastupdate=@lastupdate, encoding=@encoding, divide=@divide, removetags=@removetags WHERE id=" + Id;

                    c.ExecuteNonQuery();

                    // Если добавлен новый сайт, записываем его идентификатор
                    if (Id == -1)
                        Id = Common.db.LastInsertRowId;
                }

                // Dividers are replaced wholesale, and an empty list leaves no rows. This runs
                // after the insert above so that a new site already has its Id.
                using (SQLiteCommand c = Common.db.CreateCommand())
                {
                    c.Parameters.Add(new SQLiteParameter("@site", Id.ToString()));
                    c.CommandText = "DELETE FROM dividers WHERE site=@site";
                    c.ExecuteNonQuery();

                    c.CommandText = "INSERT INTO dividers (site, divider) VALUES (@site, @divider)";
                    foreach (string divider in Dividers)
                    {
                        // The parameters are rebuilt on every pass so that only the current
                        // divider is bound.
                        c.Parameters.Clear();
                        c.Parameters.Add(new SQLiteParameter("@site", Id.ToString()));
                        c.Parameters.Add(new SQLiteParameter("@divider", divider));
                        c.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
