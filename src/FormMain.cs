/*
 * Serves as the main window that lists watched sites and runs commands on the selected one. On
 * load it opens the config file and the SQLite database, moves any old site entries from the
 * config into the sites table, and adds each stored site as a list row. The database connection
 * and the config live in Common statics, so FormMain_Load must run before anything else uses them.
 * Each WebSite raises StatusChanged and Finished; the handlers find the site's row through
 * itemTags, repaint it and save the site. Button and menu states are recomputed on selection
 * change and after each finished check.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using System.ComponentModel;
using ConfigFiles;

namespace WebWatcher
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Created and wired in InitializeComponent; several context menu items share handlers with
        /// toolbar buttons, so tsEdit and tbEdit both run tbEdit_Click and tbCompare runs
        /// tsHistory_Click.
        /// </summary>
        private ListView lvSites;
        private ToolStrip tsMain;
        private ToolStripButton tbAdd;
        private ToolStripButton tbEdit;
        private ToolStripButton tbDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbUpdateAll;
        private ColumnHeader chSite;
        private ColumnHeader chStatus;
        private ToolStripButton tbUpdate;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbConfig;
        private ToolStripButton tbAbout;
        private ContextMenuStrip cmSites;
        private ToolStripMenuItem tsUpdate;
        private ToolStripMenuItem tsEdit;
        private ToolStripMenuItem tsDelete;
        private ToolStripMenuItem tsOpenSite;
        private ToolStripSeparator tsDivider1;
        private ToolStripSeparator tsDivider2;
        private ToolStripMenuItem tsHistory;
        private ToolStripMenuItem tsOpenInside;
        private ToolStripButton tbCompare;

        /// <summary>
        /// Reverse of ListViewItem.Tag, so event handlers, which get only the site as sender, can
        /// find its row; AddItem and tbDelete_Click keep both links in step, and Add throws if the
        /// same WebSite object is added twice.
        /// </summary>
        private Dictionary<WebSite, ListViewItem> itemTags =
            new Dictionary<WebSite, ListViewItem>();
        /// <summary>
        /// Bold marks updated rows and the menu item that a double-click would run.
        /// </summary>
        private Font fontRegular = new Font(SystemFonts.MessageBoxFont, FontStyle.Regular);
        private Font fontBold = new Font(SystemFonts.MessageBoxFont, FontStyle.Bold);

        /// <summary>
        /// Set to the number of checks started by the update commands and decreased once per
        /// Finished event.
        /// </summary>
        private int updatingCount = 0;

        public FormMain()
        {
            InitializeComponent();
            // Set after InitializeComponent so the form uses the system message box font.
            Font = SystemFonts.MessageBoxFont;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The relative path resolves against the working directory; Common.cfg must exist
            // before AddForm, LoadOptions and the migration in CreateTables.
            if (File.Exists("config.xml"))
                Common.cfg = new ConfigFile("config.xml");
            else
                Common.cfg = new ConfigFile("ZenreTro.com", "WebWatch");
            
            Common.cfg.AddForm(this);
            LoadOptions();

            // Relative path again; SQLite creates sites.dat if it is missing.
            Common.db = new SQLiteConnection("Data Source=sites.dat; Version=3;");
            Common.db.Open();

            using (SQLiteCommand command = Common.db.CreateCommand())
            {
                // SQLite stops waiting for writes to reach the disk, trading durability on power
                // loss or OS crash for speed.
                command.CommandText = "PRAGMA synchronous=OFF";
                command.ExecuteNonQuery();
            }

            // Tables must exist before LoadSites queries the sites table.
            CreateTables();
            LoadSites();

            Common.Cookies.Load();

            UpdateControlsState();
        }

        private void CreateTables()
        {
            // Holds Common.dbSync, the same lock LoadSites takes around its query on the shared
            // connection.
            lock (Common.dbSync)
            {
                using (SQLiteCommand command = Common.db.CreateCommand())
                {
                    // IF NOT EXISTS lets this run on every start without touching existing data.
                    command.CommandText =
                        "CREATE TABLE IF NOT EXISTS sites " +
                        "(id INTEGER PRIMARY KEY, title TEXT, link TEXT, start TEXT, end TEXT," +
                        "hash TEXT, lastupdate TEXT, encoding TEXT, divide TEXT, removetags TEXT)";
                    command.ExecuteNonQuery();
                }

                using (SQLiteCommand command = Common.db.CreateCommand())
                {
                    command.CommandText =
                        "CREATE TABLE IF NOT EXISTS fragments " +
                        "(id INTEGER PRIMARY KEY, site INTEGER, date TEXT, content TEXT)";
                    command.ExecuteNonQuery();
                }

                using (SQLiteCommand command = Common.db.CreateCommand())
                {
                    command.CommandText =
                        "CREATE TABLE IF NOT EXISTS cookies " +
                        "(id INTEGER PRIMARY KEY, site TEXT, data TEXT)";
                    command.ExecuteNonQuery();
                }

                using (SQLiteCommand command = Common.db.CreateCommand())
                {
                    command.CommandText =
                        "CREATE TABLE IF NOT EXISTS dividers " +
                        "(id INTEGER PRIMARY KEY, site TEXT, divider TEXT)";
                    command.ExecuteNonQuery();
                }
            }

            // Migrates numbered options from the config into the database: with count=2, keys
            // title0..end0 and title1..end1 become two saved rows. Hash and lastupdate keys are
            // deleted without being carried over. With no count option the default 0 skips the
            // loop, and the count key is still deleted.
            Common.cfg.BeginUpdate();
            int count = Common.cfg.GetOption("count", 0);
            for (int i = 0; i < count; i++)
            {
                WebSite Item = new WebSite();
                Item.Title = Common.cfg.GetOption("title" + i.ToString(), "");
                Item.Link = Common.cfg.GetOption("link" + i.ToString(), "");
                Item.Start = Common.cfg.GetOption("start" + i.ToString(), "");
                Item.End = Common.cfg.GetOption("end" + i.ToString(), "");
                Item.Save();

                Common.cfg.DeleteOption("title" + i.ToString());
                Common.cfg.DeleteOption("link" + i.ToString());
                Common.cfg.DeleteOption("start" + i.ToString());
                Common.cfg.DeleteOption("end" + i.ToString());
                Common.cfg.DeleteOption("hash" + i.ToString());
                Common.cfg.DeleteOption("lastupdate" + i.ToString());
            }
            Common.cfg.DeleteOption("count");
            Common.cfg.EndUpdate();
        }

        /// <summary>
        /// Adds a row whose second column, chStatus, starts empty; the list sorts ascending, so the
        /// row lands by title, not at the end.
        /// </summary>
        private void AddItem(WebSite Item)
        {
            ListViewItem li = new ListViewItem();
            li.Text = Item.Title;
            li.SubItems.Add("");
            li.Tag = Item;
            lvSites.Items.Add(li);
            itemTags.Add(Item, li);

            // Subscribes once per row; the handlers rely on the site being in itemTags.
            Item.Finished += WebSite_Finished;
            Item.StatusChanged += WebSite_StatusChanged;
        }

        private void LoadOptions()
        {
            // Falls back to the current Common.UserAgent, so a missing option keeps the built-in
            // value.
            Common.UserAgent = Common.cfg.GetOption("useragent", Common.UserAgent);
        }

        private void LoadSites()
        {
            // Clears both the rows and the map together so they stay in step before reloading.
            lvSites.Items.Clear();
            itemTags.Clear();

            lock (Common.dbSync)
            {
                using (SQLiteCommand command = Common.db.CreateCommand())
                {
                    command.CommandText = "SELECT * FROM sites ORDER BY title";
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            WebSite Item = new WebSite();
                            // Each result row fills one WebSite, read while the lock is held.
                            Item.Load(reader);
                            AddItem(Item);
                        }
                    }
                }
            }
        }

        private void SaveOptions()
        {
            // Called only after the settings dialog returns OK.
            Common.cfg.SetOption("useragent", Common.UserAgent);
        }

        private void tbAdd_Click(object sender, EventArgs e)
        {
            FormWebSite f = new FormWebSite();
            f.WebSite = new WebSite();
            // The new site reaches the database and the list only on OK; on Cancel it is dropped.
            if (f.ShowDialog() == DialogResult.OK)
            {
                f.WebSite.Save();
                AddItem(f.WebSite);
            }
            f.Dispose();
        }

        /// <summary>
        /// The dialog receives the live WebSite object that the row's Tag points to.
        /// </summary>
        private void tbEdit_Click(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            FormWebSite f = new FormWebSite();
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite Item = (WebSite)li.Tag;
            f.WebSite = Item;
            if (f.ShowDialog() == DialogResult.OK)
            {
                Item.Save();
                li.Text = Item.Title;
                // After saving, the status text is cleared; the row's colour and font stay as they
                // were.
                li.SubItems[1].Text = "";
            }
            f.Dispose();
        }

        private void tbDelete_Click(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite Item = (WebSite)li.Tag;
            if (MessageBox.Show("Удалить сайт \"" + li.Text + "\"?", "Подтверждение",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Stops a running check before the row and the map entry go, so no later event
                // arrives for a site already deleted.
                Item.StopCheck();
                Item.Delete();
                lvSites.Items.Remove(li);
                itemTags.Remove(Item);
            }
        }

        /// <summary>
        /// Turns the site's status into text, colour and font for its row; a status not in the
        /// switch gives empty text, black and regular. The site is saved after every status change,
        /// so the database records the last status shown.
        /// </summary>
        private void WebSite_StatusChanged(object sender, EventArgs e)
        {
            WebSite site = (WebSite)sender;
            // The indexer throws if the site is no longer registered in itemTags.
            ListViewItem li = itemTags[site];
            string text = "";
            Color c = Color.Black;
            Font f = fontRegular;
            switch (site.Status)
            {
                case WebSiteStatus.NoChanges:
                    text = "без изменений";
                    break;
                case WebSiteStatus.Checking:
                    c = Color.Gray;
                    text = "проверяется...";
                    break;
                case WebSiteStatus.Updated:
                    c = Color.Green;
                    f = fontBold;
                    text = "обновлено";
                    break;
                case WebSiteStatus.NoMatches:
                    c = Color.Maroon;
                    text = "ошибка: нет совпадений";
                    break;
                case WebSiteStatus.Error:
                    c = Color.Maroon;
                    text = "ошибка при загрузке";
                    break;
            }
            li.SubItems[1].Text = text;
            li.ForeColor = c;
            li.Font = f;
            site.Save();
        }

        private void WebSite_Finished(object sender, EventArgs e)
        {
            updatingCount--;
            // A finished check may change the site's status and history, which the selection's
            // controls show.
            UpdateControlsState();
        }

        private void AbortAllOperations()
        {
            // Stops the check on every registered site; called while the form is closing.
            foreach (KeyValuePair<WebSite, ListViewItem> i in itemTags)
                i.Key.StopCheck();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            AbortAllOperations();
        }

        /// <summary>
        /// Starts a check for every site, then sets updatingCount to the number of sites.
        /// </summary>
        private void tbUpdateAll_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<WebSite, ListViewItem> i in itemTags)
                i.Key.Check();

            updatingCount = itemTags.Count;
        }

        /// <summary>
        /// Edit, delete and update need a selection. For an updated site, opening it becomes the
        /// bold default; otherwise editing does, matching lvSites_DoubleClick. tsOpenInside and
        /// tsHistory are not changed here.
        /// </summary>
        private void UpdateControlsState()
        {
            bool avail = (lvSites.SelectedItems.Count != 0);
            tbEdit.Enabled = avail;
            tbDelete.Enabled = avail;
            tbUpdate.Enabled = avail;
            tsEdit.Enabled = avail;
            tsDelete.Enabled = avail;
            tsUpdate.Enabled = avail;
            tsOpenSite.Enabled = avail;

            if (avail)
            {
                ListViewItem li = lvSites.SelectedItems[0];
                WebSite site = (WebSite)li.Tag;

                bool updated = (site.Status == WebSiteStatus.Updated);
                tsEdit.Font = updated ? fontRegular : fontBold;
                tsOpenSite.Font = updated ? fontBold : fontRegular;

                // Comparing needs at least two history entries: Count 1 disables it, Count 2
                // enables it.
                tbCompare.Enabled = (site.History.Count > 1);
            }
            else
            {
                tbCompare.Enabled = false;
            }
        }

        private void lvSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlsState();
        }

        private void tbUpdate_Click(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite site = (WebSite)li.Tag;
            // Sets updatingCount to 1 after starting the single check.
            site.Check();
            updatingCount = 1;
        }

        private void tsOpenSite_Click(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite site = (WebSite)li.Tag;
            // Hands the link to the shell, which opens it in the default browser.
            Process.Start(site.Link);
        }

        private void lvSites_DoubleClick(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite site = (WebSite)li.Tag;
            // Runs whichever menu item UpdateControlsState made bold.
            if (site.Status == WebSiteStatus.Updated)
                tsOpenSite.PerformClick();
            else
                tsEdit.PerformClick();
        }

        private void tbAbout_Click(object sender, EventArgs e)
        {
            FormAbout dlg = new FormAbout();
            dlg.ShowDialog();
            dlg.Dispose();
        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the list does; only F5 and F1 pressed alone
            // act.
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.F5)
                tbUpdateAll.PerformClick();
            if (e.Modifiers == Keys.None && e.KeyCode == Keys.F1)
                tbAbout.PerformClick();
        }

        private void tbConfig_Click(object sender, EventArgs e)
        {
            FormSettings fs = new FormSettings();
            if (fs.ShowDialog() == DialogResult.OK)
                SaveOptions();
            fs.Dispose();
        }

        /// <summary>
        /// Shared by tbCompare and tsHistory; the compare dialog is modal and disposed after it
        /// closes.
        /// </summary>
        private void tsHistory_Click(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite site = (WebSite)li.Tag;
            FormCompare form = new FormCompare();
            form.WebSite = site;
            form.ShowDialog();
            form.Dispose();
        }

        private void cmSites_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no selection the menu still opens, since the event is not cancelled.
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite site = (WebSite)li.Tag;
            tsHistory.Enabled = (site.History.Count > 1);
        }

        private void tsOpenInside_Click(object sender, EventArgs e)
        {
            if (lvSites.SelectedItems.Count == 0) return;
            ListViewItem li = lvSites.SelectedItems[0];
            WebSite site = (WebSite)li.Tag;
            // The browser form is modeless, so several can be open; its Url is set after Show.
            FormBrowser fb = new FormBrowser();
            fb.Show();
            fb.Url = site.Link;
        }
    }
}
