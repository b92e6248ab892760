using System;
using System.Net;
using System.Net.Mail;

namespace de_rentarix_ixemdi {
    public class Form_AddNewTask : System.Windows.Forms.Form {
        public QueuedTask MQT = new QueuedTask();
        public string OpMode;

        private System.Resources.ResourceManager rm = new System.Resources.ResourceManager("de_rentarix_ixemdi.DynamicLabels", System.Reflection.Assembly.GetExecutingAssembly());

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_MailFromName;
        private System.Windows.Forms.TextBox textBox_MailFromEMailAddress;
        private System.Windows.Forms.TextBox textBox_MailBccAddresses;
        private System.Windows.Forms.Button button_enqueueTask;
        private System.Windows.Forms.RadioButton radioButton_MailFormatText;
        private System.Windows.Forms.RadioButton radioButton_MailFormatHtml;
        private System.Windows.Forms.TextBox textBox_MailToAddresses;
        private System.Windows.Forms.TextBox textBox_MailCcAddresses;
        private System.Windows.Forms.Label label_MailSubject;
        private System.Windows.Forms.TextBox textBox_MailSubject;
        private System.Windows.Forms.Label label_MailContent;
        private System.Windows.Forms.Button button_ManageAttachments;
        private System.Windows.Forms.CheckBox checkBox_attachRandomText;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabScheduling;
        private System.Windows.Forms.Label label_SendEMails;
        private System.Windows.Forms.RadioButton radioButton_sendEvery;
        private System.Windows.Forms.ComboBox comboBox_SendEveryUnit;
        private System.Windows.Forms.Label label_SendXTimesWithPause;
        private System.Windows.Forms.ComboBox comboBox_SendPausesUnit;
        private System.Windows.Forms.Label label_NumMailsToSend;
        private System.Windows.Forms.ComboBox comboBox_FixMailSizeUnit;
        private System.Windows.Forms.ComboBox comboBox_IncForUnit;
        private System.Windows.Forms.Label label_SendAt;
        private System.Windows.Forms.TabPage tabMailSettings;
        private System.Windows.Forms.TextBox textBox_SmtpServerAddress;
        private System.Windows.Forms.Label label_SmtpServer;
        private System.Windows.Forms.Label label_SmtpAuthName;
        private System.Windows.Forms.TextBox textBox_SmtpAuthName;
        private System.Windows.Forms.Label label_SmtpAuthPassword;
        private System.Windows.Forms.TextBox textBox_SmtpAuthPassword;
        private System.Windows.Forms.TabPage tabMessage;
        private System.Windows.Forms.TextBox textBox_SmtpPort;
        private System.Windows.Forms.Label label_SmtpPort;
        private System.Windows.Forms.Label label_MailFromName;
        private System.Windows.Forms.Label label_MailFromEmailAddress;
        private System.Windows.Forms.Label label_MailTo;
        private System.Windows.Forms.TextBox textBox_MailContent;
        private System.Windows.Forms.CheckBox checkBox_RandomizeSendStart;
        private System.Windows.Forms.TabPage tabAutoAttachments;
        private System.Windows.Forms.ListBox listBox_AttachmentRules;
        private System.Windows.Forms.CheckBox checkBox_AttachFiles;
        private System.Windows.Forms.TextBox textBox_NumMailsToSend;
        private System.Windows.Forms.TabPage tabEncryption;
        private System.Windows.Forms.CheckBox checkBox_EncryptMessage;
        private System.Windows.Forms.CheckBox checkBox_SplitMails;
        private System.Windows.Forms.TextBox textBox_SplitToValue;
        private System.Windows.Forms.ComboBox comboBox_SplitToUnit;
        private System.Windows.Forms.Label label_NetSizeUnencoded;
        private System.Windows.Forms.Label label_MailsOfSize;
        private System.Windows.Forms.TextBox textBox_FixMailSizeValue;
        private System.Windows.Forms.TextBox textBox_IncForValue;
        private System.Windows.Forms.TextBox textBox_SendEveryValue;
        private System.Windows.Forms.RadioButton radioButton_SendXTimes;
        private System.Windows.Forms.TextBox textBox_SendXTimesValue;
        private System.Windows.Forms.TextBox textBox_SendPausesValue;
        private System.Windows.Forms.CheckBox checkBox_IncreaseMailSize;
        private System.Windows.Forms.CheckBox checkBox_UseOwnSMTP;
        private System.Windows.Forms.Button button_SmtpTest;
        private System.Windows.Forms.CheckBox checkBox_MailCc;
        private System.Windows.Forms.CheckBox checkBox_MailBcc;
        private System.Windows.Forms.ToolStrip toolStrip_AutoAttachmentFilters;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TextBox textBox_TaskName;
        private System.Windows.Forms.Label label_TaskName;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label_SmtpTestSendTo;
        private System.Windows.Forms.TextBox textBox_SmtpTestSendTo;
        private System.Windows.Forms.CheckBox checkBox_ShowPassword;

        public Form_AddNewTask(string OpMode = "new", QueuedTask EQT = null)
        {
            this.OpMode = OpMode;

            if (EQT != null) {
                MQT = EQT;
            }
            InitializeComponent();

            if (OpMode == "modify") {
                this.button_enqueueTask.Text = rm.GetString("lbl_saveChanges");
                restoreFormValuesFromTask();
            }
        }

