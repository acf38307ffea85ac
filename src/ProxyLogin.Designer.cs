namespace CalSync
{
    partial class ProxyLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxyLogin));
            this.label5 = new System.Windows.Forms.Label();
            this.proxyAddrTb = new System.Windows.Forms.TextBox();
            this.proxyUsernameTb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.proxyPasswordTb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.loginBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.helpTb = new System.Windows.Forms.TextBox();
            this.proxyAddrLbl = new System.Windows.Forms.Label();
            this.proxyDomainTb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(12, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Proxy Address:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // proxyAddrTb
            // 
            this.proxyAddrTb.Location = new System.Drawing.Point(95, 90);
            this.proxyAddrTb.Name = "proxyAddrTb";
            this.proxyAddrTb.Size = new System.Drawing.Size(173, 20);
            this.proxyAddrTb.TabIndex = 0;
            this.proxyAddrTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SubmitFormByEnterKey);
            // 
            // proxyUsernameTb
            // 
            this.proxyUsernameTb.Location = new System.Drawing.Point(95, 193);
            this.proxyUsernameTb.Name = "proxyUsernameTb";
            this.proxyUsernameTb.Size = new System.Drawing.Size(173, 20);
            this.proxyUsernameTb.TabIndex = 2;
            this.proxyUsernameTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SubmitFormByEnterKey);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(31, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Username:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // proxyPasswordTb
            // 
            this.proxyPasswordTb.Location = new System.Drawing.Point(95, 219);
            this.proxyPasswordTb.Name = "proxyPasswordTb";
            this.proxyPasswordTb.PasswordChar = '*';
            this.proxyPasswordTb.Size = new System.Drawing.Size(173, 20);
            this.proxyPasswordTb.TabIndex = 3;
            this.proxyPasswordTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SubmitFormByEnterKey);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(33, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Password:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // loginBtn
            // 
            this.loginBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.loginBtn.Location = new System.Drawing.Point(95, 257);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(173, 25);
            this.loginBtn.TabIndex = 4;
            this.loginBtn.Text = "Login";
            this.loginBtn.UseVisualStyleBackColor = true;
            this.loginBtn.Click += new System.EventHandler(this.LoginBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelBtn.Location = new System.Drawing.Point(95, 288);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(173, 25);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // helpTb
            // 
            this.helpTb.BackColor = System.Drawing.SystemColors.Control;
            this.helpTb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.helpTb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpTb.ForeColor = System.Drawing.Color.Red;
            this.helpTb.Location = new System.Drawing.Point(12, 2);
            this.helpTb.Multiline = true;
            this.helpTb.Name = "helpTb";
            this.helpTb.ReadOnly = true;
            this.helpTb.Size = new System.Drawing.Size(256, 82);
            this.helpTb.TabIndex = 24;
            this.helpTb.TabStop = false;
            this.helpTb.Text = "CalSync has detected that you are possibly behind a proxy which requires a username and password to connect to the Internet.  \r\n\r\nEnter the information below and click Login. ";
            // 
            // proxyAddrLbl
            // 
            this.proxyAddrLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.proxyAddrLbl.ForeColor = System.Drawing.Color.MidnightBlue;
            this.proxyAddrLbl.Location = new System.Drawing.Point(92, 113);
            this.proxyAddrLbl.Name = "proxyAddrLbl";
            this.proxyAddrLbl.Size = new System.Drawing.Size(171, 27);
            this.proxyAddrLbl.TabIndex = 25;
            this.proxyAddrLbl.Text = "CalSync has detected the above proxy address";
            this.proxyAddrLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.proxyAddrLbl.Visible = false;
            // 
            // proxyDomainTb
            // 
            this.proxyDomainTb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.proxyDomainTb.Location = new System.Drawing.Point(95, 167);
            this.proxyDomainTb.Name = "proxyDomainTb";
            this.proxyDomainTb.Size = new System.Drawing.Size(173, 20);
            this.proxyDomainTb.TabIndex = 1;
            this.proxyDomainTb.Text = "--optional--";
            this.proxyDomainTb.Leave += new System.EventHandler(this.ProxyDomainTb_EnterExit);
            this.proxyDomainTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SubmitFormByEnterKey);
            this.proxyDomainTb.Enter += new System.EventHandler(this.ProxyDomainTb_EnterExit);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(43, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Domain:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProxyLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 351);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.proxyDomainTb);
            this.Controls.Add(this.proxyAddrLbl);
            this.Controls.Add(this.helpTb);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.loginBtn);
            this.Controls.Add(this.proxyPasswordTb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.proxyUsernameTb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.proxyAddrTb);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProxyLogin";
            this.Text = "Proxy Login Form";
            this.Load += new System.EventHandler(this.ProxyLogin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProxyLogin_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProxyLogin_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox proxyAddrTb;
        private System.Windows.Forms.TextBox proxyUsernameTb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox proxyPasswordTb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button loginBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.TextBox helpTb;
        private System.Windows.Forms.Label proxyAddrLbl;
        private System.Windows.Forms.TextBox proxyDomainTb;
        private System.Windows.Forms.Label label3;
    }
}
