using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace de_rentarix_ixemdi.Tests
{
    [TestFixture]
    public class SendingTests
    {
        Form_MainForm f;
        SmtpSink sink;

        [SetUp]
        public void StartSink()
        {
            sink = new SmtpSink();
            T.Settings["SmtpServer"] = "127.0.0.1";
            T.Settings["SmtpPort"] = sink.Port.ToString();
            T.Settings["SmtpAuthUserName"] = "";
        }

        [TearDown]
        public void StopAll()
        {
            if (f != null && !f.IsDisposed) T.Shut(f);
            f = null;
            sink.Dispose();
        }

        static Form_AddNewTask SmtpTestDialog(int port)
        {
            var dialog = new Form_AddNewTask("new", null);
            T.Get<CheckBox>(dialog, "checkBox_UseOwnSMTP").Checked = true;
            T.Get<TextBox>(dialog, "textBox_SmtpServerAddress").Text = "127.0.0.1";
            T.Get<TextBox>(dialog, "textBox_SmtpPort").Text = port.ToString();
            T.Get<TextBox>(dialog, "textBox_MailFromEMailAddress").Text = "me@example.org";
            T.Get<TextBox>(dialog, "textBox_SmtpTestSendTo").Text = "test@example.org";
            Assert.IsTrue(T.Get<Button>(dialog, "button_SmtpTest").Enabled);
            return dialog;
        }

        [Test]
        public void SmtpTest_SendsATestMailThroughTheGivenServer()
        {
            var seen = T.Cancelling(() => T.Click(SmtpTestDialog(sink.Port), "button_SmtpTest_Click"));
            Assert.AreEqual("The test mail was sent.", seen.Single());
            StringAssert.Contains("Subject: This is a test message sent from IxEmDi", sink.Messages.Single());
        }

        [Test]
        public void SmtpTest_ShowsTheErrorWhenNothingListens()
        {
            var seen = T.Cancelling(() => T.Click(SmtpTestDialog(T.FreePort()), "button_SmtpTest_Click"));
            Assert.AreNotEqual("The test mail was sent.", seen.Single());
            var noPort = SmtpTestDialog(sink.Port);
            T.Get<TextBox>(noPort, "textBox_SmtpPort").Text = "";
            seen = T.Cancelling(() => T.Click(noPort, "button_SmtpTest_Click"));
            Assert.AreNotEqual("The test mail was sent.", seen.Single(), "an empty port is reported too");
            Assert.IsEmpty(sink.Messages);
        }

        // Main form on the two tasks, both active; the second one with an embedded and a linked attachment.
        QueuedTask StartWithBothTasks()
        {
            f = T.StartMainForm();
            QueuedTask second = T.Task(f, 1);
            second.isActive = true;
            second.useIndividualSmtp = false;
            string linked = Path.Combine(T.NewDir(), "linked.txt");
            File.WriteAllText(linked, "linked content");
            second.Attachments.Add(new AttachedFile { LinkMode = "on_sending", Location = linked });
            T.Click(f, "button_StartQueue_Click");
            return second;
        }

        [Test]
        public void RunQueue_SendsEachTasksMailWithVariablesCcHtmlAndAttachments()
        {
            StartWithBothTasks().doAttachRandomText = false;
            T.Call(f, "walkNextRound");

            Assert.AreEqual(2, sink.Messages.Count);
            StringAssert.Contains("Subject: Run 1 of Three times", sink.Messages[0]);
            string html = sink.Messages[1];
            StringAssert.Contains("Cc: cc@example.org", html);
            StringAssert.Contains("text/html", html);
            StringAssert.Contains("<b>Every minute</b>", html);
            StringAssert.Contains("hello.txt", html);
            StringAssert.Contains("linked.txt", html);
            Assert.IsTrue(sink.Recipients.Any(r => r.Contains("bcc@example.org")));
            Assert.AreEqual(2, T.Log(f).Split('\n').Count(l => l.Contains(" ... sent in ")));
            Assert.AreEqual("1", T.TaskListView(f).Items[0].SubItems[4].Text);
        }

        [Test]
        public void Queue_XTimesEndsEveryNRepeatsAndTheListFinishes()
        {
            QueuedTask every = StartWithBothTasks();
            every.SendEveryValue = 3;
            every.SendEveryUnit = "s";
            T.Call(f, "walkNextRound");
            Assert.AreEqual("3 s", T.TaskListView(f).Items[1].SubItems[3].Text);
            for (int round = 1; round < 4; round++) T.Call(f, "walkNextRound");
            Assert.AreEqual(new[] { 2, 2 }, new[] { T.Task(f, 0).RunCounter, every.RunCounter }, "pauses of 2 s, every 3 s");

            T.Call(f, "walkNextRound");
            Assert.AreEqual(3, T.Task(f, 0).RunCounter);
            Assert.AreEqual("finished", T.TaskListView(f).Items[0].SubItems[3].Text);
            Assert.AreEqual(2, every.RunCounter);
            Assert.IsTrue(T.Get<bool>(f, "isRunning"));

            every.isActive = false;
            T.Call(f, "walkNextRound");
            T.Call(f, "walkNextRound");
            Assert.IsFalse(T.Get<bool>(f, "isRunning"));
            StringAssert.Contains("Task list finished", T.Log(f));
            Assert.AreEqual(5, sink.Messages.Count);
        }

        [Test]
        public void MailSize_GrowsPerRunAndIsFilledWithText()
        {
            QueuedTask growing = StartWithBothTasks();
            T.Task(f, 0).isActive = false;
            growing.SendEveryValue = 1;
            growing.SendEveryUnit = "s";
            T.Call(f, "walkNextRound");
            T.Call(f, "walkNextRound");
            T.Call(f, "walkNextRound");

            Assert.AreEqual(3, sink.Messages.Count);
            Assert.Greater(sink.Messages[2].Length - sink.Messages[0].Length, 2 * 1024);
            string filled = (string)T.Call(f, "replaceRuntimeVars", "A{!-- $FILLTEXT --}B", 0, "x", true, 1000);
            Assert.That(filled.Length, Is.InRange(975, 1000));
            Assert.IsTrue(filled.StartsWith("A") && filled.EndsWith("B"));
            string appended = (string)T.Call(f, "replaceRuntimeVars", "Run {!-- $RUN --}", 1, "x", true, 500);
            Assert.IsTrue(appended.StartsWith("Run 2"));
            Assert.That(appended.Length, Is.InRange(495, 505));
        }

        [Test]
        public void Units_AreReadAsBytesAndSeconds()
        {
            f = T.StartMainForm();
            Assert.AreEqual(new[] { 7, 2048, 3145728, 1073741824 },
                new[] { "Byte", "KB", "mb", "GB" }.Select((u, i) => (int)T.Call(f, "calcDownToBytes", new[] { 7, 2, 3, 1 }[i], u)).ToArray());
            Assert.AreEqual(new[] { 9L, 120L, 7200L, 86400L },
                new[] { "s", "m", "H", "d" }.Select((u, i) => (long)T.Call(f, "calcDownToSeconds", new[] { 9, 2, 2, 1 }[i], u)).ToArray());
            Assert.AreEqual("a.txt", T.Call(f, "OriginalEnding", "C:\\data\\a.txt"));
            Assert.AreEqual("b.txt", T.Call(f, "OriginalEnding", "/home/user/b.txt"));
        }

        [Test]
        public void Smtp_TheTasksOwnServerElseTheOneInTheSettings()
        {
            f = T.StartMainForm();
            QueuedTask task = T.Task(f, 0);
            using (var own = new SmtpSink())
            {
                task.useIndividualSmtp = true;
                task.SmtpServer = "127.0.0.1";
                task.SmtpPort = own.Port.ToString();
                task.SmtpAuthName = "";
                T.Call(f, "RunTask", task);
                task.useIndividualSmtp = false;
                T.Call(f, "RunTask", task);
                Assert.AreEqual(1, own.Messages.Count);
            }
            Assert.AreEqual(1, sink.Messages.Count);
        }

        [Test]
        public void Queue_LogsAnUnreachableServerAsAnErrorAndGoesOn()
        {
            T.Settings["SmtpPort"] = T.FreePort().ToString();
            f = T.StartMainForm();
            T.Click(f, "button_StartQueue_Click");
            T.Call(f, "walkNextRound");

            StringAssert.Contains("Three times   >>>   !!!", T.Log(f));
            Assert.AreEqual(1, T.Task(f, 0).RunCounter);
        }

        [Test]
        public void PauseContinueStop_StopAndRestartTheTimerAndSetTheButtons()
        {
            f = T.StartMainForm();
            Timer timer = T.Get<Timer>(f, "timer_QueueWalker");
            Func<string, bool> visible = name => T.Get<Button>(f, name).Visible;

            T.Click(f, "button_StartQueue_Click");
            Assert.IsTrue(timer.Enabled && visible("button_PauseQueue") && !visible("button_StartQueue"));
            T.Click(f, "button_PauseQueue_Click");
            Assert.IsTrue(!timer.Enabled && visible("button_ContinueQueue") && visible("button_StopQueue"));
            Assert.AreEqual("Paused", T.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel_Status").Text);
            T.Click(f, "button_ResumeQueue_Click");
            Assert.IsTrue(timer.Enabled && T.Get<bool>(f, "isRunning"));
            T.Click(f, "button_PauseQueue_Click");
            T.Click(f, "button_StopQueue_Click");
            Assert.IsTrue(!timer.Enabled && visible("button_StartQueue") && !visible("button_ContinueQueue"));

            string log = T.Log(f);
            foreach (string line in new[] { "Task list started", "Task list paused", "Task list continued", "Task list stopped" })
                StringAssert.Contains(line + ": ", log);
        }

        [Test]
        public void EmbeddedAttachment_IsDecodedIntoTheTempDirectoryWhichCloseEmpties()
        {
            QueuedTask second = StartWithBothTasks();
            T.Task(f, 0).isActive = false;
            second.Attachments.Add(new AttachedFile { LinkMode = "at_once", Location = "D:\\other\\hello.txt", ContentBase64 = "V29ybGQ=" });
            T.Call(f, "walkNextRound");
            StringAssert.Contains("SGVsbG8=", sink.Messages[0]);
            StringAssert.Contains("V29ybGQ=", sink.Messages[0], "an embedded file of the same name keeps its own content");
            string tmpFile = Path.Combine((string)T.Settings["TmpDirectory"], "4_0_hello.txt");
            using (var sent = new FileStream(tmpFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.AreEqual('H', sent.ReadByte(), "the sent mail no longer holds the file");

            T.Click(f, "button_PauseQueue_Click");
            T.Shut(f);
            Assert.IsFalse(File.Exists(tmpFile));
        }
    }
}
