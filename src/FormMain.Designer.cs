namespace WebWatcher
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.lvSites = new System.Windows.Forms.ListView();
            this.chSite = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.cmSites = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsOpenSite = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOpenInside = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDivider1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDivider2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tbAdd = new System.Windows.Forms.ToolStripButton();
            this.tbEdit = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();            
            this.tbUpdate = new System.Windows.Forms.ToolStripButton();
            this.tbUpdateAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbConfig = new System.Windows.Forms.ToolStripButton();
            this.tbAbout = new System.Windows.Forms.ToolStripButton();
            this.tbCompare = new System.Windows.Forms.ToolStripButton();
            this.cmSites.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvSites
            // 
            this.lvSites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSite,
            this.chStatus});
            this.lvSites.ContextMenuStrip = this.cmSites;
            this.lvSites.FullRowSelect = true;
            this.lvSites.Location = new System.Drawing.Point(12, 36);
            this.lvSites.MultiSelect = false;
            this.lvSites.Name = "lvSites";
            this.lvSites.Size = new System.Drawing.Size(528, 330);
            this.lvSites.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSites.TabIndex = 0;
            this.lvSites.UseCompatibleStateImageBehavior = false;
            this.lvSites.View = System.Windows.Forms.View.Details;
            this.lvSites.SelectedIndexChanged += new System.EventHandler(this.lvSites_SelectedIndexChanged);
            this.lvSites.DoubleClick += new System.EventHandler(this.lvSites_DoubleClick);
            // 
            // chSite
            // 
            this.chSite.Text = "Сайт";
            this.chSite.Width = 300;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Статус";
            this.chStatus.Width = 200;
            // 
            // cmSites
            // 
            this.cmSites.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOpenSite,
            this.tsOpenInside,
            this.tsDivider1,
            this.tsEdit,
            this.tsDelete,
            this.tsDivider2,
            this.tsHistory,
            this.tsUpdate});
            this.cmSites.Name = "cmSites";
            this.cmSites.Size = new System.Drawing.Size(197, 148);
            this.cmSites.Opening += new System.ComponentModel.CancelEventHandler(this.cmSites_Opening);
            // 
            // tsOpenSite
            // 
            this.tsOpenSite.Name = "tsOpenSite";
            this.tsOpenSite.Size = new System.Drawing.Size(196, 22);
            this.tsOpenSite.Text = "Открыть в браузере";
            this.tsOpenSite.Click += new System.EventHandler(this.tsOpenSite_Click);
            // 
            // tsOpenInside
            // 
            this.tsOpenInside.Name = "tsOpenInside";
            this.tsOpenInside.Size = new System.Drawing.Size(196, 22);
            this.tsOpenInside.Text = "Открыть в программе";
            this.tsOpenInside.Click += new System.EventHandler(this.tsOpenInside_Click);
            // 
            // tsDivider1
            // 
            this.tsDivider1.Name = "tsDivider1";
            this.tsDivider1.Size = new System.Drawing.Size(193, 6);
            // 
            // tsEdit
            // 
            this.tsEdit.Name = "tsEdit";
            this.tsEdit.Size = new System.Drawing.Size(196, 22);
            this.tsEdit.Text = "Изменить...";
            this.tsEdit.Click += new System.EventHandler(this.tbEdit_Click);
            // 
            // tsDelete
            // 
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.Size = new System.Drawing.Size(196, 22);
            this.tsDelete.Text = "Удалить";
            this.tsDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // tsDivider2
            // 
            this.tsDivider2.Name = "tsDivider2";
            this.tsDivider2.Size = new System.Drawing.Size(193, 6);
            // 
            // tsHistory
            // 
            this.tsHistory.Name = "tsHistory";
            this.tsHistory.Size = new System.Drawing.Size(196, 22);
            this.tsHistory.Text = "Сравнить...";
            this.tsHistory.Click += new System.EventHandler(this.tsHistory_Click);
            // 
            // tsUpdate
            // 
            this.tsUpdate.Name = "tsUpdate";
            this.tsUpdate.Size = new System.Drawing.Size(196, 22);
            this.tsUpdate.Text = "Обновить";
            this.tsUpdate.Click += new System.EventHandler(this.tbUpdate_Click);
            // 
            // tsMain
            // 
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbAdd,
            this.tbEdit,
            this.tbDelete,
            this.toolStripSeparator1,
            this.tbUpdate,
            this.tbUpdateAll,
            this.tbCompare,
            this.toolStripSeparator2,
            this.tbConfig,
            this.tbAbout});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(552, 33);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
            // 
            // tbAdd
            // 
            this.tbAdd.AutoSize = false;
            this.tbAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbAdd.Image")));
            this.tbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAdd.Name = "tbAdd";
            this.tbAdd.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbAdd.Size = new System.Drawing.Size(30, 30);
            this.tbAdd.Text = "Добавить";
            this.tbAdd.Click += new System.EventHandler(this.tbAdd_Click);
            // 
            // tbEdit
            // 
            this.tbEdit.AutoSize = false;
            this.tbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbEdit.Image")));
            this.tbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEdit.Name = "tbEdit";
            this.tbEdit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbEdit.Size = new System.Drawing.Size(30, 30);
            this.tbEdit.Text = "Изменить";
            this.tbEdit.Click += new System.EventHandler(this.tbEdit_Click);
            // 
            // tbDelete
            // 
            this.tbDelete.AutoSize = false;
            this.tbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tbDelete.Image")));
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbDelete.Size = new System.Drawing.Size(30, 30);
            this.tbDelete.Text = "Удалить";
            this.tbDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // tbUpdate
            // 
            this.tbUpdate.AutoSize = false;
            this.tbUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbUpdate.Image = ((System.Drawing.Image)(resources.GetObject("tbUpdate.Image")));
            this.tbUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbUpdate.Name = "tbUpdate";
            this.tbUpdate.Size = new System.Drawing.Size(30, 30);
            this.tbUpdate.Text = "Обновить";
            this.tbUpdate.Click += new System.EventHandler(this.tbUpdate_Click);
            // 
            // tbUpdateAll
            // 
            this.tbUpdateAll.AutoSize = false;
            this.tbUpdateAll.Image = ((System.Drawing.Image)(resources.GetObject("tbUpdateAll.Image")));
            this.tbUpdateAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbUpdateAll.Name = "tbUpdateAll";
            this.tbUpdateAll.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tbUpdateAll.Size = new System.Drawing.Size(110, 30);
            this.tbUpdateAll.Text = "Обновить все";
            this.tbUpdateAll.Click += new System.EventHandler(this.tbUpdateAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // tbConfig
            // 
            this.tbConfig.AutoSize = false;
            this.tbConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbConfig.Image = ((System.Drawing.Image)(resources.GetObject("tbConfig.Image")));
            this.tbConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbConfig.Name = "tbConfig";
            this.tbConfig.Size = new System.Drawing.Size(30, 30);
            this.tbConfig.Text = "Настройки";
            this.tbConfig.Click += new System.EventHandler(this.tbConfig_Click);
            // 
            // tbAbout
            // 
            this.tbAbout.AutoSize = false;
            this.tbAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAbout.Image = ((System.Drawing.Image)(resources.GetObject("tbAbout.Image")));
            this.tbAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAbout.Name = "tbAbout";
            this.tbAbout.Size = new System.Drawing.Size(30, 30);
            this.tbAbout.Text = "О программе";
            this.tbAbout.Click += new System.EventHandler(this.tbAbout_Click);
            // 
            // tbCompare
            // 
            this.tbCompare.AutoSize = false;
            this.tbCompare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCompare.Image = ((System.Drawing.Image)(resources.GetObject("tbCompare.Image")));
            this.tbCompare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCompare.Name = "tbCompare";
            this.tbCompare.Size = new System.Drawing.Size(30, 30);
            this.tbCompare.Text = "Сравнить";
            this.tbCompare.Click += new System.EventHandler(this.tsHistory_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 378);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.lvSites);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web-наблюдатель";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.cmSites.ResumeLayout(false);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
