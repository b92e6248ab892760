using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace de_rentarix_ixemdi.Tests
{
    [TestFixture]
    public class TaskDialogTests
    {
        Form_MainForm f;

        [TearDown]
        public void CloseMainForm()
        {
            if (f != null && !f.IsDisposed) T.Shut(f);
            f = null;
        }

        static void Type(Form dialog, string textBox, string text) { T.Get<TextBox>(dialog, textBox).Text = text; }

        [Test]
        public void Add_EnqueuesTheFilledTaskUnderTheNextFreeId()
        {
            var dialog = new Form_AddNewTask("new", null);
            Button enqueue = T.Get<Button>(dialog, "button_enqueueTask");
            Assert.IsFalse(enqueue.Enabled);
            Type(dialog, "textBox_TaskName", "Added");
            Type(dialog, "textBox_MailToAddresses", "to@example.org");
            Assert.IsFalse(enqueue.Enabled, "no subject yet");
            Type(dialog, "textBox_MailSubject", "Hello");
            Assert.IsTrue(enqueue.Enabled);
            Type(dialog, "textBox_SendPausesValue", "");
            var seen = T.Cancelling(() => T.Click(dialog, "button_enqueueTask_Click"));
            Assert.AreEqual(1, seen.Count, "an empty number is reported");
            Assert.IsNull(dialog.MQT.TaskName, "and nothing is enqueued");
            Type(dialog, "textBox_SendPausesValue", "10");
            T.Click(dialog, "button_enqueueTask_Click");

            f = T.StartMainForm();
            T.Call(f, "addTaskToTaskList", dialog.MQT);
            QueuedTask added = T.Task(f, 2);
            Assert.AreEqual(new object[] { 5, "Added", true, "html", true, 3 },
                new object[] { added.TaskId, added.TaskName, added.isActive, added.MailFormat, added.doSendXTimes, T.TaskCount(f) });
        }

        [Test]
        public void Modify_PrefillsTheDialogAndReplacesTheTask()
        {
            f = T.StartMainForm();
            var dialog = new Form_AddNewTask("modify", T.Task(f, 1));
            Assert.AreEqual("Save changes", T.Get<Button>(dialog, "button_enqueueTask").Text);
            Assert.AreEqual("Every minute", T.Get<TextBox>(dialog, "textBox_TaskName").Text);
            Assert.IsTrue(T.Get<TextBox>(dialog, "textBox_MailCcAddresses").Enabled);
            Assert.IsTrue(T.Get<TextBox>(dialog, "textBox_SendEveryValue").Enabled);
            Assert.IsTrue(T.Get<TextBox>(dialog, "textBox_SmtpServerAddress").Enabled);
            Assert.AreEqual("Attachments (1)", T.Get<Button>(dialog, "button_ManageAttachments").Text);

            Type(dialog, "textBox_MailSubject", "Changed");
            T.Click(dialog, "button_enqueueTask_Click");
            T.Call(f, "searchAndReplace", "4", dialog.MQT);
            Assert.AreEqual("Changed", T.Task(f, 1).MailSubject);
            Assert.AreEqual("Every minute", T.TaskListView(f).Items[1].SubItems[2].Text);
        }

        [Test]
        public void RestoreThenStore_CarriesEveryFieldOfBothKindsOfTask()
        {
            f = T.StartMainForm();
            for (int i = 0; i < 2; i++)
            {
                QueuedTask task = T.Task(f, i);
                string[] before = MainWindowTests.FieldsOf(task);
                var dialog = new Form_AddNewTask("modify", task.Copy());
                T.Call(dialog, "storeFormValuesToTask");
                Assert.AreEqual(before, MainWindowTests.FieldsOf(dialog.MQT));
            }
            var unticked = new Form_AddNewTask("modify", T.Task(f, 1).Copy());
            T.Get<CheckBox>(unticked, "checkBox_MailCc").Checked = false;
            T.Get<CheckBox>(unticked, "checkBox_MailBcc").Checked = false;
            T.Call(unticked, "storeFormValuesToTask");
            Assert.AreEqual(new[] { "", "" }, new[] { unticked.MQT.MailCcAddresses, unticked.MQT.MailBccAddresses });
            Assert.IsFalse(T.Get<CheckBox>(new Form_AddNewTask("modify", unticked.MQT), "checkBox_MailCc").Checked);
        }

        [Test]
        public void Attachments_AreEmbeddedLinkedRemovedAndCounted()
        {
            string dir = T.NewDir();
            string embedded = Path.Combine(dir, "embedded.bin"), linked = Path.Combine(dir, "linked.txt");
            File.WriteAllBytes(embedded, Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray());
            File.WriteAllText(linked, "linked");
            var att = new ArrayList();
            var form = new Form_Attachments(att);
            form.Show();
            OpenFileDialog chooser = T.Get<OpenFileDialog>(form, "openFileDialog_AddAttachment");

            chooser.FileName = embedded;
            T.Answering(DialogResult.OK, () => T.Click(form, "toolStripButton_addAttachment_Click"));
            T.Answering(DialogResult.OK, () => T.Click(form, "toolStripButton_addAttachment_Click"));
            chooser.FileName = linked;
            T.Answering(DialogResult.OK, () => T.Click(form, "toolStripButton_linkAttachment_Click"));
            T.Cancelling(() => T.Click(form, "toolStripButton_addAttachment_Click"));
            chooser.FileName = embedded;
            T.Cancelling(() => T.Click(form, "toolStripButton_linkAttachment_Click"));

            Assert.AreEqual(2, att.Count, "the same file is attached once, a cancelled choice not at all");
            AttachedFile first = (AttachedFile)att[0], second = (AttachedFile)att[1];
            Assert.AreEqual(File.ReadAllBytes(embedded), Convert.FromBase64String(first.ContentBase64));
            Assert.AreEqual(new object[] { "at_once", 3000L, "on_sending", "" }, new object[] { first.LinkMode, first.SizeInBytes, second.LinkMode, second.ContentBase64 });
            ListView list = T.Get<ListView>(form, "listView_Attachments");
            Assert.AreEqual(new[] { linked, "linked" }, new[] { list.Items[1].Text, list.Items[1].SubItems[2].Text });
            Assert.AreEqual("embedded", list.Items[0].SubItems[2].Text);

            list.FocusedItem = list.Items[1];
            list.Items[0].Checked = true;
            T.Click(form, "toolStripButton_removeAttachment_Click");
            Assert.AreEqual(linked, att.Cast<AttachedFile>().Single().Location);
            form.Close();

            var dialog = new Form_AddNewTask("new", null);
            dialog.MQT.Attachments = att;
            T.Cancelling(() => T.Click(dialog, "button_ManageAttachments_Click"));
            Assert.AreEqual("Attachments (1)", T.Get<Button>(dialog, "button_ManageAttachments").Text);
        }

        [Test]
        public void AttachmentSize_IsShownInTheBestFittingUnit()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var form = new Form_Attachments(new ArrayList());
            Assert.AreEqual("1024 Bytes ", T.Call(form, "KBConvertToBestFit", 1024L));
            Assert.AreEqual("1.50 KB ", T.Call(form, "KBConvertToBestFit", 1536L));
            Assert.AreEqual("3.00 MB ", T.Call(form, "KBConvertToBestFit", 3L * 1048576));
            Assert.AreEqual("2.00 GB ", T.Call(form, "KBConvertToBestFit", 2L * 1073741824));
        }
    }
}