        #region Begin Events
        private void checkBox_IncreaseMailSize_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_IncreaseMailSize.Checked) {
                textBox_IncForValue.Enabled = comboBox_IncForUnit.Enabled = true;
            } else {
                textBox_IncForValue.Enabled = comboBox_IncForUnit.Enabled = false;
            }
        }
        private void radioButton_SendXTimes_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_SendXTimes.Checked) {
                this.textBox_SendXTimesValue.Enabled = this.textBox_SendPausesValue.Enabled = this.comboBox_SendPausesUnit.Enabled = true;
            } else {
                this.textBox_SendXTimesValue.Enabled = this.textBox_SendPausesValue.Enabled = this.comboBox_SendPausesUnit.Enabled = false;
            }
        }
        private void radioButton_sendEvery_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_sendEvery.Checked) {
                this.textBox_SendEveryValue.Enabled = this.comboBox_SendEveryUnit.Enabled = this.checkBox_RandomizeSendStart.Enabled = true;
            } else {
                this.textBox_SendEveryValue.Enabled = this.comboBox_SendEveryUnit.Enabled = this.checkBox_RandomizeSendStart.Enabled = false;
            }
        }
        private void checkBox_UseOwnSMTP_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_SmtpServerAddress.Enabled = this.checkBox_ShowPassword.Enabled = this.textBox_SmtpPort.Enabled = this.textBox_SmtpAuthName.Enabled = this.textBox_SmtpAuthPassword.Enabled = this.textBox_SmtpTestSendTo.Enabled = this.checkBox_UseOwnSMTP.Checked;

            if (!this.checkBox_UseOwnSMTP.Checked) {
                this.textBox_MailFromName.Text = Properties.Settings.Default.SmtpSenderName;
                this.textBox_MailFromEMailAddress.Text = Properties.Settings.Default.SmtpSenderEMail;
                this.textBox_MailFromName.ReadOnly = true;
                this.textBox_MailFromEMailAddress.ReadOnly = true;
            } else {
                this.textBox_MailFromName.ReadOnly = false;
                this.textBox_MailFromEMailAddress.ReadOnly = false;
            }

            this.button_SmtpTest.Enabled = this.checkBox_UseOwnSMTP.Checked && this.textBox_SmtpTestSendTo.Text.Length > 0;
        }
        private void checkBox_MailCc_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_MailCcAddresses.Enabled = this.checkBox_MailCc.Checked;
        }
        private void checkBox_MailBcc_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_MailBccAddresses.Enabled = this.checkBox_MailBcc.Checked;
        }
        private void checkBox_AttachFiles_CheckedChanged(object sender, EventArgs e)
        {
            this.listBox_AttachmentRules.Enabled = this.toolStrip_AutoAttachmentFilters.Enabled = this.checkBox_SplitMails.Enabled = this.textBox_SplitToValue.Enabled = this.comboBox_SplitToUnit.Enabled = this.checkBox_AttachFiles.Checked;
        }

        #endregion End Events

        private bool FormCheck()
        {
            bool f = true;
            // the numbers that storeFormValuesToTask converts
            foreach (System.Windows.Forms.TextBox tb in new System.Windows.Forms.TextBox[] { this.textBox_NumMailsToSend, this.textBox_FixMailSizeValue, this.textBox_IncForValue, this.textBox_SendXTimesValue, this.textBox_SendPausesValue, this.textBox_SendEveryValue }) {
                try {
                    Convert.ToInt16(tb.Text);
                } catch (Exception E) {
                    System.Windows.Forms.MessageBox.Show(E.Message);
                    this.tabs.SelectedTab = this.tabScheduling;
                    tb.Focus();
                    f = false;
                    break;
                }
            }
            return f;
        }
        private void storeFormValuesToTask()
        {
            this.MQT.TaskName = this.textBox_TaskName.Text;
            this.MQT.NumMailsToSend = Convert.ToInt16(this.textBox_NumMailsToSend.Text);
            this.MQT.FixMailSizeValue = Convert.ToInt16(this.textBox_FixMailSizeValue.Text);
            this.MQT.FixMailSizeUnit = this.comboBox_FixMailSizeUnit.Text;
            this.MQT.doIncreaseMailSize = this.checkBox_IncreaseMailSize.Checked;
            this.MQT.IncForValue = Convert.ToInt16(this.textBox_IncForValue.Text);
            this.MQT.IncForUnit = this.comboBox_IncForUnit.Text;
            this.MQT.doSendXTimes = this.radioButton_SendXTimes.Checked;
            this.MQT.SendXTimesValue = Convert.ToInt16(this.textBox_SendXTimesValue.Text);
            this.MQT.SendPausesValue = Convert.ToInt16(this.textBox_SendPausesValue.Text);
            this.MQT.SendPausesUnit = this.comboBox_SendPausesUnit.Text;
            this.MQT.doSendEvery = this.radioButton_sendEvery.Checked;
            this.MQT.SendEveryValue = Convert.ToInt16(this.textBox_SendEveryValue.Text);
            this.MQT.SendEveryUnit = this.comboBox_SendEveryUnit.Text;
            this.MQT.doRandomizeSendStart = this.checkBox_RandomizeSendStart.Checked;
            this.MQT.useIndividualSmtp = this.checkBox_UseOwnSMTP.Checked;
            this.MQT.SmtpServer = this.textBox_SmtpServerAddress.Text;
            this.MQT.SmtpPort = this.textBox_SmtpPort.Text;
            this.MQT.SmtpAuthName = this.textBox_SmtpAuthName.Text;
            this.MQT.SmtpAuthPassword = this.textBox_SmtpAuthPassword.Text;
            this.MQT.MailFromName = this.textBox_MailFromName.Text;
            this.MQT.MailFromEMailAddress = this.textBox_MailFromEMailAddress.Text;
            this.MQT.MailToAddresses = this.textBox_MailToAddresses.Text;
            this.MQT.MailCcAddresses = this.checkBox_MailCc.Checked ? this.textBox_MailCcAddresses.Text : "";
            this.MQT.MailBccAddresses = this.checkBox_MailBcc.Checked ? this.textBox_MailBccAddresses.Text : "";
            this.MQT.MailSubject = this.textBox_MailSubject.Text;
            this.MQT.MailContent = this.textBox_MailContent.Text;
            if (this.radioButton_MailFormatText.Checked) {
                this.MQT.MailFormat = "text";
            }
            if (this.radioButton_MailFormatHtml.Checked) {
                this.MQT.MailFormat = "html";
            }
            this.MQT.doAttachRandomText = this.checkBox_attachRandomText.Checked;
        }
        private void restoreFormValuesFromTask()
        {
            this.textBox_TaskName.Text = this.MQT.TaskName;
            this.textBox_NumMailsToSend.Text = this.MQT.NumMailsToSend.ToString();
            this.textBox_FixMailSizeValue.Text = this.MQT.FixMailSizeValue.ToString();
            this.comboBox_FixMailSizeUnit.Text = this.MQT.FixMailSizeUnit;
            this.checkBox_IncreaseMailSize.Checked = this.MQT.doIncreaseMailSize;
            this.textBox_IncForValue.Text = this.MQT.IncForValue.ToString();
            this.comboBox_IncForUnit.Text = this.MQT.IncForUnit;
            this.radioButton_SendXTimes.Checked = this.MQT.doSendXTimes;
            this.textBox_SendXTimesValue.Text = this.MQT.SendXTimesValue.ToString();
            this.textBox_SendPausesValue.Text = this.MQT.SendPausesValue.ToString();
            this.comboBox_SendPausesUnit.Text = this.MQT.SendPausesUnit;
            this.radioButton_sendEvery.Checked = this.MQT.doSendEvery;
            this.textBox_SendEveryValue.Text = this.MQT.SendEveryValue.ToString();
            this.comboBox_SendEveryUnit.Text = this.MQT.SendEveryUnit;
            this.checkBox_RandomizeSendStart.Checked = this.MQT.doRandomizeSendStart;
            this.checkBox_UseOwnSMTP.Checked = this.MQT.useIndividualSmtp;
            this.textBox_SmtpServerAddress.Text = this.MQT.SmtpServer;
            this.textBox_SmtpPort.Text = this.MQT.SmtpPort;
            this.textBox_SmtpAuthName.Text = this.MQT.SmtpAuthName;
            this.textBox_SmtpAuthPassword.Text = this.MQT.SmtpAuthPassword;
            this.textBox_MailFromName.Text = this.MQT.MailFromName;
            this.textBox_MailFromEMailAddress.Text = this.MQT.MailFromEMailAddress;
            this.textBox_MailToAddresses.Text = this.MQT.MailToAddresses;
            this.checkBox_MailCc.Checked = (this.MQT.MailCcAddresses.Length >0);
            this.textBox_MailCcAddresses.Text = this.MQT.MailCcAddresses;
            this.checkBox_MailBcc.Checked = (this.MQT.MailBccAddresses.Length > 0);
            this.textBox_MailBccAddresses.Text = this.MQT.MailBccAddresses;
            this.textBox_MailSubject.Text = this.MQT.MailSubject;
            this.textBox_MailContent.Text = this.MQT.MailContent;
            if (this.MQT.MailFormat == "text") {
                this.radioButton_MailFormatText.Checked = true;
            }
            if (this.MQT.MailFormat == "html") {
                this.radioButton_MailFormatHtml.Checked = true;
            }
            this.button_ManageAttachments.Text = string.Format(rm.GetString("lbl_NumOfAttachments"), this.MQT.Attachments.Count.ToString());
            this.checkBox_attachRandomText.Checked = this.MQT.doAttachRandomText;
        }

        private void button_enqueueTask_Click(object sender, EventArgs e)
        {
            if (FormCheck()) {
                storeFormValuesToTask();
                this.Close();
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_ManageAttachments_Click(object sender, EventArgs e)
        {
            Form_Attachments AttFrm = new Form_Attachments(this.MQT.Attachments);
            AttFrm.ShowDialog();
            this.MQT.Attachments = AttFrm.att;
            this.button_ManageAttachments.Text = string.Format(rm.GetString("lbl_NumOfAttachments"), this.MQT.Attachments.Count.ToString());
        }

        private void checkBox_ShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_ShowPassword.Checked == true) {
                this.textBox_SmtpAuthPassword.PasswordChar = '\0';
            // => no password character:
            } else {
                this.textBox_SmtpAuthPassword.PasswordChar = '*';
           }
        }

        private void doSMTPTest(string SmtpServer, string SmtpPort, string SmtpUser, string SmtpPasswd, string SenderName, string SenderEmail, string RecipientEMail) {
            try {
                // Parameter: FromAddr (should be a valid string), ToAdr, Subject, Msg
                MailMessage Msg = new MailMessage(SenderEmail, RecipientEMail, "This is a test message sent from IxEmDi", "This is a text message send from AlsaNia Extended Mail Delivery (XMD)");
                // Parameter: SmptServer, SmtpPort
                SmtpClient Clt = new SmtpClient(SmtpServer, Convert.ToInt32(SmtpPort));
                // Authenication Parameters:
                if (SmtpUser.Length > 0) {
                    Clt.Credentials = new NetworkCredential(SmtpUser, SmtpPasswd);
                }
                Clt.Send(Msg);            
            } catch (Exception E) {
                // if Exception has InnerException, get message from InnerException
                if (E.InnerException != null) {
                    System.Windows.Forms.MessageBox.Show(E.InnerException.Message);
                } else {
                    System.Windows.Forms.MessageBox.Show(E.Message);
                }
                return;
            }
            System.Windows.Forms.MessageBox.Show(rm.GetString("msg_SmtpTestSuccessful"));
        }

        private void button_SmtpTest_Click(object sender, EventArgs e)
        {
            this.doSMTPTest(this.textBox_SmtpServerAddress.Text, this.textBox_SmtpPort.Text, this.textBox_SmtpAuthName.Text, this.textBox_SmtpAuthPassword.Text, this.textBox_MailFromName.Text, this.textBox_MailFromEMailAddress.Text, this.textBox_SmtpTestSendTo.Text);
        }

        private void displayFormStatus()
        {
            this.button_enqueueTask.Enabled = (this.textBox_TaskName.Text.Length > 0 && this.textBox_MailToAddresses.Text.Length >0 && this.textBox_MailSubject.Text.Length > 0);
        }

        private void textBox_TaskName_TextChanged(object sender, EventArgs e)
        {
            this.displayFormStatus();
        }

        private void textBox_SmtpTestSendTo_TextChanged(object sender, EventArgs e)
        {
            this.button_SmtpTest.Enabled = this.textBox_SmtpTestSendTo.Text.Length > 0;
        }

        private void textBox_MailToAddresses_TextChanged(object sender, EventArgs e)
        {
            this.displayFormStatus();
        }

        private void textBox_MailSubject_TextChanged(object sender, EventArgs e)
        {
            this.displayFormStatus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AddNewTask));
            this.textBox_MailFromName = new System.Windows.Forms.TextBox();
            this.textBox_MailFromEMailAddress = new System.Windows.Forms.TextBox();
            this.textBox_MailBccAddresses = new System.Windows.Forms.TextBox();
            this.button_enqueueTask = new System.Windows.Forms.Button();
            this.radioButton_MailFormatText = new System.Windows.Forms.RadioButton();
            this.radioButton_MailFormatHtml = new System.Windows.Forms.RadioButton();
            this.textBox_MailToAddresses = new System.Windows.Forms.TextBox();
            this.textBox_MailCcAddresses = new System.Windows.Forms.TextBox();
            this.label_MailSubject = new System.Windows.Forms.Label();
            this.textBox_MailSubject = new System.Windows.Forms.TextBox();
            this.label_MailContent = new System.Windows.Forms.Label();
            this.button_ManageAttachments = new System.Windows.Forms.Button();
            this.checkBox_attachRandomText = new System.Windows.Forms.CheckBox();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabScheduling = new System.Windows.Forms.TabPage();
            this.textBox_TaskName = new System.Windows.Forms.TextBox();
            this.label_TaskName = new System.Windows.Forms.Label();
            this.checkBox_IncreaseMailSize = new System.Windows.Forms.CheckBox();
            this.textBox_SendPausesValue = new System.Windows.Forms.TextBox();
            this.textBox_SendXTimesValue = new System.Windows.Forms.TextBox();
            this.radioButton_SendXTimes = new System.Windows.Forms.RadioButton();
            this.textBox_SendEveryValue = new System.Windows.Forms.TextBox();
            this.textBox_IncForValue = new System.Windows.Forms.TextBox();
            this.textBox_FixMailSizeValue = new System.Windows.Forms.TextBox();
            this.label_MailsOfSize = new System.Windows.Forms.Label();
            this.textBox_NumMailsToSend = new System.Windows.Forms.TextBox();
            this.checkBox_RandomizeSendStart = new System.Windows.Forms.CheckBox();
            this.label_SendEMails = new System.Windows.Forms.Label();
            this.radioButton_sendEvery = new System.Windows.Forms.RadioButton();
            this.comboBox_SendEveryUnit = new System.Windows.Forms.ComboBox();
            this.label_SendXTimesWithPause = new System.Windows.Forms.Label();
            this.comboBox_SendPausesUnit = new System.Windows.Forms.ComboBox();
            this.label_NumMailsToSend = new System.Windows.Forms.Label();
            this.comboBox_FixMailSizeUnit = new System.Windows.Forms.ComboBox();
            this.comboBox_IncForUnit = new System.Windows.Forms.ComboBox();
            this.label_SendAt = new System.Windows.Forms.Label();
            this.tabMailSettings = new System.Windows.Forms.TabPage();
            this.checkBox_ShowPassword = new System.Windows.Forms.CheckBox();
            this.label_SmtpTestSendTo = new System.Windows.Forms.Label();
            this.textBox_SmtpTestSendTo = new System.Windows.Forms.TextBox();
            this.button_SmtpTest = new System.Windows.Forms.Button();
            this.checkBox_UseOwnSMTP = new System.Windows.Forms.CheckBox();
            this.textBox_SmtpServerAddress = new System.Windows.Forms.TextBox();
            this.label_SmtpServer = new System.Windows.Forms.Label();
            this.textBox_SmtpPort = new System.Windows.Forms.TextBox();
            this.label_SmtpPort = new System.Windows.Forms.Label();
            this.label_SmtpAuthName = new System.Windows.Forms.Label();
            this.textBox_SmtpAuthName = new System.Windows.Forms.TextBox();
            this.label_SmtpAuthPassword = new System.Windows.Forms.Label();
            this.textBox_SmtpAuthPassword = new System.Windows.Forms.TextBox();
            this.tabMessage = new System.Windows.Forms.TabPage();
            this.checkBox_MailCc = new System.Windows.Forms.CheckBox();
            this.checkBox_MailBcc = new System.Windows.Forms.CheckBox();
            this.label_MailFromName = new System.Windows.Forms.Label();
            this.label_MailFromEmailAddress = new System.Windows.Forms.Label();
            this.label_MailTo = new System.Windows.Forms.Label();
            this.textBox_MailContent = new System.Windows.Forms.TextBox();
            this.tabAutoAttachments = new System.Windows.Forms.TabPage();
            this.toolStrip_AutoAttachmentFilters = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label_NetSizeUnencoded = new System.Windows.Forms.Label();
            this.textBox_SplitToValue = new System.Windows.Forms.TextBox();
            this.comboBox_SplitToUnit = new System.Windows.Forms.ComboBox();
            this.checkBox_SplitMails = new System.Windows.Forms.CheckBox();
            this.listBox_AttachmentRules = new System.Windows.Forms.ListBox();
            this.checkBox_AttachFiles = new System.Windows.Forms.CheckBox();
            this.tabEncryption = new System.Windows.Forms.TabPage();
            this.checkBox_EncryptMessage = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tabs.SuspendLayout();
            this.tabScheduling.SuspendLayout();
            this.tabMailSettings.SuspendLayout();
            this.tabMessage.SuspendLayout();
            this.tabAutoAttachments.SuspendLayout();
            this.toolStrip_AutoAttachmentFilters.SuspendLayout();
            this.tabEncryption.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_MailFromName
            // 
            resources.ApplyResources(this.textBox_MailFromName, "textBox_MailFromName");
            this.textBox_MailFromName.Name = "textBox_MailFromName";
            // 
            // textBox_MailFromEMailAddress
            // 
            resources.ApplyResources(this.textBox_MailFromEMailAddress, "textBox_MailFromEMailAddress");
            this.textBox_MailFromEMailAddress.Name = "textBox_MailFromEMailAddress";
            // 
            // textBox_MailBccAddresses
            // 
            resources.ApplyResources(this.textBox_MailBccAddresses, "textBox_MailBccAddresses");
            this.textBox_MailBccAddresses.Name = "textBox_MailBccAddresses";
            // 
            // button_enqueueTask
            // 
            resources.ApplyResources(this.button_enqueueTask, "button_enqueueTask");
            this.button_enqueueTask.Name = "button_enqueueTask";
            this.button_enqueueTask.UseVisualStyleBackColor = true;
            this.button_enqueueTask.Click += new System.EventHandler(this.button_enqueueTask_Click);
            // 
            // radioButton_MailFormatText
            // 
            resources.ApplyResources(this.radioButton_MailFormatText, "radioButton_MailFormatText");
            this.radioButton_MailFormatText.Name = "radioButton_MailFormatText";
            this.radioButton_MailFormatText.UseVisualStyleBackColor = true;
            // 
            // radioButton_MailFormatHtml
            // 
            resources.ApplyResources(this.radioButton_MailFormatHtml, "radioButton_MailFormatHtml");
            this.radioButton_MailFormatHtml.Checked = true;
            this.radioButton_MailFormatHtml.Name = "radioButton_MailFormatHtml";
            this.radioButton_MailFormatHtml.TabStop = true;
            this.radioButton_MailFormatHtml.UseVisualStyleBackColor = true;
            // 
            // textBox_MailToAddresses
            // 
            resources.ApplyResources(this.textBox_MailToAddresses, "textBox_MailToAddresses");
            this.textBox_MailToAddresses.Name = "textBox_MailToAddresses";
            this.textBox_MailToAddresses.TextChanged += new System.EventHandler(this.textBox_MailToAddresses_TextChanged);
            // 
            // textBox_MailCcAddresses
            // 
            resources.ApplyResources(this.textBox_MailCcAddresses, "textBox_MailCcAddresses");
            this.textBox_MailCcAddresses.Name = "textBox_MailCcAddresses";
            // 
            // label_MailSubject
            // 
            resources.ApplyResources(this.label_MailSubject, "label_MailSubject");
            this.label_MailSubject.Name = "label_MailSubject";
            // 
            // textBox_MailSubject
            // 
            resources.ApplyResources(this.textBox_MailSubject, "textBox_MailSubject");
            this.textBox_MailSubject.Name = "textBox_MailSubject";
            this.textBox_MailSubject.TextChanged += new System.EventHandler(this.textBox_MailSubject_TextChanged);
            // 
            // label_MailContent
            // 
            resources.ApplyResources(this.label_MailContent, "label_MailContent");
            this.label_MailContent.Name = "label_MailContent";
            // 
            // button_ManageAttachments
            // 
            resources.ApplyResources(this.button_ManageAttachments, "button_ManageAttachments");
            this.button_ManageAttachments.Name = "button_ManageAttachments";
            this.button_ManageAttachments.UseVisualStyleBackColor = true;
            this.button_ManageAttachments.Click += new System.EventHandler(this.button_ManageAttachments_Click);
            // 
            // checkBox_attachRandomText
            // 
            resources.ApplyResources(this.checkBox_attachRandomText, "checkBox_attachRandomText");
            this.checkBox_attachRandomText.Checked = true;
            this.checkBox_attachRandomText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_attachRandomText.Name = "checkBox_attachRandomText";
            this.checkBox_attachRandomText.UseVisualStyleBackColor = true;
            // 
            // tabs
            // 
            resources.ApplyResources(this.tabs, "tabs");
            this.tabs.Controls.Add(this.tabScheduling);
            this.tabs.Controls.Add(this.tabMailSettings);
            this.tabs.Controls.Add(this.tabMessage);
            this.tabs.Controls.Add(this.tabAutoAttachments);
            this.tabs.Controls.Add(this.tabEncryption);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            // 
            // tabScheduling
            // 
            this.tabScheduling.Controls.Add(this.textBox_TaskName);
            this.tabScheduling.Controls.Add(this.label_TaskName);
            this.tabScheduling.Controls.Add(this.checkBox_IncreaseMailSize);
            this.tabScheduling.Controls.Add(this.textBox_SendPausesValue);
            this.tabScheduling.Controls.Add(this.textBox_SendXTimesValue);
            this.tabScheduling.Controls.Add(this.radioButton_SendXTimes);
            this.tabScheduling.Controls.Add(this.textBox_SendEveryValue);
            this.tabScheduling.Controls.Add(this.textBox_IncForValue);
            this.tabScheduling.Controls.Add(this.textBox_FixMailSizeValue);
            this.tabScheduling.Controls.Add(this.label_MailsOfSize);
            this.tabScheduling.Controls.Add(this.textBox_NumMailsToSend);
            this.tabScheduling.Controls.Add(this.checkBox_RandomizeSendStart);
            this.tabScheduling.Controls.Add(this.label_SendEMails);
            this.tabScheduling.Controls.Add(this.radioButton_sendEvery);
            this.tabScheduling.Controls.Add(this.comboBox_SendEveryUnit);
            this.tabScheduling.Controls.Add(this.label_SendXTimesWithPause);
            this.tabScheduling.Controls.Add(this.comboBox_SendPausesUnit);
            this.tabScheduling.Controls.Add(this.label_NumMailsToSend);
            this.tabScheduling.Controls.Add(this.comboBox_FixMailSizeUnit);
            this.tabScheduling.Controls.Add(this.comboBox_IncForUnit);
            this.tabScheduling.Controls.Add(this.label_SendAt);
            resources.ApplyResources(this.tabScheduling, "tabScheduling");
            this.tabScheduling.Name = "tabScheduling";
            this.tabScheduling.UseVisualStyleBackColor = true;
            // 
            // textBox_TaskName
            // 
            resources.ApplyResources(this.textBox_TaskName, "textBox_TaskName");
            this.textBox_TaskName.Name = "textBox_TaskName";
            this.textBox_TaskName.TextChanged += new System.EventHandler(this.textBox_TaskName_TextChanged);
            // 
            // label_TaskName
            // 
            resources.ApplyResources(this.label_TaskName, "label_TaskName");
            this.label_TaskName.Name = "label_TaskName";
            // 
            // checkBox_IncreaseMailSize
            // 
            resources.ApplyResources(this.checkBox_IncreaseMailSize, "checkBox_IncreaseMailSize");
            this.checkBox_IncreaseMailSize.Name = "checkBox_IncreaseMailSize";
            this.checkBox_IncreaseMailSize.UseVisualStyleBackColor = true;
            this.checkBox_IncreaseMailSize.CheckedChanged += new System.EventHandler(this.checkBox_IncreaseMailSize_CheckedChanged);
            // 
            // textBox_SendPausesValue
            // 
            resources.ApplyResources(this.textBox_SendPausesValue, "textBox_SendPausesValue");
            this.textBox_SendPausesValue.Name = "textBox_SendPausesValue";
            // 
            // textBox_SendXTimesValue
            // 
            resources.ApplyResources(this.textBox_SendXTimesValue, "textBox_SendXTimesValue");
            this.textBox_SendXTimesValue.Name = "textBox_SendXTimesValue";
            // 
            // radioButton_SendXTimes
            // 
            resources.ApplyResources(this.radioButton_SendXTimes, "radioButton_SendXTimes");
            this.radioButton_SendXTimes.Checked = true;
            this.radioButton_SendXTimes.Name = "radioButton_SendXTimes";
            this.radioButton_SendXTimes.TabStop = true;
            this.radioButton_SendXTimes.UseVisualStyleBackColor = true;
            this.radioButton_SendXTimes.CheckedChanged += new System.EventHandler(this.radioButton_SendXTimes_CheckedChanged);
            // 
            // textBox_SendEveryValue
            // 
            resources.ApplyResources(this.textBox_SendEveryValue, "textBox_SendEveryValue");
            this.textBox_SendEveryValue.Name = "textBox_SendEveryValue";
            // 
            // textBox_IncForValue
            // 
            resources.ApplyResources(this.textBox_IncForValue, "textBox_IncForValue");
            this.textBox_IncForValue.Name = "textBox_IncForValue";
            // 
            // textBox_FixMailSizeValue
            // 
            resources.ApplyResources(this.textBox_FixMailSizeValue, "textBox_FixMailSizeValue");
            this.textBox_FixMailSizeValue.Name = "textBox_FixMailSizeValue";
            // 
            // label_MailsOfSize
            // 
            resources.ApplyResources(this.label_MailsOfSize, "label_MailsOfSize");
            this.label_MailsOfSize.Name = "label_MailsOfSize";
            // 
            // textBox_NumMailsToSend
            // 
            resources.ApplyResources(this.textBox_NumMailsToSend, "textBox_NumMailsToSend");
            this.textBox_NumMailsToSend.Name = "textBox_NumMailsToSend";
            // 
            // checkBox_RandomizeSendStart
            // 
            resources.ApplyResources(this.checkBox_RandomizeSendStart, "checkBox_RandomizeSendStart");
            this.checkBox_RandomizeSendStart.Name = "checkBox_RandomizeSendStart";
            this.checkBox_RandomizeSendStart.UseVisualStyleBackColor = true;
            // 
            // label_SendEMails
            // 
            resources.ApplyResources(this.label_SendEMails, "label_SendEMails");
            this.label_SendEMails.Name = "label_SendEMails";
            // 
            // radioButton_sendEvery
            // 
            resources.ApplyResources(this.radioButton_sendEvery, "radioButton_sendEvery");
            this.radioButton_sendEvery.Name = "radioButton_sendEvery";
            this.radioButton_sendEvery.UseVisualStyleBackColor = true;
            this.radioButton_sendEvery.CheckedChanged += new System.EventHandler(this.radioButton_sendEvery_CheckedChanged);
            // 
            // comboBox_SendEveryUnit
            // 
            this.comboBox_SendEveryUnit.FormattingEnabled = true;
            this.comboBox_SendEveryUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_SendEveryUnit.Items"),
            resources.GetString("comboBox_SendEveryUnit.Items1"),
            resources.GetString("comboBox_SendEveryUnit.Items2")});
            resources.ApplyResources(this.comboBox_SendEveryUnit, "comboBox_SendEveryUnit");
            this.comboBox_SendEveryUnit.Name = "comboBox_SendEveryUnit";
            // 
            // label_SendXTimesWithPause
            // 
            resources.ApplyResources(this.label_SendXTimesWithPause, "label_SendXTimesWithPause");
            this.label_SendXTimesWithPause.Name = "label_SendXTimesWithPause";
            // 
            // comboBox_SendPausesUnit
            // 
            this.comboBox_SendPausesUnit.FormattingEnabled = true;
            this.comboBox_SendPausesUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_SendPausesUnit.Items"),
            resources.GetString("comboBox_SendPausesUnit.Items1"),
            resources.GetString("comboBox_SendPausesUnit.Items2")});
            resources.ApplyResources(this.comboBox_SendPausesUnit, "comboBox_SendPausesUnit");
            this.comboBox_SendPausesUnit.Name = "comboBox_SendPausesUnit";
            // 
            // label_NumMailsToSend
            // 
            resources.ApplyResources(this.label_NumMailsToSend, "label_NumMailsToSend");
            this.label_NumMailsToSend.Name = "label_NumMailsToSend";
            // 
            // comboBox_FixMailSizeUnit
            // 
            this.comboBox_FixMailSizeUnit.FormattingEnabled = true;
            this.comboBox_FixMailSizeUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_FixMailSizeUnit.Items"),
            resources.GetString("comboBox_FixMailSizeUnit.Items1"),
            resources.GetString("comboBox_FixMailSizeUnit.Items2"),
            resources.GetString("comboBox_FixMailSizeUnit.Items3")});
            resources.ApplyResources(this.comboBox_FixMailSizeUnit, "comboBox_FixMailSizeUnit");
            this.comboBox_FixMailSizeUnit.Name = "comboBox_FixMailSizeUnit";
            // 
            // comboBox_IncForUnit
            // 
            resources.ApplyResources(this.comboBox_IncForUnit, "comboBox_IncForUnit");
            this.comboBox_IncForUnit.FormattingEnabled = true;
            this.comboBox_IncForUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_IncForUnit.Items"),
            resources.GetString("comboBox_IncForUnit.Items1"),
            resources.GetString("comboBox_IncForUnit.Items2"),
            resources.GetString("comboBox_IncForUnit.Items3")});
            this.comboBox_IncForUnit.Name = "comboBox_IncForUnit";
            // 
            // label_SendAt
            // 
            resources.ApplyResources(this.label_SendAt, "label_SendAt");
            this.label_SendAt.Name = "label_SendAt";
            // 
            // tabMailSettings
            // 
            this.tabMailSettings.Controls.Add(this.checkBox_ShowPassword);
            this.tabMailSettings.Controls.Add(this.label_SmtpTestSendTo);
            this.tabMailSettings.Controls.Add(this.textBox_SmtpTestSendTo);
            this.tabMailSettings.Controls.Add(this.button_SmtpTest);
            this.tabMailSettings.Controls.Add(this.checkBox_UseOwnSMTP);
            this.tabMailSettings.Controls.Add(this.textBox_SmtpServerAddress);
            this.tabMailSettings.Controls.Add(this.label_SmtpServer);
            this.tabMailSettings.Controls.Add(this.textBox_SmtpPort);
            this.tabMailSettings.Controls.Add(this.label_SmtpPort);
            this.tabMailSettings.Controls.Add(this.label_SmtpAuthName);
            this.tabMailSettings.Controls.Add(this.textBox_SmtpAuthName);
            this.tabMailSettings.Controls.Add(this.label_SmtpAuthPassword);
            this.tabMailSettings.Controls.Add(this.textBox_SmtpAuthPassword);
            resources.ApplyResources(this.tabMailSettings, "tabMailSettings");
            this.tabMailSettings.Name = "tabMailSettings";
            this.tabMailSettings.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowPassword
            // 
            resources.ApplyResources(this.checkBox_ShowPassword, "checkBox_ShowPassword");
            this.checkBox_ShowPassword.Name = "checkBox_ShowPassword";
            this.checkBox_ShowPassword.UseVisualStyleBackColor = true;
            this.checkBox_ShowPassword.CheckedChanged += new System.EventHandler(this.checkBox_ShowPassword_CheckedChanged);
            // 
            // label_SmtpTestSendTo
            // 
            resources.ApplyResources(this.label_SmtpTestSendTo, "label_SmtpTestSendTo");
            this.label_SmtpTestSendTo.Name = "label_SmtpTestSendTo";
            // 
            // textBox_SmtpTestSendTo
            // 
            resources.ApplyResources(this.textBox_SmtpTestSendTo, "textBox_SmtpTestSendTo");
            this.textBox_SmtpTestSendTo.Name = "textBox_SmtpTestSendTo";
            this.textBox_SmtpTestSendTo.TextChanged += new System.EventHandler(this.textBox_SmtpTestSendTo_TextChanged);
            // 
            // button_SmtpTest
            // 
            resources.ApplyResources(this.button_SmtpTest, "button_SmtpTest");
            this.button_SmtpTest.Name = "button_SmtpTest";
            this.button_SmtpTest.UseVisualStyleBackColor = true;
            this.button_SmtpTest.Click += new System.EventHandler(this.button_SmtpTest_Click);
            // 
            // checkBox_UseOwnSMTP
            // 
            resources.ApplyResources(this.checkBox_UseOwnSMTP, "checkBox_UseOwnSMTP");
            this.checkBox_UseOwnSMTP.Name = "checkBox_UseOwnSMTP";
            this.checkBox_UseOwnSMTP.UseVisualStyleBackColor = true;
            this.checkBox_UseOwnSMTP.CheckedChanged += new System.EventHandler(this.checkBox_UseOwnSMTP_CheckedChanged);
            // 
            // textBox_SmtpServerAddress
            // 
            resources.ApplyResources(this.textBox_SmtpServerAddress, "textBox_SmtpServerAddress");
            this.textBox_SmtpServerAddress.Name = "textBox_SmtpServerAddress";
            // 
            // label_SmtpServer
            // 
            resources.ApplyResources(this.label_SmtpServer, "label_SmtpServer");
            this.label_SmtpServer.Name = "label_SmtpServer";
            // 
            // textBox_SmtpPort
            // 
            resources.ApplyResources(this.textBox_SmtpPort, "textBox_SmtpPort");
            this.textBox_SmtpPort.Name = "textBox_SmtpPort";
            // 
            // label_SmtpPort
            // 
            resources.ApplyResources(this.label_SmtpPort, "label_SmtpPort");
            this.label_SmtpPort.Name = "label_SmtpPort";
            // 
            // label_SmtpAuthName
            // 
            resources.ApplyResources(this.label_SmtpAuthName, "label_SmtpAuthName");
            this.label_SmtpAuthName.Name = "label_SmtpAuthName";
            // 
            // textBox_SmtpAuthName
            // 
            resources.ApplyResources(this.textBox_SmtpAuthName, "textBox_SmtpAuthName");
            this.textBox_SmtpAuthName.Name = "textBox_SmtpAuthName";
            // 
            // label_SmtpAuthPassword
            // 
            resources.ApplyResources(this.label_SmtpAuthPassword, "label_SmtpAuthPassword");
            this.label_SmtpAuthPassword.Name = "label_SmtpAuthPassword";
            // 
            // textBox_SmtpAuthPassword
            // 
            resources.ApplyResources(this.textBox_SmtpAuthPassword, "textBox_SmtpAuthPassword");
            this.textBox_SmtpAuthPassword.Name = "textBox_SmtpAuthPassword";
            // 
            // tabMessage
            // 
            this.tabMessage.Controls.Add(this.checkBox_MailCc);
            this.tabMessage.Controls.Add(this.checkBox_MailBcc);
            this.tabMessage.Controls.Add(this.label_MailFromName);
            this.tabMessage.Controls.Add(this.label_MailFromEmailAddress);
            this.tabMessage.Controls.Add(this.textBox_MailFromName);
            this.tabMessage.Controls.Add(this.radioButton_MailFormatHtml);
            this.tabMessage.Controls.Add(this.button_ManageAttachments);
            this.tabMessage.Controls.Add(this.checkBox_attachRandomText);
            this.tabMessage.Controls.Add(this.radioButton_MailFormatText);
            this.tabMessage.Controls.Add(this.textBox_MailToAddresses);
            this.tabMessage.Controls.Add(this.textBox_MailBccAddresses);
            this.tabMessage.Controls.Add(this.textBox_MailFromEMailAddress);
            this.tabMessage.Controls.Add(this.textBox_MailCcAddresses);
            this.tabMessage.Controls.Add(this.label_MailTo);
            this.tabMessage.Controls.Add(this.label_MailSubject);
            this.tabMessage.Controls.Add(this.textBox_MailSubject);
            this.tabMessage.Controls.Add(this.textBox_MailContent);
            this.tabMessage.Controls.Add(this.label_MailContent);
            resources.ApplyResources(this.tabMessage, "tabMessage");
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.UseVisualStyleBackColor = true;
            // 
            // checkBox_MailCc
            // 
            resources.ApplyResources(this.checkBox_MailCc, "checkBox_MailCc");
            this.checkBox_MailCc.Name = "checkBox_MailCc";
            this.checkBox_MailCc.UseVisualStyleBackColor = true;
            this.checkBox_MailCc.CheckedChanged += new System.EventHandler(this.checkBox_MailCc_CheckedChanged);
            // 
            // checkBox_MailBcc
            // 
            resources.ApplyResources(this.checkBox_MailBcc, "checkBox_MailBcc");
            this.checkBox_MailBcc.Name = "checkBox_MailBcc";
            this.checkBox_MailBcc.UseVisualStyleBackColor = true;
            this.checkBox_MailBcc.CheckedChanged += new System.EventHandler(this.checkBox_MailBcc_CheckedChanged);
            // 
            // label_MailFromName
            // 
            resources.ApplyResources(this.label_MailFromName, "label_MailFromName");
            this.label_MailFromName.Name = "label_MailFromName";
            // 
            // label_MailFromEmailAddress
            // 
            resources.ApplyResources(this.label_MailFromEmailAddress, "label_MailFromEmailAddress");
            this.label_MailFromEmailAddress.Name = "label_MailFromEmailAddress";
            // 
            // label_MailTo
            // 
            resources.ApplyResources(this.label_MailTo, "label_MailTo");
            this.label_MailTo.Name = "label_MailTo";
            // 
            // textBox_MailContent
            // 
            resources.ApplyResources(this.textBox_MailContent, "textBox_MailContent");
            this.textBox_MailContent.Name = "textBox_MailContent";
            // 
            // tabAutoAttachments
            // 
            this.tabAutoAttachments.Controls.Add(this.toolStrip_AutoAttachmentFilters);
            this.tabAutoAttachments.Controls.Add(this.label_NetSizeUnencoded);
            this.tabAutoAttachments.Controls.Add(this.textBox_SplitToValue);
            this.tabAutoAttachments.Controls.Add(this.comboBox_SplitToUnit);
            this.tabAutoAttachments.Controls.Add(this.checkBox_SplitMails);
            this.tabAutoAttachments.Controls.Add(this.listBox_AttachmentRules);
            this.tabAutoAttachments.Controls.Add(this.checkBox_AttachFiles);
            resources.ApplyResources(this.tabAutoAttachments, "tabAutoAttachments");
            this.tabAutoAttachments.Name = "tabAutoAttachments";
            this.tabAutoAttachments.UseVisualStyleBackColor = true;
            // 
            // toolStrip_AutoAttachmentFilters
            // 
            resources.ApplyResources(this.toolStrip_AutoAttachmentFilters, "toolStrip_AutoAttachmentFilters");
            this.toolStrip_AutoAttachmentFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton3});
            this.toolStrip_AutoAttachmentFilters.Name = "toolStrip_AutoAttachmentFilters";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            // 
            // label_NetSizeUnencoded
            // 
            resources.ApplyResources(this.label_NetSizeUnencoded, "label_NetSizeUnencoded");
            this.label_NetSizeUnencoded.Name = "label_NetSizeUnencoded";
            // 
            // textBox_SplitToValue
            // 
            resources.ApplyResources(this.textBox_SplitToValue, "textBox_SplitToValue");
            this.textBox_SplitToValue.Name = "textBox_SplitToValue";
            // 
            // comboBox_SplitToUnit
            // 
            resources.ApplyResources(this.comboBox_SplitToUnit, "comboBox_SplitToUnit");
            this.comboBox_SplitToUnit.FormattingEnabled = true;
            this.comboBox_SplitToUnit.Items.AddRange(new object[] {
            resources.GetString("comboBox_SplitToUnit.Items"),
            resources.GetString("comboBox_SplitToUnit.Items1"),
            resources.GetString("comboBox_SplitToUnit.Items2"),
            resources.GetString("comboBox_SplitToUnit.Items3")});
            this.comboBox_SplitToUnit.Name = "comboBox_SplitToUnit";
            // 
            // checkBox_SplitMails
            // 
            resources.ApplyResources(this.checkBox_SplitMails, "checkBox_SplitMails");
            this.checkBox_SplitMails.Checked = true;
            this.checkBox_SplitMails.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SplitMails.Name = "checkBox_SplitMails";
            this.checkBox_SplitMails.UseVisualStyleBackColor = true;
            // 
            // listBox_AttachmentRules
            // 
            resources.ApplyResources(this.listBox_AttachmentRules, "listBox_AttachmentRules");
            this.listBox_AttachmentRules.FormattingEnabled = true;
            this.listBox_AttachmentRules.Name = "listBox_AttachmentRules";
            // 
            // checkBox_AttachFiles
            // 
            resources.ApplyResources(this.checkBox_AttachFiles, "checkBox_AttachFiles");
            this.checkBox_AttachFiles.Name = "checkBox_AttachFiles";
            this.checkBox_AttachFiles.UseVisualStyleBackColor = true;
            this.checkBox_AttachFiles.CheckedChanged += new System.EventHandler(this.checkBox_AttachFiles_CheckedChanged);
            // 
            // tabEncryption
            // 
            this.tabEncryption.Controls.Add(this.checkBox_EncryptMessage);
            resources.ApplyResources(this.tabEncryption, "tabEncryption");
            this.tabEncryption.Name = "tabEncryption";
            this.tabEncryption.UseVisualStyleBackColor = true;
            // 
            // checkBox_EncryptMessage
            // 
            resources.ApplyResources(this.checkBox_EncryptMessage, "checkBox_EncryptMessage");
            this.checkBox_EncryptMessage.Name = "checkBox_EncryptMessage";
            this.checkBox_EncryptMessage.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_AddNewTask
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.button_enqueueTask);
            this.Name = "Form_AddNewTask";
            this.tabs.ResumeLayout(false);
            this.tabScheduling.ResumeLayout(false);
            this.tabScheduling.PerformLayout();
            this.tabMailSettings.ResumeLayout(false);
            this.tabMailSettings.PerformLayout();
            this.tabMessage.ResumeLayout(false);
            this.tabMessage.PerformLayout();
            this.tabAutoAttachments.ResumeLayout(false);
            this.tabAutoAttachments.PerformLayout();
            this.toolStrip_AutoAttachmentFilters.ResumeLayout(false);
            this.toolStrip_AutoAttachmentFilters.PerformLayout();
            this.tabEncryption.ResumeLayout(false);
            this.tabEncryption.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
