namespace CalSync
{
    partial class AccountOptions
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
            this.calendarLbl = new System.Windows.Forms.Label();
            this.calendarCb = new System.Windows.Forms.ComboBox();
            this.calendarNoteLbl = new System.Windows.Forms.Label();
            this.notesServerLbl = new System.Windows.Forms.Label();
            this.notesServerTb = new System.Windows.Forms.TextBox();
            this.notesServerNoteLbl = new System.Windows.Forms.Label();
            this.notesMailfileLbl = new System.Windows.Forms.Label();
            this.notesMailfileTb = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // calendarLbl
            // 
            this.calendarLbl.AutoSize = true;
            this.calendarLbl.Location = new System.Drawing.Point(10, 10);
            this.calendarLbl.Name = "calendarLbl";
            this.calendarLbl.Size = new System.Drawing.Size(148, 13);
            this.calendarLbl.TabIndex = 0;
            this.calendarLbl.Text = "Google calendar to sync with:";
            // 
            // calendarCb
            // 
            this.calendarCb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calendarCb.FormattingEnabled = true;
            this.calendarCb.Location = new System.Drawing.Point(10, 28);
            this.calendarCb.Name = "calendarCb";
            this.calendarCb.Size = new System.Drawing.Size(280, 21);
            this.calendarCb.TabIndex = 1;
            // 
            // calendarNoteLbl
            // 
            this.calendarNoteLbl.Location = new System.Drawing.Point(10, 54);
            this.calendarNoteLbl.Name = "calendarNoteLbl";
            this.calendarNoteLbl.Size = new System.Drawing.Size(280, 26);
            this.calendarNoteLbl.TabIndex = 2;
            this.calendarNoteLbl.Text = "The list is filled once you are logged in.";
            // 
            // notesServerLbl
            // 
            this.notesServerLbl.AutoSize = true;
            this.notesServerLbl.Location = new System.Drawing.Point(10, 95);
            this.notesServerLbl.Name = "notesServerLbl";
            this.notesServerLbl.Size = new System.Drawing.Size(72, 13);
            this.notesServerLbl.TabIndex = 3;
            this.notesServerLbl.Text = "Notes server:";
            // 
            // notesServerTb
            // 
            this.notesServerTb.Location = new System.Drawing.Point(10, 113);
            this.notesServerTb.Name = "notesServerTb";
            this.notesServerTb.Size = new System.Drawing.Size(280, 20);
            this.notesServerTb.TabIndex = 4;
            // 
            // notesServerNoteLbl
            // 
            this.notesServerNoteLbl.Location = new System.Drawing.Point(10, 138);
            this.notesServerNoteLbl.Name = "notesServerNoteLbl";
            this.notesServerNoteLbl.Size = new System.Drawing.Size(280, 40);
            this.notesServerNoteLbl.TabIndex = 5;
            this.notesServerNoteLbl.Text = "Type LOCAL for a mail file on this computer. Leave server and mail file empty to use the mail file of your Notes ID.";
            // 
            // notesMailfileLbl
            // 
            this.notesMailfileLbl.AutoSize = true;
            this.notesMailfileLbl.Location = new System.Drawing.Point(10, 185);
            this.notesMailfileLbl.Name = "notesMailfileLbl";
            this.notesMailfileLbl.Size = new System.Drawing.Size(150, 13);
            this.notesMailfileLbl.TabIndex = 6;
            this.notesMailfileLbl.Text = "Mail file (e.g. mail\\jdoe.nsf):";
            // 
            // notesMailfileTb
            // 
            this.notesMailfileTb.Location = new System.Drawing.Point(10, 203);
            this.notesMailfileTb.Name = "notesMailfileTb";
            this.notesMailfileTb.Size = new System.Drawing.Size(280, 20);
            this.notesMailfileTb.TabIndex = 7;
            // 
            // AccountOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.notesMailfileTb);
            this.Controls.Add(this.notesMailfileLbl);
            this.Controls.Add(this.notesServerNoteLbl);
            this.Controls.Add(this.notesServerTb);
            this.Controls.Add(this.notesServerLbl);
            this.Controls.Add(this.calendarNoteLbl);
            this.Controls.Add(this.calendarCb);
            this.Controls.Add(this.calendarLbl);
            this.Name = "AccountOptions";
            this.Size = new System.Drawing.Size(300, 470);
            this.Load += new System.EventHandler(this.AccountOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label calendarLbl;
        private System.Windows.Forms.ComboBox calendarCb;
        private System.Windows.Forms.Label calendarNoteLbl;
        private System.Windows.Forms.Label notesServerLbl;
        private System.Windows.Forms.TextBox notesServerTb;
        private System.Windows.Forms.Label notesServerNoteLbl;
        private System.Windows.Forms.Label notesMailfileLbl;
        private System.Windows.Forms.TextBox notesMailfileTb;
    }
}
