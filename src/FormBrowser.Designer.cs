namespace WebWatcher
{
	partial class FormBrowser
	{
		/// <summary>
		/// Контейнер компонентов формы
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освобождение используемых ресурсов
		/// </summary>
		/// <param name="disposing">Нужно ли освободить управляемые ресурсы</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Создание и размещение элементов управления формы
		/// </summary>
		private void InitializeComponent()
		{
			this.wbPage = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// wbPage
			// 
			this.wbPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbPage.Location = new System.Drawing.Point(0, 0);
			this.wbPage.Name = "wbPage";
			this.wbPage.ScriptErrorsSuppressed = true;
			this.wbPage.Size = new System.Drawing.Size(784, 561);
			this.wbPage.TabIndex = 0;
			this.wbPage.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbPage_DocumentCompleted);
			// 
			// FormBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.wbPage);
			this.Name = "FormBrowser";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Просмотр страницы";
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.WebBrowser wbPage;
	}
}
