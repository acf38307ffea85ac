namespace CalSync
{
    partial class SyncOptions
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
            this.syncBackLbl = new System.Windows.Forms.Label();
            this.syncBackTb = new System.Windows.Forms.TextBox();
            this.syncBackCb = new System.Windows.Forms.ComboBox();
            this.syncBackTailLbl = new System.Windows.Forms.Label();
            this.syncForwardLbl = new System.Windows.Forms.Label();
            this.syncForwardTb = new System.Windows.Forms.TextBox();
            this.syncForwardCb = new System.Windows.Forms.ComboBox();
            this.syncForwardTailLbl = new System.Windows.Forms.Label();
            this.keepOldEntriesCb = new System.Windows.Forms.CheckBox();
            this.keepOldEntriesNoteLbl = new System.Windows.Forms.Label();
            this.privacyLevelLbl = new System.Windows.Forms.Label();
            this.privacyLevelCb = new System.Windows.Forms.ComboBox();
            this.privacyLevelNoteLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // syncBackLbl
            // 
            this.syncBackLbl.AutoSize = true;
            this.syncBackLbl.Location = new System.Drawing.Point(10, 10);
            this.syncBackLbl.Name = "syncBackLbl";
            this.syncBackLbl.Size = new System.Drawing.Size(94, 13);
            this.syncBackLbl.TabIndex = 0;
            this.syncBackLbl.Text = "Sync entries from:";
            // 
            // syncBackTb
            // 
            this.syncBackTb.Location = new System.Drawing.Point(10, 28);
            this.syncBackTb.MaxLength = 3;
            this.syncBackTb.Name = "syncBackTb";
            this.syncBackTb.Size = new System.Drawing.Size(40, 20);
            this.syncBackTb.TabIndex = 1;
            // 
            // syncBackCb
            // 
            this.syncBackCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.syncBackCb.FormattingEnabled = true;
            this.syncBackCb.Items.AddRange(new object[] {
            "Day(s)",
            "Week(s)",
            "Month(s)"});
            this.syncBackCb.Location = new System.Drawing.Point(56, 28);
            this.syncBackCb.Name = "syncBackCb";
            this.syncBackCb.Size = new System.Drawing.Size(90, 21);
            this.syncBackCb.TabIndex = 2;
            // 
            // syncBackTailLbl
            // 
            this.syncBackTailLbl.AutoSize = true;
            this.syncBackTailLbl.Location = new System.Drawing.Point(152, 31);
            this.syncBackTailLbl.Name = "syncBackTailLbl";
            this.syncBackTailLbl.Size = new System.Drawing.Size(28, 13);
            this.syncBackTailLbl.TabIndex = 3;
            this.syncBackTailLbl.Text = "ago";
            // 
            // syncForwardLbl
            // 
            this.syncForwardLbl.AutoSize = true;
            this.syncForwardLbl.Location = new System.Drawing.Point(10, 60);
            this.syncForwardLbl.Name = "syncForwardLbl";
            this.syncForwardLbl.Size = new System.Drawing.Size(35, 13);
            this.syncForwardLbl.TabIndex = 4;
            this.syncForwardLbl.Text = "up to:";
            // 
            // syncForwardTb
            // 
            this.syncForwardTb.Location = new System.Drawing.Point(10, 78);
            this.syncForwardTb.MaxLength = 3;
            this.syncForwardTb.Name = "syncForwardTb";
            this.syncForwardTb.Size = new System.Drawing.Size(40, 20);
            this.syncForwardTb.TabIndex = 5;
            // 
            // syncForwardCb
            // 
            this.syncForwardCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.syncForwardCb.FormattingEnabled = true;
            this.syncForwardCb.Items.AddRange(new object[] {
            "Day(s)",
            "Week(s)",
            "Month(s)"});
            this.syncForwardCb.Location = new System.Drawing.Point(56, 78);
            this.syncForwardCb.Name = "syncForwardCb";
            this.syncForwardCb.Size = new System.Drawing.Size(90, 21);
            this.syncForwardCb.TabIndex = 6;
            // 
            // syncForwardTailLbl
            // 
            this.syncForwardTailLbl.AutoSize = true;
            this.syncForwardTailLbl.Location = new System.Drawing.Point(152, 81);
            this.syncForwardTailLbl.Name = "syncForwardTailLbl";
            this.syncForwardTailLbl.Size = new System.Drawing.Size(56, 13);
            this.syncForwardTailLbl.TabIndex = 7;
            this.syncForwardTailLbl.Text = "from today";
            // 
            // keepOldEntriesCb
            // 
            this.keepOldEntriesCb.AutoSize = true;
            this.keepOldEntriesCb.Location = new System.Drawing.Point(10, 115);
            this.keepOldEntriesCb.Name = "keepOldEntriesCb";
            this.keepOldEntriesCb.Size = new System.Drawing.Size(104, 17);
            this.keepOldEntriesCb.TabIndex = 8;
            this.keepOldEntriesCb.Text = "Keep old entries";
            this.keepOldEntriesCb.UseVisualStyleBackColor = true;
            // 
            // keepOldEntriesNoteLbl
            // 
            this.keepOldEntriesNoteLbl.Location = new System.Drawing.Point(10, 135);
            this.keepOldEntriesNoteLbl.Name = "keepOldEntriesNoteLbl";
            this.keepOldEntriesNoteLbl.Size = new System.Drawing.Size(280, 26);
            this.keepOldEntriesNoteLbl.TabIndex = 9;
            this.keepOldEntriesNoteLbl.Text = "Google entries from before the sync window are not deleted.";
            // 
            // privacyLevelLbl
            // 
            this.privacyLevelLbl.AutoSize = true;
            this.privacyLevelLbl.Location = new System.Drawing.Point(10, 175);
            this.privacyLevelLbl.Name = "privacyLevelLbl";
            this.privacyLevelLbl.Size = new System.Drawing.Size(72, 13);
            this.privacyLevelLbl.TabIndex = 10;
            this.privacyLevelLbl.Text = "Privacy level:";
            // 
            // privacyLevelCb
            // 
            this.privacyLevelCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.privacyLevelCb.FormattingEnabled = true;
            this.privacyLevelCb.Items.AddRange(new object[] {
            "Low",
            "Normal",
            "High"});
            this.privacyLevelCb.Location = new System.Drawing.Point(10, 193);
            this.privacyLevelCb.Name = "privacyLevelCb";
            this.privacyLevelCb.Size = new System.Drawing.Size(90, 21);
            this.privacyLevelCb.TabIndex = 11;
            // 
            // privacyLevelNoteLbl
            // 
            this.privacyLevelNoteLbl.Location = new System.Drawing.Point(10, 220);
            this.privacyLevelNoteLbl.Name = "privacyLevelNoteLbl";
            this.privacyLevelNoteLbl.Size = new System.Drawing.Size(280, 52);
            this.privacyLevelNoteLbl.TabIndex = 12;
            this.privacyLevelNoteLbl.Text = "High hides the subjects of all entries. Normal hides entries marked private in Notes. Low shows all entries.";
            // 
            // SyncOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.privacyLevelNoteLbl);
            this.Controls.Add(this.privacyLevelCb);
            this.Controls.Add(this.privacyLevelLbl);
            this.Controls.Add(this.keepOldEntriesNoteLbl);
            this.Controls.Add(this.keepOldEntriesCb);
            this.Controls.Add(this.syncForwardTailLbl);
            this.Controls.Add(this.syncForwardCb);
            this.Controls.Add(this.syncForwardTb);
            this.Controls.Add(this.syncForwardLbl);
            this.Controls.Add(this.syncBackTailLbl);
            this.Controls.Add(this.syncBackCb);
            this.Controls.Add(this.syncBackTb);
            this.Controls.Add(this.syncBackLbl);
            this.Name = "SyncOptions";
            this.Size = new System.Drawing.Size(300, 470);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label syncBackLbl;
        private System.Windows.Forms.TextBox syncBackTb;
        private System.Windows.Forms.ComboBox syncBackCb;
        private System.Windows.Forms.Label syncBackTailLbl;
        private System.Windows.Forms.Label syncForwardLbl;
        private System.Windows.Forms.TextBox syncForwardTb;
        private System.Windows.Forms.ComboBox syncForwardCb;
        private System.Windows.Forms.Label syncForwardTailLbl;
        private System.Windows.Forms.CheckBox keepOldEntriesCb;
        private System.Windows.Forms.Label keepOldEntriesNoteLbl;
        private System.Windows.Forms.Label privacyLevelLbl;
        private System.Windows.Forms.ComboBox privacyLevelCb;
        private System.Windows.Forms.Label privacyLevelNoteLbl;
    }
}
