namespace de_rentarix_ixemdi
{
    public class Form_Settings : System.Windows.Forms.Form
    {
        private static readonly string[] SettingNames = { "SmtpServer", "SmtpPort", "SmtpAuthUserName", "SmtpAuthPassword", "SmtpSenderName", "SmtpSenderEMail", "TmpDirectory", "XmlDataFile" };
        private System.Windows.Forms.TextBox[] textBoxes = new System.Windows.Forms.TextBox[SettingNames.Length];

        public Form_Settings()
        {
            this.Text = "Settings";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(420, 40 + 28 * SettingNames.Length);

            for (int i = 0; i < SettingNames.Length; i++)
            {
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.Text = SettingNames[i];
                label.SetBounds(12, 15 + 28 * i, 130, 20);
                textBoxes[i] = new System.Windows.Forms.TextBox();
                textBoxes[i].Name = "textBox_" + SettingNames[i];
                textBoxes[i].Text = (string) Properties.Settings.Default[SettingNames[i]];
                textBoxes[i].SetBounds(150, 12 + 28 * i, 258, 20);
                this.Controls.Add(label);
                this.Controls.Add(textBoxes[i]);
            }
            textBoxes[3].PasswordChar = '*';

            System.Windows.Forms.Button button_Save = new System.Windows.Forms.Button();
            button_Save.Text = "Save";
            button_Save.SetBounds(252, 12 + 28 * SettingNames.Length, 75, 23);
            button_Save.Click += new System.EventHandler(this.button_Save_Click);
            System.Windows.Forms.Button button_Cancel = new System.Windows.Forms.Button();
            button_Cancel.Text = "Cancel";
            button_Cancel.SetBounds(333, 12 + 28 * SettingNames.Length, 75, 23);
            button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.Add(button_Save);
            this.Controls.Add(button_Cancel);
            this.AcceptButton = button_Save;
            this.CancelButton = button_Cancel;
        }

        private void button_Save_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < SettingNames.Length; i++)
            {
                Properties.Settings.Default[SettingNames[i]] = textBoxes[i].Text;
            }
            Properties.Settings.Default.Save();
            this.Close();
        }
    }
}
