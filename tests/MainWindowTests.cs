using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace de_rentarix_ixemdi.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        Form_MainForm f;

        [TearDown]
        public void CloseMainForm()
        {
            if (f != null && !f.IsDisposed) T.Shut(f);
            f = null;
        }

        static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Test]
        public void Start_ListsTheTasksOfTheSettingsFileAndTheRecentFiles()
        {
            T.Settings["RecentFile1"] = "/somewhere/recent.xml";
            f = T.StartMainForm();

            ListView list = T.TaskListView(f);
            Assert.AreEqual(2, list.Items.Count);
            Assert.AreEqual(new[] { "1", "enabled", "Three times", "1 s", "0" }, Row(list.Items[0]));
            Assert.AreEqual(new[] { "4", "disabled", "Every minute", "1 s", "0" }, Row(list.Items[1]));
            Assert.AreEqual(T.Settings["XmlDataFile"], T.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel_CurrentFileName").Text);
            Assert.AreEqual("/somewhere/recent.xml", T.Get<ToolStripMenuItem>(f, "x1ToolStripMenuItem").Text);
        }

        [Test]
        public void Start_WarnsWhenNeitherTheSettingsFileNorTheDefaultListExists()
        {
            T.Settings["XmlDataFile"] = "/nowhere/tasks.xml";
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = T.NewDir();
            try
            {
                var seen = T.Answering(DialogResult.OK, () => { f = new Form_MainForm(); f.Show(); });
                Assert.AreEqual(2, seen.Count);
                StringAssert.Contains("/nowhere/tasks.xml", seen[0]);
                StringAssert.Contains("TaskList.xml", seen[1]);
                Assert.IsFalse(T.TaskListView(f).Enabled);
            }
            finally { Environment.CurrentDirectory = cwd; }
        }

        [Test]
        public void Start_EndsWhenTheFirstWarningIsCancelled()
        {
            T.Settings["XmlDataFile"] = "/nowhere/tasks.xml";
            var seen = T.Cancelling(() => { f = new Form_MainForm(); f.Show(); });
            Assert.AreEqual(1, seen.Count);
            Assert.IsTrue(f.IsDisposed);
        }

        [Test]
        public void New_EmptiesTheListUnderTheDefaultName()
        {
            f = T.StartMainForm();
            T.Click(f, "newToolStripMenuItem_Click");

            Assert.AreEqual(0, T.TaskCount(f));
            Assert.AreEqual(0, T.TaskListView(f).Items.Count);
            Assert.AreEqual("TaskList.xml", T.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel_CurrentFileName").Text);
        }

        [Test]
        public void New_AsksBeforeDroppingUnsavedChanges()
        {
            f = T.StartMainForm();
            T.TaskListView(f).FocusedItem = T.TaskListView(f).Items[0];
            T.Click(f, "removeSelectedTaskToolStripMenuItem_Click");

            var seen = T.Cancelling(() => T.Click(f, "toolStripButton_NewTaskList_Click"));
            StringAssert.Contains("unsaved changes", seen.Single());
            Assert.AreEqual(1, T.TaskCount(f));
        }

        [Test]
        public void Open_LoadsTheChosenFileAndPutsItOnTopOfTheRecentFiles()
        {
            f = T.StartMainForm();
            string other = Path.Combine(T.NewDir(), "other.xml");
            File.WriteAllText(other, T.TwoTasks.Replace("Three times", "Other list"));

            T.Get<OpenFileDialog>(f, "openFileDialog_LoadXML").FileName = other;
            T.Answering(DialogResult.OK, () => T.Click(f, "openToolStripMenuItem_Click"));

            Assert.AreEqual("Other list", T.Task(f, 0).TaskName);
            Assert.AreEqual(other, T.Get<ToolStripMenuItem>(f, "x1ToolStripMenuItem").Text);
            Assert.AreEqual(other, T.Settings["RecentFile1"]);

            string first = (string)T.Settings["XmlDataFile"];
            T.Call(f, "openTaskList", first);
            T.Click(f, "x2ToolStripMenuItem_Click");
            Assert.AreEqual("Other list", T.Task(f, 0).TaskName);
            Assert.AreEqual(new[] { other, first }, new[] { T.Settings["RecentFile1"], T.Settings["RecentFile2"] });
        }

        [Test]
        public void Open_ReportsMissingAndBrokenFiles()
        {
            f = T.StartMainForm();
            var seen = T.Cancelling(() => T.Call(f, "openTaskList", "/nowhere/missing.xml"));
            StringAssert.Contains("\"/nowhere/missing.xml\" was not found", seen.Single());
            Assert.AreEqual(2, T.TaskCount(f));

            string broken = Path.Combine(T.NewDir(), "broken.xml");
            File.WriteAllText(broken, "<tasklist><task id=\"1\"");
            seen = T.Cancelling(() => T.Call(f, "openTaskList", broken));
            StringAssert.StartsWith("The task list could not be read", seen.Single());
        }

        [Test]
        public void Save_WritesTheListThatOpenReadsBack()
        {
            f = T.StartMainForm();
            T.TaskListView(f).FocusedItem = T.TaskListView(f).Items[1];
            T.Click(f, "enableSelectedTaskToolStripMenuItem_Click");
            string[] before = FieldsOf(T.Task(f, 1));

            T.Get<SaveFileDialog>(f, "saveFileDialog_SaveXML").FileName = Path.Combine(T.NewDir(), "saved-as-earlier.xml");
            T.Click(f, "toolStripButton_SaveTaskList_Click");
            Assert.IsFalse(T.Get<ToolStripButton>(f, "toolStripButton_SaveTaskList").Enabled);
            Assert.AreEqual(T.Settings["XmlDataFile"], T.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel_CurrentFileName").Text);
            T.Call(f, "openTaskList", (string)T.Settings["XmlDataFile"]);

            Assert.IsTrue(T.Task(f, 1).isActive);
            Assert.AreEqual(before, FieldsOf(T.Task(f, 1)));
            AttachedFile a = (AttachedFile)T.Task(f, 1).Attachments[0];
            Assert.AreEqual(new object[] { "at_once", "C:\\data\\hello.txt", 5L, "SGVsbG8=" }, new object[] { a.LinkMode, a.Location, a.SizeInBytes, a.ContentBase64 });
            AutoAttachmentRule r = (AutoAttachmentRule)T.Task(f, 1).AttachmentRules[0];
            Assert.AreEqual(new object[] { "*.txt", true, false }, new object[] { r.FileSpec, r.scanRecursively, r.addToZipArchive });
        }

        internal static string[] FieldsOf(QueuedTask t)
        {
            return typeof(QueuedTask).GetFields().Where(x => !(x.GetValue(t) is System.Collections.ArrayList))
                .Select(x => x.Name + "=" + x.GetValue(t)).ToArray();
        }

        [Test]
        public void Save_AsksANameForTheUnnamedListAndReportsWriteErrors()
        {
            f = T.StartMainForm();
            QueuedTask task = T.Task(f, 0).Copy();
            T.Click(f, "newToolStripMenuItem_Click");
            T.Call(f, "addTaskToTaskList", task);

            var seen = T.Cancelling(() => T.Click(f, "saveToolStripMenuItem_Click"));
            Assert.AreEqual(1, seen.Count);
            Assert.IsFalse(T.Get<bool>(f, "isTaskListSaved"));

            seen = T.Cancelling(() => T.Call(f, "saveCurrentTaskList", "/nowhere/dir/tasks.xml"));
            StringAssert.StartsWith("The task list could not be written", seen.Single());
            Assert.IsFalse(T.Get<bool>(f, "isTaskListSaved"), "a failed save leaves the list unsaved");
            Assert.AreEqual("TaskList.xml", T.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel_CurrentFileName").Text);
        }

        [Test]
        public void Copy_AddsADuplicateWithTheNextIdAndListsOfItsOwn()
        {
            f = T.StartMainForm();
            T.TaskListView(f).FocusedItem = T.TaskListView(f).Items[1];
            T.Click(f, "copySelectedTaskToolStripMenuItem_Click");

            QueuedTask copy = T.Task(f, 2);
            Assert.AreEqual(5, copy.TaskId);
            Assert.AreEqual("Copy of Every minute", copy.TaskName);
            Assert.AreEqual("cc@example.org", copy.MailCcAddresses);
            copy.Attachments.Clear();
            Assert.AreEqual(1, T.Task(f, 1).Attachments.Count);
            Assert.AreEqual("Copy of Every minute", T.TaskListView(f).Items[2].SubItems[2].Text);
        }

        [Test]
        public void EnableDisable_SwitchesTheCheckedTasksElseTheFocusedOne()
        {
            f = T.StartMainForm();
            ListView list = T.TaskListView(f);
            list.FocusedItem = list.Items[1];
            T.Click(f, "toolStripButton_RunTasks_Click");
            Assert.IsTrue(T.Task(f, 1).isActive);
            Assert.AreEqual("enabled", list.Items[1].SubItems[1].Text);

            list.FocusedItem = list.Items[0];
            list.Items[1].Checked = true;
            T.Click(f, "disableSelectedTasksToolStripMenuItem_Click");
            Assert.IsTrue(T.Task(f, 0).isActive);
            Assert.IsFalse(T.Task(f, 1).isActive);
        }

        [Test]
        public void Remove_DeletesTheCheckedTasksElseTheFocusedOne()
        {
            f = T.StartMainForm();
            ListView list = T.TaskListView(f);
            list.FocusedItem = list.Items[0];
            T.Click(f, "toolStripButton_DeleteTask_Click");
            Assert.AreEqual(4, T.Task(f, 0).TaskId);
            Assert.AreEqual(1, list.Items.Count);

            list.FocusedItem = list.Items[0];
            T.Click(f, "copySelectedTaskToolStripMenuItem_Click");
            list.FocusedItem = list.Items[0];
            list.Items[1].Checked = true;
            T.Click(f, "removeSelectedTaskToolStripMenuItem_Click");
            Assert.AreEqual(new[] { 4 }, new[] { T.Task(f, 0).TaskId });
            Assert.AreEqual(1, T.TaskCount(f));
        }

        [Test]
        public void Settings_AreSavedAndHoldAfterAReload()
        {
            // From fresh settings, saving a recent file keeps the other settings at their defaults
            foreach (FileInfo file in Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).GetFiles("user.config", SearchOption.AllDirectories))
                if (file.FullName.Contains(AppDomain.CurrentDomain.FriendlyName)) file.Delete();
            T.Settings.Reload();
            T.Settings["XmlDataFile"] = Path.Combine(T.NewDir(), "tasks.xml");
            File.WriteAllText((string)T.Settings["XmlDataFile"], T.TwoTasks);
            f = new Form_MainForm();
            f.Show();
            T.Call(f, "addRecentFile", "/somewhere/recent.xml");
            T.Settings.Reload();
            var saved = new[] { T.Settings["RecentFile1"], T.Settings["TmpDirectory"], T.Settings["SmtpPort"] };
            T.Settings["TmpDirectory"] = T.NewDir();
            Assert.AreEqual(new[] { "/somewhere/recent.xml", "tmp", "25" }, saved);

            var settings = new Form_Settings();
            settings.Controls["textBox_SmtpServer"].Text = "127.0.0.1";
            settings.Controls["textBox_SmtpPort"].Text = "2525";
            T.Click(settings, "button_Save_Click");

            T.Settings.Reload();
            Assert.AreEqual("127.0.0.1", T.Settings["SmtpServer"]);
            Assert.AreEqual("2525", T.Settings["SmtpPort"]);
            Assert.IsTrue(settings.IsDisposed);
        }

        [Test]
        public void About_ShowsProductNameAndVersion()
        {
            var about = new Form_AboutProgram();
            string text = string.Join(" ", about.Controls.Cast<Control>().Select(c => c.Text));
            StringAssert.Contains("RENTARIX IxEmDi", text);
            StringAssert.Contains("1.0.0.0", text);
        }

        [Test]
        public void Exit_AsksToSaveChangesAndEmptiesTheTempDirectory()
        {
            f = T.StartMainForm();
            string tmpFile = Path.Combine((string)T.Settings["TmpDirectory"], "left.txt");
            File.WriteAllText(tmpFile, "x");
            T.TaskListView(f).FocusedItem = T.TaskListView(f).Items[0];
            T.Click(f, "copySelectedTaskToolStripMenuItem_Click");

            var seen = T.Cancelling(() => f.Close());
            StringAssert.Contains("unsaved changes", seen.Single());
            Assert.IsFalse(f.IsDisposed);

            T.Answering(DialogResult.No, () => T.Click(f, "exitToolStripMenuItem_Click"));
            Assert.IsTrue(f.IsDisposed);
            Assert.IsFalse(File.Exists(tmpFile));
        }
    }
}
