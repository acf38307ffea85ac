using System.Windows.Forms;

namespace CalSync
{
    partial class AlertForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertForm));
            this.noticeLbl = new System.Windows.Forms.Label();
            this.releaseNotesTb = new System.Windows.Forms.TextBox();
            this.closeBtn = new System.Windows.Forms.Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // noticeLbl
            // 
            this.noticeLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noticeLbl.ForeColor = System.Drawing.Color.Blue;
            this.noticeLbl.Location = new System.Drawing.Point(12, 9);
            this.noticeLbl.Name = "noticeLbl";
            this.noticeLbl.Size = new System.Drawing.Size(476, 36);
            this.noticeLbl.TabIndex = 1;
            this.noticeLbl.Text = "Important Release Information";
            this.noticeLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // releaseNotesTb
            // 
            this.releaseNotesTb.BackColor = System.Drawing.SystemColors.Info;
            this.releaseNotesTb.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.releaseNotesTb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.releaseNotesTb.Location = new System.Drawing.Point(19, 77);
            this.releaseNotesTb.Multiline = true;
            this.releaseNotesTb.Name = "releaseNotesTb";
            this.releaseNotesTb.ReadOnly = true;
            this.releaseNotesTb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.releaseNotesTb.Size = new System.Drawing.Size(603, 288);
            this.releaseNotesTb.TabIndex = 25;
            // 
            // closeBtn
            // 
            this.closeBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.closeBtn.Location = new System.Drawing.Point(544, 371);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(78, 27);
            this.closeBtn.TabIndex = 26;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(CloseBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(14, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 29);
            this.label1.TabIndex = 27;
            this.label1.Text = "Please Read:";
            // 
            // AlertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(634, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.releaseNotesTb);
            this.Controls.Add(this.noticeLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AlertForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AlertForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlertForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Label noticeLbl;
        private System.Windows.Forms.TextBox releaseNotesTb;
        private System.Windows.Forms.Button closeBtn;
        private Label label1;
    }
}
