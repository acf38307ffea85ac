namespace CalSync
{
    partial class ReminderOptions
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
            this.useNotesAlarmsCb = new System.Windows.Forms.CheckBox();
            this.useNotesAlarmsNoteLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // useNotesAlarmsCb
            // 
            this.useNotesAlarmsCb.AutoSize = true;
            this.useNotesAlarmsCb.Location = new System.Drawing.Point(10, 10);
            this.useNotesAlarmsCb.Name = "useNotesAlarmsCb";
            this.useNotesAlarmsCb.Size = new System.Drawing.Size(210, 17);
            this.useNotesAlarmsCb.TabIndex = 0;
            this.useNotesAlarmsCb.Text = "Use Notes alarms as Google reminders";
            this.useNotesAlarmsCb.UseVisualStyleBackColor = true;
            // 
            // useNotesAlarmsNoteLbl
            // 
            this.useNotesAlarmsNoteLbl.Location = new System.Drawing.Point(10, 32);
            this.useNotesAlarmsNoteLbl.Name = "useNotesAlarmsNoteLbl";
            this.useNotesAlarmsNoteLbl.Size = new System.Drawing.Size(280, 52);
            this.useNotesAlarmsNoteLbl.TabIndex = 1;
            this.useNotesAlarmsNoteLbl.Text = "An entry's Notes alarm becomes a pop-up reminder with the same number of minutes; entries without an alarm get no reminder.";
            // 
            // ReminderOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.useNotesAlarmsNoteLbl);
            this.Controls.Add(this.useNotesAlarmsCb);
            this.Name = "ReminderOptions";
            this.Size = new System.Drawing.Size(300, 470);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox useNotesAlarmsCb;
        private System.Windows.Forms.Label useNotesAlarmsNoteLbl;
    }
}
