namespace WebWatcher
{
	partial class FormWebSite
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
			this.lbTitle = new System.Windows.Forms.Label();
			this.tbTitle = new System.Windows.Forms.TextBox();
			this.lbLink = new System.Windows.Forms.Label();
			this.tbLink = new System.Windows.Forms.TextBox();
			this.lbStart = new System.Windows.Forms.Label();
			this.tbStart = new System.Windows.Forms.TextBox();
			this.lbEnd = new System.Windows.Forms.Label();
			this.tbEnd = new System.Windows.Forms.TextBox();
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.cbDivide = new System.Windows.Forms.CheckBox();
			this.tbDividers = new System.Windows.Forms.TextBox();
			this.cbRemoveTags = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lbTitle
			// 
			this.lbTitle.AutoSize = true;
			this.lbTitle.Location = new System.Drawing.Point(12, 9);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(92, 13);
			this.lbTitle.TabIndex = 0;
			this.lbTitle.Text = "Название сайта:";
			// 
			// tbTitle
			// 
			this.tbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbTitle.Location = new System.Drawing.Point(12, 25);
			this.tbTitle.Name = "tbTitle";
			this.tbTitle.Size = new System.Drawing.Size(279, 20);
			this.tbTitle.TabIndex = 1;
			// 
			// lbLink
			// 
			this.lbLink.AutoSize = true;
			this.lbLink.Location = new System.Drawing.Point(12, 48);
			this.lbLink.Name = "lbLink";
			this.lbLink.Size = new System.Drawing.Size(49, 13);
			this.lbLink.TabIndex = 2;
			this.lbLink.Text = "Ссылка:";
			// 
			// tbLink
			// 
			this.tbLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbLink.Location = new System.Drawing.Point(12, 64);
			this.tbLink.Name = "tbLink";
			this.tbLink.Size = new System.Drawing.Size(279, 20);
			this.tbLink.TabIndex = 3;
			// 
			// lbStart
			// 
			this.lbStart.AutoSize = true;
			this.lbStart.Location = new System.Drawing.Point(12, 87);
			this.lbStart.Name = "lbStart";
			this.lbStart.Size = new System.Drawing.Size(198, 13);
			this.lbStart.TabIndex = 4;
			this.lbStart.Text = "Начальный ограничитель фрагмента:";
			// 
			// tbStart
			// 
			this.tbStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbStart.Location = new System.Drawing.Point(12, 103);
			this.tbStart.Name = "tbStart";
			this.tbStart.Size = new System.Drawing.Size(279, 20);
			this.tbStart.TabIndex = 5;
			// 
			// lbEnd
			// 
			this.lbEnd.AutoSize = true;
			this.lbEnd.Location = new System.Drawing.Point(12, 126);
			this.lbEnd.Name = "lbEnd";
			this.lbEnd.Size = new System.Drawing.Size(191, 13);
			this.lbEnd.TabIndex = 6;
			this.lbEnd.Text = "Конечный ограничитель фрагмента:";
			// 
			// tbEnd
			// 
			this.tbEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbEnd.Location = new System.Drawing.Point(12, 142);
			this.tbEnd.Name = "tbEnd";
			this.tbEnd.Size = new System.Drawing.Size(279, 20);
			this.tbEnd.TabIndex = 7;
			// 
			// btOk
			// 
			this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Location = new System.Drawing.Point(135, 363);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 23);
			this.btOk.TabIndex = 11;
			this.btOk.Text = "OK";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(216, 363);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 12;
			this.btCancel.Text = "Отмена";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// cbDivide
			// 
			this.cbDivide.AutoSize = true;
			this.cbDivide.Location = new System.Drawing.Point(12, 191);
			this.cbDivide.Name = "cbDivide";
			this.cbDivide.Size = new System.Drawing.Size(245, 17);
			this.cbDivide.TabIndex = 9;
			this.cbDivide.Text = "Разделять текст на строки при сравнении:";
			this.cbDivide.UseVisualStyleBackColor = true;
			this.cbDivide.CheckedChanged += new System.EventHandler(this.cbDivide_CheckedChanged);
			// 
			// tbDividers
			// 
			this.tbDividers.AcceptsReturn = true;
			this.tbDividers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbDividers.Location = new System.Drawing.Point(32, 214);
			this.tbDividers.Multiline = true;
			this.tbDividers.Name = "tbDividers";
			this.tbDividers.Size = new System.Drawing.Size(259, 143);
			this.tbDividers.TabIndex = 10;
			// 
			// cbRemoveTags
			// 
			this.cbRemoveTags.AutoSize = true;
			this.cbRemoveTags.Location = new System.Drawing.Point(12, 168);
			this.cbRemoveTags.Name = "cbRemoveTags";
			this.cbRemoveTags.Size = new System.Drawing.Size(205, 17);
			this.cbRemoveTags.TabIndex = 8;
			this.cbRemoveTags.Text = "Удалять HTML-теги при сравнении";
			this.cbRemoveTags.UseVisualStyleBackColor = true;
			// 
			// FormWebSite
			// 
			this.AcceptButton = this.btOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(303, 398);
			this.Controls.Add(this.cbRemoveTags);
			this.Controls.Add(this.tbDividers);
			this.Controls.Add(this.cbDivide);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.tbEnd);
			this.Controls.Add(this.lbEnd);
			this.Controls.Add(this.tbStart);
			this.Controls.Add(this.lbStart);
			this.Controls.Add(this.tbLink);
			this.Controls.Add(this.lbLink);
			this.Controls.Add(this.tbTitle);
			this.Controls.Add(this.lbTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWebSite";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Свойства сайта";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lbTitle;
		private System.Windows.Forms.TextBox tbTitle;
		private System.Windows.Forms.Label lbLink;
		private System.Windows.Forms.TextBox tbLink;
		private System.Windows.Forms.Label lbStart;
		private System.Windows.Forms.TextBox tbStart;
		private System.Windows.Forms.Label lbEnd;
		private System.Windows.Forms.TextBox tbEnd;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.CheckBox cbDivide;
		private System.Windows.Forms.TextBox tbDividers;
		private System.Windows.Forms.CheckBox cbRemoveTags;
	}
}
