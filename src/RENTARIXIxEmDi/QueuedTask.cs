namespace de_rentarix_ixemdi
{
    public class QueuedTask
    {
        // header
        public int TaskId;
        public string TaskName;
        public bool isActive = true;

        // scheduling
        public int NumMailsToSend;
        public bool doIncreaseMailSize;
        public int FixMailSizeValue;
        public string FixMailSizeUnit;
        public int IncForValue;
        public string IncForUnit;
        public bool doSendXTimes;
        public int SendXTimesValue;
        public int SendPausesValue;
        public string SendPausesUnit;
        public bool doSendEvery;
        public int SendEveryValue;
        public string SendEveryUnit;
        public bool doRandomizeSendStart;

        // individual smtp settings
        public bool useIndividualSmtp;
        public string SmtpServer;
        public string SmtpPort;
        public string SmtpAuthName;
        public string SmtpAuthPassword;

        // email
        public string MailFromName;
        public string MailFromEMailAddress;
        public string MailToAddresses;
        public string MailCcAddresses;
        public string MailBccAddresses;
        public string MailSubject = "";
        public string MailFormat;
        public string MailEncoding;
        public bool doAttachRandomText;
        public string MailContent;
        public System.Collections.ArrayList Attachments = new System.Collections.ArrayList();

        // attachment automation
        public bool doSplitMails;
        public int SplitToValue;
        public string SplitToUnit;
        public System.Collections.ArrayList AttachmentRules = new System.Collections.ArrayList();

        // runtime state
        public long nextRunInS;
        public int RunCounter;

        public QueuedTask Copy()
        {
            QueuedTask QT = (QueuedTask) this.MemberwiseClone();
            QT.Attachments = new System.Collections.ArrayList(this.Attachments);
            QT.AttachmentRules = new System.Collections.ArrayList(this.AttachmentRules);
            return QT;
        }
    }
}
