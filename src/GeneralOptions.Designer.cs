namespace CalSync
{
    partial class GeneralOptions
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
            this.savePasswordsCb = new System.Windows.Forms.CheckBox();
            this.autoSyncCb = new System.Windows.Forms.CheckBox();
            this.closeFormCb = new System.Windows.Forms.CheckBox();
            this.noBalloonTipsCb = new System.Windows.Forms.CheckBox();
            this.showNoticeCb = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // savePasswordsCb
            // 
            this.savePasswordsCb.AutoSize = true;
            this.savePasswordsCb.Location = new System.Drawing.Point(10, 10);
            this.savePasswordsCb.Name = "savePasswordsCb";
            this.savePasswordsCb.Size = new System.Drawing.Size(103, 17);
            this.savePasswordsCb.TabIndex = 0;
            this.savePasswordsCb.Text = "Save passwords";
            this.savePasswordsCb.UseVisualStyleBackColor = true;
            // 
            // autoSyncCb
            // 
            this.autoSyncCb.AutoSize = true;
            this.autoSyncCb.Location = new System.Drawing.Point(10, 35);
            this.autoSyncCb.Name = "autoSyncCb";
            this.autoSyncCb.Size = new System.Drawing.Size(160, 17);
            this.autoSyncCb.TabIndex = 1;
            this.autoSyncCb.Text = "Start auto sync after login";
            this.autoSyncCb.UseVisualStyleBackColor = true;
            // 
            // closeFormCb
            // 
            this.closeFormCb.AutoSize = true;
            this.closeFormCb.Location = new System.Drawing.Point(10, 60);
            this.closeFormCb.Name = "closeFormCb";
            this.closeFormCb.Size = new System.Drawing.Size(128, 17);
            this.closeFormCb.TabIndex = 2;
            this.closeFormCb.Text = "Close to system tray";
            this.closeFormCb.UseVisualStyleBackColor = true;
            // 
            // noBalloonTipsCb
            // 
            this.noBalloonTipsCb.AutoSize = true;
            this.noBalloonTipsCb.Location = new System.Drawing.Point(10, 85);
            this.noBalloonTipsCb.Name = "noBalloonTipsCb";
            this.noBalloonTipsCb.Size = new System.Drawing.Size(101, 17);
            this.noBalloonTipsCb.TabIndex = 3;
            this.noBalloonTipsCb.Text = "No balloon tips";
            this.noBalloonTipsCb.UseVisualStyleBackColor = true;
            // 
            // showNoticeCb
            // 
            this.showNoticeCb.AutoSize = true;
            this.showNoticeCb.Location = new System.Drawing.Point(10, 110);
            this.showNoticeCb.Name = "showNoticeCb";
            this.showNoticeCb.Size = new System.Drawing.Size(115, 17);
            this.showNoticeCb.TabIndex = 4;
            this.showNoticeCb.Text = "Show help at start";
            this.showNoticeCb.UseVisualStyleBackColor = true;
            // 
            // GeneralOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.showNoticeCb);
            this.Controls.Add(this.noBalloonTipsCb);
            this.Controls.Add(this.closeFormCb);
            this.Controls.Add(this.autoSyncCb);
            this.Controls.Add(this.savePasswordsCb);
            this.Name = "GeneralOptions";
            this.Size = new System.Drawing.Size(300, 470);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox savePasswordsCb;
        private System.Windows.Forms.CheckBox autoSyncCb;
        private System.Windows.Forms.CheckBox closeFormCb;
        private System.Windows.Forms.CheckBox noBalloonTipsCb;
        private System.Windows.Forms.CheckBox showNoticeCb;
    }
}
