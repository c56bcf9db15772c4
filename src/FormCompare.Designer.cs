namespace WebWatcher
{
	partial class FormCompare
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
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			this.lbOld = new System.Windows.Forms.Label();
			this.lbNew = new System.Windows.Forms.Label();
			this.rtbOld = new System.Windows.Forms.RichTextBox();
			this.rtbNew = new System.Windows.Forms.RichTextBox();
			this.tlpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpMain
			// 
			this.tlpMain.ColumnCount = 2;
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMain.Controls.Add(this.lbOld, 0, 0);
			this.tlpMain.Controls.Add(this.lbNew, 1, 0);
			this.tlpMain.Controls.Add(this.rtbOld, 0, 1);
			this.tlpMain.Controls.Add(this.rtbNew, 1, 1);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.RowCount = 2;
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMain.Size = new System.Drawing.Size(704, 441);
			this.tlpMain.TabIndex = 0;
			// 
			// lbOld
			// 
			this.lbOld.AutoSize = true;
			this.lbOld.Location = new System.Drawing.Point(3, 3);
			this.lbOld.Margin = new System.Windows.Forms.Padding(3);
			this.lbOld.Name = "lbOld";
			this.lbOld.Size = new System.Drawing.Size(0, 13);
			this.lbOld.TabIndex = 0;
			// 
			// lbNew
			// 
			this.lbNew.AutoSize = true;
			this.lbNew.Location = new System.Drawing.Point(355, 3);
			this.lbNew.Margin = new System.Windows.Forms.Padding(3);
			this.lbNew.Name = "lbNew";
			this.lbNew.Size = new System.Drawing.Size(0, 13);
			this.lbNew.TabIndex = 1;
			// 
			// rtbOld
			// 
			this.rtbOld.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbOld.Location = new System.Drawing.Point(3, 22);
			this.rtbOld.Name = "rtbOld";
			this.rtbOld.ReadOnly = true;
			this.rtbOld.Size = new System.Drawing.Size(346, 416);
			this.rtbOld.TabIndex = 2;
			this.rtbOld.Text = "";
			// 
			// rtbNew
			// 
			this.rtbNew.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbNew.Location = new System.Drawing.Point(355, 22);
			this.rtbNew.Name = "rtbNew";
			this.rtbNew.ReadOnly = true;
			this.rtbNew.Size = new System.Drawing.Size(346, 416);
			this.rtbNew.TabIndex = 3;
			this.rtbNew.Text = "";
			// 
			// FormCompare
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(704, 441);
			this.Controls.Add(this.tlpMain);
			this.MinimizeBox = false;
			this.Name = "FormCompare";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Сравнение версий фрагмента";
			this.Load += new System.EventHandler(this.FormCompare_Load);
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tlpMain;
		private System.Windows.Forms.Label lbOld;
		private System.Windows.Forms.Label lbNew;
		private System.Windows.Forms.RichTextBox rtbOld;
		private System.Windows.Forms.RichTextBox rtbNew;
	}
}
