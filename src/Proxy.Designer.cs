namespace OpenNiCool {
	partial class Proxy {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.host = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.port = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.port)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "ホスト";
			// 
			// host
			// 
			this.host.Location = new System.Drawing.Point(60, 12);
			this.host.Name = "host";
			this.host.Size = new System.Drawing.Size(160, 19);
			this.host.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "ポート";
			// 
			// port
			// 
			this.port.Location = new System.Drawing.Point(60, 40);
			this.port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.port.Name = "port";
			this.port.Size = new System.Drawing.Size(80, 19);
			this.port.TabIndex = 3;
			this.port.Value = new decimal(new int[] {
            8080,
            0,
            0,
            0});
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(145, 70);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// Proxy
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(234, 105);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.port);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.host);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Proxy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "プロキシ設定";
			this.Load += new System.EventHandler(this.Proxy_Load);
			((System.ComponentModel.ISupportInitialize)(this.port)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox host;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown port;
		private System.Windows.Forms.Button okButton;
	}
}
