using System;
using System.Windows.Forms;
using System.Drawing;
using CalSync.Properties;

namespace CalSync
{
    public partial class ProxyLogin : Form
    {
        MainForm main;
        String proxyAddress;
        String proxyDomain;
        String proxyDomainText = "--optional--";
        bool tryLogin;

        public ProxyLogin(MainForm parentForm, String proxyAddr)
        {
            InitializeComponent();

            //store the parent form in the main object
            this.main = parentForm;
            this.proxyAddress = proxyAddr;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            //close form when OK is clicked
            this.Close();
        }

        private void ProxyLogin_Load(object sender, EventArgs e)
        {
            //set the location of the form to be in line with the main form
            this.SetDesktopLocation(main.Location.X + 100, main.Location.Y + 25);

            //setup the UI
            this.helpTb.ForeColor = Color.Red;

            // Placeholder is greyed only when no saved domain is loaded below; a saved domain
            // keeps the normal color.
            if (String.IsNullOrEmpty(Settings.Default.proxyDomain))
                this.proxyDomainTb.ForeColor = SystemColors.InactiveCaption;
            
            //populate the controls with their apropos data
            this.proxyUsernameTb.Text = Settings.Default.proxyUser;
            // The stored password is kept encrypted in settings and only decrypted for display
            // here.
            this.proxyPasswordTb.Text = PasswordEncoder.DecryptPassword(Settings.Default.proxyPass);

            if (!String.IsNullOrEmpty(Settings.Default.proxyDomain))
                this.proxyDomainTb.Text = Settings.Default.proxyDomain;

            // A saved proxy address wins over the detected one; the "detected" label shows only
            // when the detected address is used.
            if (!String.IsNullOrEmpty(Settings.Default.proxyAddress))
            {
                proxyAddrTb.Text = Settings.Default.proxyAddress;
            }
            else if (!String.IsNullOrEmpty(this.proxyAddress))
            {
                proxyAddrTb.Text = this.proxyAddress;
                this.proxyAddrLbl.Visible = true;
            }
                        
            this.proxyAddrTb.Select();
            // Selecting then collapsing the selection puts the caret at the start instead of
            // highlighting the whole address.
            this.proxyAddrTb.Select(0, 0);
        }

        private void ProxyLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            //update the color scheme when the user comes back
            if (this.main != null)
                this.main.FlipFormColors(false);
        }

        private void LoginBtn_Click(object sender, EventArgs e)
        {
            //set the proxy domain property
            this.proxyDomain = this.proxyDomainTb.Text;
            
            //check to see if the domain is default value and clear then set the properties
            if (this.proxyDomain == this.proxyDomainText)
                this.proxyDomain = String.Empty;
            
            // These settings are set but not saved to disk here; only the main form or the
            // settings dialog's Save persists them.
            Settings.Default.proxyDomain = this.proxyDomain;
            Settings.Default.proxyAddress = this.proxyAddrTb.Text;
            Settings.Default.proxyUser = this.proxyUsernameTb.Text;
            Settings.Default.proxyPass = PasswordEncoder.EncryptPassword(this.proxyPasswordTb.Text);

            //set a flag to indicate we're ready to login
            this.tryLogin = true;
            // Closing triggers FormClosed, which performs the login because tryLogin is now set;
            // Cancel and the close box leave it false.
            this.Close();
        }

        private void ProxyLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            //see if the flag to login is true
            if (this.tryLogin)
                //ok take the params provided and login to google
                this.main.LoginWithProxy(this.proxyPasswordTb.Text);
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            //close form when Cancel is clicked
            this.Close();
        }
        
        /// <summary>
        /// Wired to both Enter and Leave: entering clears the placeholder, leaving an empty box
        /// restores it.
        /// </summary>
        private void ProxyDomainTb_EnterExit(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            String txt = this.proxyDomainText;

            if (tb.Text == txt)
            {
                //no need to display the boiler plate so clear it
                tb.Text = String.Empty;
                tb.ForeColor = SystemColors.ControlText;
            }
            else if (String.IsNullOrEmpty(tb.Text))
            {
                //set to default
                tb.Text = txt;
                tb.ForeColor = SystemColors.InactiveCaption;
            }
        }

        private void SubmitFormByEnterKey(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter in any field submits, so the same placeholder stripping and saving happen
                // as with the Login button.
                LoginBtn_Click(this.loginBtn, new System.EventArgs());

                e.Handled = true; // Don't pass to base for processing.
            }
        }
    }
}
