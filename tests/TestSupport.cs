using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace de_rentarix_ixemdi.Tests
{
    static class T
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

        public static V Get<V>(object o, string field) { return (V)o.GetType().GetField(field, All).GetValue(o); }

        public static void Set(object o, string field, object value) { o.GetType().GetField(field, All).SetValue(o, value); }

        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(Form_MainForm).Assembly.GetType("de_rentarix_ixemdi.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        public static string NewDir()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ixemdi-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        // Runs the action; every modal window it opens is answered with the given result (OK through the
        // window's accept button where it has one, as a file dialog takes its choice only from it). Returns their messages.
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var seen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    if (answer == DialogResult.OK && f.AcceptButton != null) f.AcceptButton.PerformClick();
                    else f.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static List<string> Cancelling(Action action) { return Answering(DialogResult.Cancel, action); }

        // The main window as Main starts it, on a task list named by the settings, with a temp directory of its own.
        public static Form_MainForm StartMainForm(string taskListXml = TwoTasks)
        {
            string dir = NewDir();
            Settings["TmpDirectory"] = Directory.CreateDirectory(Path.Combine(dir, "tmp")).FullName;
            string file = Path.Combine(dir, "tasks.xml");
            File.WriteAllText(file, taskListXml);
            Settings["XmlDataFile"] = file;
            var f = new Form_MainForm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static void Shut(Form_MainForm f)
        {
            Set(f, "isTaskListSaved", true);
            f.Close();
        }

        public static ListView TaskListView(Form_MainForm f) { return Get<ListView>(f, "listView_TaskList"); }

        public static QueuedTask Task(Form_MainForm f, int index) { return (QueuedTask)Get<ArrayList>(f, "TaskList")[index]; }

        public static int TaskCount(Form_MainForm f) { return Get<ArrayList>(f, "TaskList").Count; }

        public static string Log(Form_MainForm f) { return Get<TextBox>(f, "textBox_RunningLog").Text; }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public const string TwoTasks = @"<?xml version=""1.0"" encoding=""utf-8""?>
<tasklist>
  <task id=""1"" name=""Three times"" active=""1"">
    <mails_to_send num=""1"" />
    <mail_size type=""fix"" start_with_value=""1"" start_with_unit=""KB"" inc_by_value=""0"" inc_by_unit=""KB"" />
    <send_x_times isset=""1"" count=""3"" pauses_value=""2"" pauses_unit=""s"" />
    <send_every isset=""0"" value=""1"" unit=""m"" random_delay=""0"" />
    <individual_smtp_settings isset=""0"" ServerAddress="""" ServerPort=""25"" AuthName="""" AuthPW="""" />
    <email>
      <mail_header>
        <from name=""Tester"" email=""tester@example.org"" />
        <to recipients=""to@example.org"" />
        <cc recipients="""" />
        <bcc recipients="""" />
      </mail_header>
      <mail_subject><![CDATA[Run {!-- $RUN --} of {!-- $TASKNAME --}]]></mail_subject>
      <mail_content type=""text"" encoding="""" use_random_text=""0""><![CDATA[Hello]]></mail_content>
      <attachments />
    </email>
    <auto_attachments splitMails=""0"" splitMailsToValue=""10"" splitMailsTo_Unit=""MB""><ruleset /></auto_attachments>
  </task>
  <task id=""4"" name=""Every minute"" active=""0"">
    <mails_to_send num=""1"" />
    <mail_size type=""increasing"" start_with_value=""2"" start_with_unit=""KB"" inc_by_value=""1"" inc_by_unit=""KB"" />
    <send_x_times isset=""0"" count=""1"" pauses_value=""10"" pauses_unit=""s"" />
    <send_every isset=""1"" value=""1"" unit=""m"" random_delay=""0"" />
    <individual_smtp_settings isset=""1"" ServerAddress=""mail.example.org"" ServerPort=""587"" AuthName=""user"" AuthPW=""secret"" />
    <email>
      <mail_header>
        <from name=""Other"" email=""other@example.org"" />
        <to recipients=""to@example.org"" />
        <cc recipients=""cc@example.org"" />
        <bcc recipients=""bcc@example.org"" />
      </mail_header>
      <mail_subject><![CDATA[Minute mail]]></mail_subject>
      <mail_content type=""html"" encoding=""utf-8"" use_random_text=""1""><![CDATA[<b>{!-- $TASKNAME --}</b>{!-- $FILLTEXT --}]]></mail_content>
      <attachments>
        <attachment id=""0"" type=""at_once"" title=""C:\data\hello.txt"" link=""C:\data\hello.txt"" byte_size=""5""><![CDATA[SGVsbG8=]]></attachment>
      </attachments>
    </email>
    <auto_attachments splitMails=""1"" splitMailsToValue=""5"" splitMailsTo_Unit=""MB""><ruleset><rule filter=""*.txt"" recursive=""1"" zip=""0"" /></ruleset></auto_attachments>
  </task>
</tasklist>";
    }

    // A small SMTP server on 127.0.0.1 that keeps every message and recipient it receives.
    class SmtpSink : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Recipients = new List<string>();
        public int Port;

        public SmtpSink()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                        var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                        writer.WriteLine("220 sink");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            string command = line.ToUpperInvariant();
                            if (command.StartsWith("DATA"))
                            {
                                writer.WriteLine("354 go on");
                                var message = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    message.AppendLine(line);
                                lock (Messages) Messages.Add(message.ToString());
                            }
                            else if (command.StartsWith("RCPT"))
                            {
                                lock (Messages) Recipients.Add(line);
                            }
                            else if (command.StartsWith("QUIT"))
                            {
                                writer.WriteLine("221 bye");
                                break;
                            }
                            writer.WriteLine("250 ok");
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        public void Dispose() { listener.Stop(); }
    }
}
