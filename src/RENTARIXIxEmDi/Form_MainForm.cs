/*
 * Drives the main window of a tool that keeps a list of mail-sending tasks, stores it as an XML
 * file and sends each task's mail over SMTP on a schedule. Menu, toolbar and list events call
 * helpers that change the shared TaskList, TaskListPath and isTaskListSaved, then call
 * refreshTaskListView and refreshButtonsAndStatus to rebuild the view and button states from those
 * fields. Form_Load calls Preparations, which picks and loads a task file and the five recent-file
 * entries from the application settings. The queue runs through a one-second timer: Start resets
 * every task's counter and countdown before setting isRunning, and each tick while isRunning calls
 * walkNextRound, which sends the mail of each due task through RunTask and re-arms its countdown.
 * Pause, Continue and Stop only switch the timer, isRunning and isReset, so Continue picks up the
 * counters and countdowns where Pause left them.
 */
namespace de_rentarix_ixemdi
{
    partial class Form_MainForm
    {

        /// <summary>
        /// Looks up localized texts by key from the DynamicLabels resources of this assembly; every
        /// label, column header and message in this class goes through it.
        /// </summary>
        System.Resources.ResourceManager rm = new System.Resources.ResourceManager("de_rentarix_ixemdi.DynamicLabels", System.Reflection.Assembly.GetExecutingAssembly());
        /// <summary>
        /// Holds the QueuedTask objects of the open task list in display order; the 50 is only the
        /// starting capacity, not a limit.
        /// </summary>
        System.Collections.ArrayList TaskList = new System.Collections.ArrayList(50);
        /// <summary>
        /// Filled with exactly five entries from the settings in Preparations; addRecentFile keeps
        /// it at five, so refreshButtonsAndStatus and addRecentFile can read indexes 0 to 4 without
        /// checking the count.
        /// </summary>
        System.Collections.ArrayList RecentlyOpenedFiles = new System.Collections.ArrayList();
        /// <summary>
        /// True while no run is in progress or paused (before Start, after Stop or after the list
        /// finished); false from Start until Stop or the end of the run. Together with isRunning it
        /// selects which queue buttons refreshButtonsAndStatus shows.
        /// </summary>
        bool isReset = true;

        public Form_MainForm()
        {
            // Only builds the controls; the task list itself is loaded later by Preparations from
            // the Load event.
            InitializeComponent();
        }

        /*
         * FUNCTIONS
         */

        private void Preparations()
        {

            // load recently changed tasklistfilename and look for new if not found exit
            // ########################################################################
            if (Properties.Settings.Default.XmlDataFile.Length > 0 && System.IO.File.Exists(Properties.Settings.Default.XmlDataFile))
            {
                // The file named in the settings wins when it is set and exists on disk.
                TaskListPath = Properties.Settings.Default.XmlDataFile;
            }
            else
            {
                // The warning names both the configured file and the fallback file; Cancel ends
                // the application, OK continues with the fallback.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("err_SettingsTaskListNotFound"),Properties.Settings.Default.XmlDataFile,"TaskList.xml"), rm.GetString("lbl_Warning"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // The return is needed because Application.Exit only posts the request to
                    // quit, and the code below would otherwise still run.
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                // The fallback is a relative path, so it is looked up in the current working
                // directory.
                if (System.IO.File.Exists("TaskList.xml"))
                {
                    TaskListPath = "TaskList.xml";
                }
                else
                {
                    // With OK here TaskListPath stays null, so nothing is loaded and
                    // refreshButtonsAndStatus disables the task list and the add button.
                    System.Windows.Forms.DialogResult result2 = System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("err_DefaultTaskListNotFound"),"TaskList.xml"), rm.GetString("lbl_Warning"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                    if (result2 == System.Windows.Forms.DialogResult.Cancel)
                    {
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }

            // A list that was just loaded from disk counts as saved, so no save prompt appears
            // until the user changes something.
            if (TaskListPath != null)
            {
                loadTasksFromXml(TaskListPath);
                isTaskListSaved = true;
            }

            // Load recent tasklists
            RecentlyOpenedFiles.Add(Properties.Settings.Default.RecentFile1);
            RecentlyOpenedFiles.Add(Properties.Settings.Default.RecentFile2);
            RecentlyOpenedFiles.Add(Properties.Settings.Default.RecentFile3);
            RecentlyOpenedFiles.Add(Properties.Settings.Default.RecentFile4);
            RecentlyOpenedFiles.Add(Properties.Settings.Default.RecentFile5);

            // Initialize Forms
            // ################
            // TaskList
            refreshTaskListView();

            // Set Status, Buttons
            refreshButtonsAndStatus();

        }

        private void refreshTaskListView()
        {

            // Clear List and fill Columns
            listView_TaskList.Clear();
            // Rebuilds the five columns on every refresh because Clear removes columns as well as
            // items; the order here must match the subitems added below, and the first column
            // carries the task id that editing, removing and switching use to find a task.
            listView_TaskList.Columns.Add(rm.GetString("lbl_TaskId"), 50, System.Windows.Forms.HorizontalAlignment.Left);
            listView_TaskList.Columns.Add(rm.GetString("lbl_TaskActive"), 70, System.Windows.Forms.HorizontalAlignment.Left);
            listView_TaskList.Columns.Add(rm.GetString("lbl_TaskName"), 300, System.Windows.Forms.HorizontalAlignment.Left);
            listView_TaskList.Columns.Add(rm.GetString("lbl_NextRunSeconds"), 70, System.Windows.Forms.HorizontalAlignment.Left);
            listView_TaskList.Columns.Add(rm.GetString("lbl_Runs"), 70, System.Windows.Forms.HorizontalAlignment.Left);

            System.Windows.Forms.ListViewItem lvItem;
            foreach (QueuedTask QT in TaskList)
            {

                // The item text is the task id as a string; editTasklistEntry,
                // removeSelectedTasksFromTaskList and switchSelectedTasksInTaskList read it back
                // and compare it with QT.TaskId.ToString().
                lvItem = new System.Windows.Forms.ListViewItem(QT.TaskId.ToString());
                lvItem.UseItemStyleForSubItems = true;

                if (QT.isActive)
                {
                    lvItem.ForeColor = System.Drawing.Color.Black;
                    lvItem.SubItems.Add(rm.GetString("lbl_isEnabled"));
                }
                else
                {
                    lvItem.ForeColor = System.Drawing.Color.Gray;
                    lvItem.SubItems.Add(rm.GetString("lbl_isDisabled"));
                }
                
                lvItem.SubItems.Add(QT.TaskName);

                // walkNextRound decrements the countdown after re-arming it, so the stored value
                // is one less than the seconds left; a task re-armed to 60 s is stored as 59 and
                // shown as "60 s".
                if (QT.nextRunInS > -1)
                {
                    lvItem.SubItems.Add((QT.nextRunInS + 1) + " s");
                }
                else
                {
                    // A countdown of -1 or below is shown with the finished label instead of a
                    // number of seconds.
                    lvItem.SubItems.Add(rm.GetString("lbl_finnished"));
                }

                lvItem.SubItems.Add(QT.RunCounter.ToString());

                listView_TaskList.Items.Add(lvItem);

            }

            listView_TaskList.Refresh();

        }

        /*
         * READ QUEUE FROM XML
         */
        private void loadTasksFromXml(string XmlFilePath, bool attach = false)
        {

            // With attach the file's tasks are appended to the current list; otherwise the list is
            // emptied first, which also means a file that fails to load leaves an empty list
            // behind.
            if (!attach)
            {
                TaskList.Clear();
            }

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // With no resolver, external resources such as referenced DTDs or external entities
            // are not fetched while the document is loaded.
            xmlDoc.XmlResolver = null;

            System.Xml.XmlNode rootNode, queueNode, subNode;

            // try to open the xml file
            try
            {
                xmlDoc.Load(XmlFilePath);
            }
            catch (System.Exception ex)
            {
                // Only the load and parse step is guarded; the message shows the parser's error
                // text and no task is added.
                System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("err_ReadTaskFileXml"), ex.Message));
                return;
            }

            // start parsing: walk through the root nodes
            rootNode = xmlDoc.DocumentElement;
            int numQueuedTasks = rootNode.ChildNodes.Count;
            string tmpStringHolder = "";

            for (int i = 0; i < numQueuedTasks; i++)
            {

                // Every direct child of the root element is read as one task. Each attribute read
                // below is required: GetNamedItem returns null for a missing one, and the
                // resulting exception is not caught in this method.
                queueNode = rootNode.ChildNodes[i];

                // create one new object
                QueuedTask NQT = new QueuedTask();

                // header values
                NQT.TaskId = System.Convert.ToInt16(queueNode.Attributes.GetNamedItem("id").Value);
                NQT.TaskName = queueNode.Attributes.GetNamedItem("name").Value;
                NQT.isActive = (queueNode.Attributes.GetNamedItem("active").Value == "1");

                // how many mails
                subNode = queueNode.SelectSingleNode("mails_to_send");
                // Numbers are parsed with ToInt16, so every numeric attribute must be an integer
                // from -32768 to 32767.
                NQT.NumMailsToSend = System.Convert.ToInt16(subNode.Attributes.GetNamedItem("num").Value);

                // size of mail incl. attachments
                subNode = queueNode.SelectSingleNode("mail_size");
                NQT.doIncreaseMailSize = (subNode.Attributes.GetNamedItem("type").Value == "increasing");
                NQT.FixMailSizeValue = System.Convert.ToInt16(subNode.Attributes.GetNamedItem("start_with_value").Value);
                NQT.FixMailSizeUnit = subNode.Attributes.GetNamedItem("start_with_unit").Value;
                tmpStringHolder = subNode.Attributes.GetNamedItem("inc_by_value").Value;
                // An empty inc_by_value means no increase and becomes 0 instead of failing the
                // conversion.
                NQT.IncForValue = ((tmpStringHolder != "")?(System.Convert.ToInt16(tmpStringHolder)):(0));
                NQT.IncForUnit = subNode.Attributes.GetNamedItem("inc_by_unit").Value;

                // X times
                subNode = queueNode.SelectSingleNode("send_x_times");
                NQT.doSendXTimes = (subNode.Attributes.GetNamedItem("isset").Value == "1");
                tmpStringHolder = subNode.Attributes.GetNamedItem("count").Value;
                // An empty count is read as 0 in the same way.
                NQT.SendXTimesValue = ((tmpStringHolder != "")?(System.Convert.ToInt16(tmpStringHolder)):(0));
                NQT.SendPausesValue = System.Convert.ToInt16(subNode.Attributes.GetNamedItem("pauses_value").Value);
                NQT.SendPausesUnit = subNode.Attributes.GetNamedItem("pauses_unit").Value;

                // Send every
                subNode = queueNode.SelectSingleNode("send_every");
                NQT.doSendEvery = (subNode.Attributes.GetNamedItem("isset").Value == "1");
                NQT.SendEveryValue = System.Convert.ToInt16(subNode.Attributes.GetNamedItem("value").Value);
                NQT.SendEveryUnit = subNode.Attributes.GetNamedItem("unit").Value;
                NQT.doRandomizeSendStart = (subNode.Attributes.GetNamedItem("random_delay").Value == "1");

                // individual smtp settings
                subNode = queueNode.SelectSingleNode("individual_smtp_settings");
                NQT.useIndividualSmtp = (subNode.Attributes.GetNamedItem("isset").Value == "1");
                NQT.SmtpServer = subNode.Attributes.GetNamedItem("ServerAddress").Value;
                NQT.SmtpPort = subNode.Attributes.GetNamedItem("ServerPort").Value;
                NQT.SmtpAuthName = subNode.Attributes.GetNamedItem("AuthName").Value;
                NQT.SmtpAuthPassword = subNode.Attributes.GetNamedItem("AuthPW").Value;

                // email header
                subNode = queueNode.SelectSingleNode("email/mail_header/from");
                NQT.MailFromName = subNode.Attributes.GetNamedItem("name").Value;
                NQT.MailFromEMailAddress = subNode.Attributes.GetNamedItem("email").Value;

                subNode = queueNode.SelectSingleNode("email/mail_subject");
                // The subject element is optional; without it MailSubject keeps whatever
                // QueuedTask starts with.
                if (subNode != null && subNode.InnerText != null)
                {
                    NQT.MailSubject = subNode.InnerText;
                }

                subNode = queueNode.SelectSingleNode("email/mail_header/to");
                NQT.MailToAddresses = subNode.Attributes.GetNamedItem("recipients").Value;

                subNode = queueNode.SelectSingleNode("email/mail_header/cc");
                NQT.MailCcAddresses = subNode.Attributes.GetNamedItem("recipients").Value;

                subNode = queueNode.SelectSingleNode("email/mail_header/bcc");
                NQT.MailBccAddresses = subNode.Attributes.GetNamedItem("recipients").Value;

                // mail content
                subNode = queueNode.SelectSingleNode("email/mail_content");
                NQT.MailFormat = subNode.Attributes.GetNamedItem("type").Value;
                NQT.MailEncoding = subNode.Attributes.GetNamedItem("encoding").Value;
                NQT.doAttachRandomText = (subNode.Attributes.GetNamedItem("use_random_text").Value == "1");
                NQT.MailContent = subNode.InnerText;

                // attachments
                subNode = queueNode.SelectSingleNode("email/attachments");
                // Only an attachments element with children replaces the task's attachment list;
                // an empty element keeps the list as the new QueuedTask created it.
                if (subNode.ChildNodes.Count > 0)
                {
                    de_rentarix_ixemdi.AttachedFile NA;
                    // Emptied before filling so the result holds exactly the file's entries.
                    NQT.Attachments.Clear();
                    foreach (System.Xml.XmlNode AttNode in subNode.ChildNodes)
                    {
                        NA = new AttachedFile();
                        NA.id = System.Convert.ToInt16(AttNode.Attributes.GetNamedItem("id").Value);
                        NA.LinkMode = AttNode.Attributes.GetNamedItem("type").Value;
                        NA.Title = AttNode.Attributes.GetNamedItem("title").Value;
                        NA.SizeInBytes = System.Convert.ToInt64(AttNode.Attributes.GetNamedItem("byte_size").Value);
                        NA.Location = AttNode.Attributes.GetNamedItem("link").Value;
                        // For linked attachments the writer stores no CDATA, so this reads an
                        // empty string for them.
                        NA.ContentBase64 = AttNode.InnerText;
                        NQT.Attachments.Add(NA);
                    }
                }

                // attachment automation settings
                subNode = queueNode.SelectSingleNode("auto_attachments");
                // The auto_attachments element and its ruleset child are required in the same way
                // as the other elements.
                NQT.doSplitMails = (subNode.Attributes.GetNamedItem("splitMails").Value == "1");
                NQT.SplitToValue = System.Convert.ToInt16(subNode.Attributes.GetNamedItem("splitMailsToValue").Value);
                NQT.SplitToUnit = subNode.Attributes.GetNamedItem("splitMailsTo_Unit").Value;

                subNode = queueNode.SelectSingleNode("auto_attachments/ruleset");
                if (subNode.ChildNodes.Count > 0)
                {
                    de_rentarix_ixemdi.AutoAttachmentRule AAR;
                    NQT.AttachmentRules.Clear();
                    foreach (System.Xml.XmlNode AttNode in subNode.ChildNodes)
                    {
                        AAR = new AutoAttachmentRule();
                        AAR.FileSpec = AttNode.Attributes.GetNamedItem("filter").Value;
                        AAR.scanRecursively = (AttNode.Attributes.GetNamedItem("recursive").Value == "1");
                        AAR.addToZipArchive = (AttNode.Attributes.GetNamedItem("zip").Value == "1");
                        NQT.AttachmentRules.Add(AAR);
                    }
                }

                // push new queuenode into tasklist
                TaskList.Add(NQT);

            }

        }


        /*
         * WRITE QUEUE TO XML
         */
        private bool saveCurrentTaskListToXmlFile(string XmlFileName)
        {

            try
            {

                // Creating the writer overwrites an existing file of that name; any exception from
                // here to the end is caught below and reported.
                System.Xml.XmlWriter xmlOut = System.Xml.XmlWriter.Create(XmlFileName);

                xmlOut.WriteStartDocument();
                xmlOut.WriteStartElement("tasklist");
                // Declares the XML Schema instance namespace so the following attribute can name
                // the schema file for the task list.
                xmlOut.WriteAttributeString("xmlns", "xsi", null, @"http://www.w3.org/2001/XMLSchema-instance");
                xmlOut.WriteAttributeString("xsi", "noNamespaceSchemaLocation", null, @"http://www.vendor.example/.net/ixemdi/TaskList.xsd");

                // walk through queue and fill with all data
                foreach (QueuedTask QT in TaskList)
                {

                    // write header
                    xmlOut.WriteStartElement("task");
                    xmlOut.WriteAttributeString("id", QT.TaskId.ToString());
                    xmlOut.WriteAttributeString("name", QT.TaskName);
                    // Booleans are written as Convert.ToInt16(bool), that is "1" or "0", which is
                    // what loadTasksFromXml compares against "1".
                    xmlOut.WriteAttributeString("active", System.Convert.ToInt16(QT.isActive).ToString());

                    // write how many mails
                    xmlOut.WriteStartElement("mails_to_send");
                    xmlOut.WriteAttributeString("num", QT.NumMailsToSend.ToString());
                    xmlOut.WriteEndElement();

                    // mailsize when fixed
                    xmlOut.WriteStartElement("mail_size");
                    // The loader treats only the exact text "increasing" as increasing; every
                    // other value is a fixed size.
                    string TMPmailSizeType = (QT.doIncreaseMailSize)?("increasing"):("fix");
                    xmlOut.WriteAttributeString("type", TMPmailSizeType);
                    xmlOut.WriteAttributeString("start_with_value", QT.FixMailSizeValue.ToString());
                    xmlOut.WriteAttributeString("start_with_unit", QT.FixMailSizeUnit);
                    xmlOut.WriteAttributeString("inc_by_value", QT.IncForValue.ToString());
                    xmlOut.WriteAttributeString("inc_by_unit", QT.IncForUnit);
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("send_x_times");
                    xmlOut.WriteAttributeString("isset", System.Convert.ToInt16(QT.doSendXTimes).ToString());
                    xmlOut.WriteAttributeString("count", QT.SendXTimesValue.ToString());
                    xmlOut.WriteAttributeString("pauses_value", QT.SendPausesValue.ToString());
                    xmlOut.WriteAttributeString("pauses_unit", QT.SendPausesUnit.ToString());
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("send_every");
                    xmlOut.WriteAttributeString("isset", System.Convert.ToInt16(QT.doSendEvery).ToString());
                    xmlOut.WriteAttributeString("value", QT.SendEveryValue.ToString());
                    xmlOut.WriteAttributeString("unit", QT.SendEveryUnit.ToString());
                    xmlOut.WriteAttributeString("random_delay", System.Convert.ToInt16(QT.doRandomizeSendStart).ToString());
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("individual_smtp_settings");
                    xmlOut.WriteAttributeString("isset", System.Convert.ToInt16(QT.useIndividualSmtp).ToString());
                    xmlOut.WriteAttributeString("ServerAddress", QT.SmtpServer);
                    xmlOut.WriteAttributeString("ServerPort", QT.SmtpPort.ToString());
                    xmlOut.WriteAttributeString("AuthName", QT.SmtpAuthName);
                    xmlOut.WriteAttributeString("AuthPW", QT.SmtpAuthPassword);
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("email");
                    xmlOut.WriteStartElement("mail_header");
                    xmlOut.WriteStartElement("from");
                    xmlOut.WriteAttributeString("name", QT.MailFromName);
                    xmlOut.WriteAttributeString("email", QT.MailFromEMailAddress);
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("to");
                    xmlOut.WriteAttributeString("recipients", QT.MailToAddresses);
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("cc");
                    xmlOut.WriteAttributeString("recipients", QT.MailCcAddresses);
                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("bcc");
                    xmlOut.WriteAttributeString("recipients", QT.MailBccAddresses);
                    xmlOut.WriteEndElement();

                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("mail_subject");
                    // Subject and body are written as CDATA so their text can hold markup without
                    // escaping; the loader reads them back through InnerText.
                    xmlOut.WriteCData(QT.MailSubject);
                    xmlOut.WriteEndElement();


                    xmlOut.WriteStartElement("mail_content");
                    xmlOut.WriteAttributeString("type", QT.MailFormat);
                    xmlOut.WriteAttributeString("encoding", QT.MailEncoding);
                    xmlOut.WriteAttributeString("use_random_text", System.Convert.ToInt16(QT.doAttachRandomText).ToString());
                    xmlOut.WriteCData(QT.MailContent);
                    xmlOut.WriteEndElement();

                    // attachments
                    xmlOut.WriteStartElement("attachments");

                    foreach (AttachedFile AF in QT.Attachments)
                    {
                        xmlOut.WriteStartElement("attachment");
                        xmlOut.WriteAttributeString("id", AF.id.ToString());
                        xmlOut.WriteAttributeString("type", AF.LinkMode);
                        xmlOut.WriteAttributeString("title", AF.Title);
                        xmlOut.WriteAttributeString("link", AF.Location);
                        xmlOut.WriteAttributeString("byte_size", AF.SizeInBytes.ToString());
                        // Only "at_once" attachments carry their Base64 content in the file; other
                        // link modes store just the location and are read from disk at send time.
                        if (AF.LinkMode == "at_once")
                        {
                            xmlOut.WriteCData(AF.ContentBase64);
                        }
                        xmlOut.WriteEndElement();
                    }
                    xmlOut.WriteEndElement();

                    xmlOut.WriteEndElement();

                    xmlOut.WriteStartElement("auto_attachments");
                    xmlOut.WriteAttributeString("splitMails", System.Convert.ToInt16(QT.doSplitMails).ToString());
                    xmlOut.WriteAttributeString("splitMailsToValue", QT.SplitToValue.ToString());
                    xmlOut.WriteAttributeString("splitMailsTo_Unit", QT.SplitToUnit);
                    xmlOut.WriteStartElement("ruleset");
                    foreach (AutoAttachmentRule AR in QT.AttachmentRules)
                    {
                        xmlOut.WriteStartElement("rule");
                        xmlOut.WriteAttributeString("filter", AR.FileSpec);
                        xmlOut.WriteAttributeString("recursive", System.Convert.ToInt16(AR.scanRecursively).ToString());
                        xmlOut.WriteAttributeString("zip", System.Convert.ToInt16(AR.addToZipArchive).ToString());
                        xmlOut.WriteEndElement();
                    }
                    xmlOut.WriteEndElement();

                    xmlOut.WriteEndElement(); // end auto_attachments

                    xmlOut.WriteEndElement(); // end task

                }

                xmlOut.WriteEndElement(); // end tasklist
                xmlOut.WriteEndDocument();
                // Closing flushes the buffered output; the file is complete only after this line.
                xmlOut.Close();

            }

            catch (System.Exception ex)
            {
                // On failure the error is shown and false tells the caller not to mark the list as
                // saved.
                System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("err_WriteTaskFileXml"), ex.Message));
                return false;
            }           
            return true;

        }


        /*
         * MANIPULATE QUEUE
         */
        private void searchAndReplace(string TaskListId, QueuedTask nx)
        {
            // k tracks the position of the current task so the matching entry can be replaced in
            // place, keeping its place in the list.
            int k = 0;
            foreach (QueuedTask QT in TaskList)
            {
                string taskId = QT.TaskId.ToString();
                if (taskId == TaskListId)
                {
                    // The break must follow the replacement: setting an ArrayList element changes
                    // its version, and continuing the foreach would throw an
                    // InvalidOperationException. Without a matching id the list is left unchanged.
                    TaskList[k] = nx;
                    break;
                }
                k++;
            }
        }

        /*
         * MANIPULATE TASKLIST
         */
        private void addRecentFile(string RecentFile)
        {

            // Verify recently-opened list

            // if it exists, remove it
            if (RecentlyOpenedFiles.Contains(RecentFile))
            {
                // Removing an existing entry first means reopening a file moves it to the top
                // instead of listing it twice.
                RecentlyOpenedFiles.Remove(RecentFile);
            }

            // take out new
            RecentlyOpenedFiles.Insert(0, RecentFile);

            // cut after the 5th
            if (RecentlyOpenedFiles.Count > 5)
            {
                // Trims the list back to five after the insert. Example: [a,b,c,d,e] plus f
                // becomes [f,a,b,c,d,e] and then [f,a,b,c,d]; adding c instead gives [c,a,b,d,e].
                RecentlyOpenedFiles.Remove(RecentlyOpenedFiles[5]);
            }

            // The five settings slots mirror the list positions and are saved at once, so the
            // recent-files menu survives a restart.
            Properties.Settings.Default.RecentFile1 = (string) RecentlyOpenedFiles[0];
            Properties.Settings.Default.RecentFile2 = (string) RecentlyOpenedFiles[1];
            Properties.Settings.Default.RecentFile3 = (string) RecentlyOpenedFiles[2];
            Properties.Settings.Default.RecentFile4 = (string) RecentlyOpenedFiles[3];
            Properties.Settings.Default.RecentFile5 = (string) RecentlyOpenedFiles[4];
            Properties.Settings.Default.Save();

        }

        private QueuedTask getQueuedTask(string TaskListId)
        {
            foreach (QueuedTask QT in TaskList)
            {
                string taskId = QT.TaskId.ToString();
                if (taskId == TaskListId)
                {
                    return QT;
                }
            }
            // Callers get null when no task carries this id.
            return null;
        }


        private void editTasklistEntry()
        {
            if (listView_TaskList.FocusedItem != null)
            {
                // The focused row's text is the task id shown in the first column.
                string TaskListId = listView_TaskList.FocusedItem.Text;
                QueuedTask QT = getQueuedTask(TaskListId);

                Form_AddNewTask QTForm = new Form_AddNewTask("modify", QT);
                QTForm.ShowDialog();

                // A null TaskName on the dialog's MQT is taken as nothing to apply, so the list
                // and its saved state stay unchanged.
                if (QTForm.MQT.TaskName != null)
                {
                    searchAndReplace(TaskListId, QTForm.MQT);
                    isTaskListSaved = false;
                    refreshButtonsAndStatus();
                    refreshTaskListView();
                }
            }
        }


        private void duplicateTasklistEntry()
        {
            if (listView_TaskList.FocusedItem != null)
            {
                string TaskListId = listView_TaskList.FocusedItem.Text;
                // The copy gets the next free id so ids stay unique; example: with ids 1, 4 and 2
                // the copy becomes 5.
                QueuedTask QT = getQueuedTask(TaskListId).Copy();
                QT.TaskId = getHighestTaskId() + 1;
                QT.TaskName = rm.GetString("lbl_copy_of") + " " + QT.TaskName;
                TaskList.Add(QT);

                isTaskListSaved = false;
                refreshButtonsAndStatus();
                refreshTaskListView();
            }

        }


        private void saveCurrentTaskList(string XmlFileName)
        {
            // "TaskList.xml" is the name newTaskList assigns to an unsaved new list, so saving
            // under it asks for a real file name first.
            if (XmlFileName == "TaskList.xml")
            {
                // The name is cleared before showing the dialog because its result is not checked;
                // an empty name afterwards means the user cancelled.
                saveFileDialog_SaveXML.FileName = "";
                saveFileDialog_SaveXML.ShowDialog();
                if (saveFileDialog_SaveXML.FileName.Length == 0)
                {
                    return;
                }
                XmlFileName = saveFileDialog_SaveXML.FileName;
            }
            // On a write failure the saved flag stays false, which is how openTaskList,
            // newTaskList and Form_MainForm_FormClosing detect that saving did not happen.
            if (!saveCurrentTaskListToXmlFile(XmlFileName))
            {
                return;
            }
            if (XmlFileName.Length > 0)
            {
                TaskListPath = XmlFileName;
                addRecentFile(XmlFileName);
            }

            // Marked saved only after a successful write, then the save buttons are disabled by
            // the refresh.
            isTaskListSaved = true;
            refreshButtonsAndStatus();
        }


        private void saveCurrentTaskListAsNewFile()
        {
            // Same cancel test as in saveCurrentTaskList: an empty name after the dialog means
            // nothing is written.
            saveFileDialog_SaveXML.FileName = "";
            saveFileDialog_SaveXML.ShowDialog();
            if (saveFileDialog_SaveXML.FileName.Length == 0)
            {
                return;
            }

            if (!saveCurrentTaskListToXmlFile(saveFileDialog_SaveXML.FileName))
            {
                return;
            }

            addRecentFile(saveFileDialog_SaveXML.FileName);
            isTaskListSaved = true;
            TaskListPath = saveFileDialog_SaveXML.FileName;
            refreshButtonsAndStatus();
        }


        private int getHighestTaskId()
        {

            // Starts at 0, so an empty list yields 0 and the first task added gets id 1.
            int maxN = 0;
            foreach (QueuedTask QT in TaskList)
            {
                if (QT.TaskId > maxN)
                {
                    maxN = QT.TaskId;
                }
            }

            return maxN;

        }


        private bool addTaskToTaskList(QueuedTask QT)
        {

            /*
             * Compute largest already existing task id and use next free
             */
            int newId = getHighestTaskId() + 1;

            // Any id the task brought with it is overwritten with the highest existing id plus
            // one.
            QT.TaskId = newId;
            TaskList.Add(QT);
            isTaskListSaved = false;
            return true;

        }


        private void openAddTaskWindow()
        {
            Form_AddNewTask QTForm = new Form_AddNewTask("new", null);
            QTForm.ShowDialog();
            // Same convention as editing: a null TaskName means the dialog produced no task to
            // add.
            if (QTForm.MQT.TaskName != null)
            {

                if (addTaskToTaskList(QTForm.MQT))
                {
                    refreshTaskListView();
                    refreshButtonsAndStatus();
                }
            }
        }


        private void openTaskList(string fName = null)
        {

            // have unsaved changes
            if (TaskListPath != null && !isTaskListSaved)
            {
                // Yes saves to the current path, No discards the changes, Cancel keeps the current
                // list open.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("wrn_SaveBeforeNew"),TaskListPath), rm.GetString("lbl_Warning"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    saveCurrentTaskList(TaskListPath);
                    // saveCurrentTaskList reports success only through isTaskListSaved; if saving
                    // was cancelled or failed, the open is abandoned so no changes are lost.
                    if (!isTaskListSaved)
                    {
                        return;
                    }
                }
            }

            // Without a name the open dialog asks for one; leaving it with anything but OK aborts.
            if (fName == null)
            {
                if (openFileDialog_LoadXML.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // A given name (from the recent-files menu) is stored in the dialog so both paths
                // share the code below.
                openFileDialog_LoadXML.FileName = fName;
            }

            // A missing file, including an empty recent-file slot, only shows a message and leaves
            // the current list as it was.
            if (System.IO.File.Exists(openFileDialog_LoadXML.FileName))
            {
                loadTasksFromXml(openFileDialog_LoadXML.FileName);
                TaskListPath = openFileDialog_LoadXML.FileName;
                isTaskListSaved = true;
                addRecentFile(TaskListPath);
                refreshButtonsAndStatus();
                refreshTaskListView();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("err_TaskListNotFound"), openFileDialog_LoadXML.FileName), rm.GetString("lbl_Warning"));
            }
        }


        private void newTaskList()
        {
            // have unsaved changes
            if (TaskListPath != null && !isTaskListSaved)
            {
                // Same prompt as in openTaskList, but Yes here goes through a save dialog
                // prefilled with the current path.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("wrn_SaveBeforeNew"),TaskListPath), rm.GetString("lbl_Warning"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Prefilling the dialog lets the user confirm the current file or choose
                    // another before the list is discarded.
                    saveFileDialog_SaveXML.FileName = TaskListPath;
                    if (saveFileDialog_SaveXML.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                    if (saveFileDialog_SaveXML.FileName.Length > 0)
                    {
                        saveCurrentTaskList(saveFileDialog_SaveXML.FileName);
                        if (!isTaskListSaved)
                        {
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Unexpected Error");
                        return;
                    }
                }
            }

            // The placeholder name marks the new list as never saved; the next save goes through a
            // file dialog because of the check in saveCurrentTaskList.
            TaskListPath = "TaskList.xml";
            isTaskListSaved = false;
            TaskList.Clear();

            refreshButtonsAndStatus();
            refreshTaskListView();

        }


        private void searchAndDestroyTask(string TaskListId)
        {

            int k = 0;
            foreach (QueuedTask QT in TaskList)
            {
                string taskId = QT.TaskId.ToString();
                if (taskId == TaskListId)
                {
                    // RemoveAt changes the ArrayList, so the loop must stop here; continuing the
                    // foreach would throw an InvalidOperationException. Only the first task with
                    // this id is removed.
                    TaskList.RemoveAt(k);
                    break;
                }
                k++;
            }

        }


        public void removeSelectedTasksFromTaskList()
        {

            if (listView_TaskList.FocusedItem != null)
            {
                // Checked rows take precedence over the focused row: if any box is ticked, exactly
                // the ticked tasks are handled, otherwise only the focused one.
                if (listView_TaskList.CheckedIndices.Count > 0)
                {
                    // The view is rebuilt only after the loop, so the checked indices still point
                    // at the same rows while tasks are removed from TaskList by id.
                    foreach (int idx in listView_TaskList.CheckedIndices)
                    {
                        searchAndDestroyTask(listView_TaskList.Items[idx].Text);
                    }
                }
                else
                {
                    searchAndDestroyTask(listView_TaskList.FocusedItem.Text);
                }
                isTaskListSaved = false;
                refreshButtonsAndStatus();
                refreshTaskListView();
            }
        }


        private void searchAndSwitch(string TaskListId, bool setActive)
        {
            foreach (QueuedTask QT in TaskList)
            {
                string taskId = QT.TaskId.ToString();
                if (taskId == TaskListId)
                {
                    // Changes the task object in place; the next refresh greys out inactive rows
                    // and walkNextRound skips them.
                    QT.isActive = setActive;
                    break;
                }
            }
        }


        public void switchSelectedTasksInTaskList(bool setActive)
        {
            // Uses the same checked-before-focused rule as removal; nothing happens when no row
            // has focus.
            if (listView_TaskList.FocusedItem != null)
            {
                if (listView_TaskList.CheckedIndices.Count > 0)
                {
                    foreach (int idx in listView_TaskList.CheckedIndices)
                    {
                        searchAndSwitch(listView_TaskList.Items[idx].Text, setActive);
                    }
                }
                else
                {
                    searchAndSwitch(listView_TaskList.FocusedItem.Text, setActive);
                }
                isTaskListSaved = false;
                refreshButtonsAndStatus();
                refreshTaskListView();
            }
        }


        private void refreshButtonsAndStatus()
        {

            // Elements Active?
            listView_TaskList.Enabled = toolStripButton_AddTask.Enabled = textBox_RunningLog.Enabled = TaskListPath != null;
            // The context menu (edit, copy, enable, disable, remove) is blocked while the queue
            // runs, because walkNextRound iterates TaskList and those actions change it.
            contextMenuStrip_TaskList.Enabled = !isRunning;
            toolStripButton_StopTasks.Enabled = toolStripButton_DeleteTask.Enabled = toolStripButton_RunTasks.Enabled = TaskList.Count > 0;

            // The queue buttons follow three states: idle (isReset) shows Start and a disabled
            // Stop; running shows only Pause; paused shows Continue and an enabled Stop.
            button_StartQueue.Enabled = TaskList.Count > 0 && !isRunning && isReset;
            button_StartQueue.Visible = TaskList.Count > 0 && !isRunning && isReset;
            button_PauseQueue.Enabled = isRunning;
            button_PauseQueue.Visible = isRunning;
            button_ContinueQueue.Enabled = !isRunning && !isReset;
            button_ContinueQueue.Visible = !isReset;
            button_StopQueue.Enabled = !isRunning && !isReset;
            button_StopQueue.Visible = (!isRunning && !isReset) || (!isRunning && isReset);
            // Saving is offered only with unsaved changes and at least one task; Save As needs
            // just a task.
            toolStripButton_SaveTaskList.Enabled = saveToolStripMenuItem.Enabled = !isTaskListSaved && TaskList.Count > 0;
            saveAsToolStripMenuItem.Enabled = TaskList.Count > 0;

            // Update Filename
            toolStripStatusLabel_CurrentFileName.Text = TaskListPath;

            // Update Status-Text
            if (isRunning)
            {
                // The status text changes only while running or paused; when idle it keeps its
                // last value, such as the finished label set by walkNextRound.
                toolStripStatusLabel_Status.Text = rm.GetString("lbl_running");
            }
            if (!isRunning && !isReset)
            {
                toolStripStatusLabel_Status.Text = rm.GetString("lbl_stopped");
            }

            // Update Recent List
            if (RecentlyOpenedFiles.Count > 0)
            {
                // Relies on the list holding five entries, which Preparations and addRecentFile
                // guarantee once the form has loaded.
                x1ToolStripMenuItem.Text = (string)RecentlyOpenedFiles[0];
                x2ToolStripMenuItem.Text = (string)RecentlyOpenedFiles[1];
                x3ToolStripMenuItem.Text = (string)RecentlyOpenedFiles[2];
                x4ToolStripMenuItem.Text = (string)RecentlyOpenedFiles[3];
                x5ToolStripMenuItem.Text = (string)RecentlyOpenedFiles[4];
            }

        }


        private void openSettingsWindow()
        {
            // Shown modally; the settings it edits (SMTP server, temp directory and so on) are
            // read from Properties.Settings at the time of use, so a changed setting applies to
            // the next mail sent.
            Form_Settings FRM = new Form_Settings();
            FRM.ShowDialog();
        }


        private long calcDownToSeconds (int Value, string Unit)
        {
            // The unit is compared case-insensitively; any unknown unit, including "s", counts as
            // seconds.
            switch (Unit.ToLower())
            {
                case "d" :
                    // Example: 2 days give 2 * 24 * 60 * 60 = 172800 seconds, and 3 minutes give
                    // 180.
                    return Value * 24 * 60 * 60;
                case "h" :
                    return Value * 60 * 60;
                case "m" :
                    return Value * 60;
                default :
                    return Value;
            }
        }


        private int calcDownToBytes(int Value, string Unit)
        {
            // Units are binary multiples of 1024 and compared case-insensitively; an unknown unit
            // is taken as bytes.
            switch (Unit.ToLower())
            {
                case "gb":
                    return Value * 1024 * 1024 * 1024;
                case "mb":
                    // Example: 5 MB give 5 * 1024 * 1024 = 5242880 bytes.
                    return Value * 1024 * 1024;
                case "kb":
                    return Value * 1024;
                default:
                    return Value;
            }
        }

        private void Base64StringToFile(string inString, string outFileName)
        {
            try
            {
                // Throws for text that is not valid Base64; the catch below turns that into a
                // message box.
                byte[] bytes = System.Convert.FromBase64String(inString);
                // FileMode.Create overwrites a file left from an earlier run of the same task and
                // attachment.
                System.IO.FileStream stream = new System.IO.FileStream(outFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
            }
            catch (System.Exception ex)
            {
                // Errors are shown and not rethrown, so RunTask goes on and attaches whatever
                // exists at that path.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private string OriginalEnding(string Location)
        {
            System.Text.RegularExpressions.MatchCollection mc;
            // Matches the run of characters after the last slash or backslash up to the end of the
            // string, so both Windows and URL-style paths yield their last segment.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"[^\\/]*$");

            mc = regex.Matches(Location);
            // The pattern can match an empty string at the end, so there is always at least one
            // match; example: "C:\docs\report.pdf" gives "report.pdf", and a path ending in a
            // separator gives "".
            return mc[0].Value;
        }

        private string genRandomText(int RandTextLen)
        {

            System.Text.StringBuilder RandText = new System.Text.StringBuilder();
            // A new generator per call, seeded by the system clock.
            System.Random rndGen = new System.Random();
            char NewChar;

            for (int m = 0; m < RandTextLen; m++)
            {
                // NextDouble lies in [0, 1), so 64 * r + 65 floored gives character codes 65 to
                // 128.
                NewChar = System.Convert.ToChar(System.Convert.ToInt32(System.Math.Floor(64 * rndGen.NextDouble() + 65)));
                // A line break is inserted at positions 0, 80, 160 and so on, and m is advanced by
                // two for its two characters so the total length still matches RandTextLen.
                // Example with 5: CRLF plus one letter (m 0 to 2), then letters at m 3 and 4, five
                // characters in all. A length of 0 or less returns an empty string.
                if ((m % 80) == 0)
                {
                    RandText.Append("\r\n");
                    m += 2;
                }
                RandText.Append(NewChar);
            }

            return RandText.ToString();

        }


        private string replaceRuntimeVars (string str, int RunNum, string TaskName, bool doFillRandomText = false, int MailSize = 0)
        {
            // Placeholders are replaced on every run, so one template yields a distinct timestamp
            // and run number per mail.
            str = str.Replace("{!-- $TIMESTAMP --}", System.DateTime.Now.ToString());
            // RunNum is the zero-based RunCounter, so the first mail shows run 1.
            str = str.Replace("{!-- $RUN --}", (RunNum + 1).ToString());
            str = str.Replace("{!-- $TASKNAME --}", TaskName);

            if (doFillRandomText)
            {
                if (str.Contains("{!-- $FILLTEXT --}"))
                {
                    // The fill length is the target size minus the text length after the other
                    // replacements (the placeholder's own characters included), counted in
                    // characters, not encoded bytes. Example: 200 characters and a size of 1024
                    // give 824 random characters.
                    str = str.Replace("{!-- $FILLTEXT --}", genRandomText(MailSize - str.Length));
                }
                else
                {
                    // Without the placeholder the random text is appended at the end; if the text
                    // already reaches the size, nothing is added.
                    str = str + genRandomText(MailSize - str.Length);
                }
            }

            return str;
        }


       /*
        * RUN 1 SINGLE TASK
        */
        private string RunTask (QueuedTask qt)
        {

            System.DateTime startTime = System.DateTime.Now;
            int RealMailSizeBytes;

            // calculate mailsize for this round
            if (qt.doIncreaseMailSize)
            {
                // The size grows by one increment per completed run. Example: start 1 MB,
                // increment 512 KB, RunCounter 2 give 1048576 + 2 * 524288 = 2097152 bytes.
                RealMailSizeBytes = this.calcDownToBytes(qt.FixMailSizeValue, qt.FixMailSizeUnit) + (qt.RunCounter * this.calcDownToBytes(qt.IncForValue, qt.IncForUnit));
            }
            else
            {
                RealMailSizeBytes = this.calcDownToBytes(qt.FixMailSizeValue, qt.FixMailSizeUnit);
            }
            

            // The subject gets the placeholders but never fill text; only the body is padded to
            // the mail size.
            string MailSubject = replaceRuntimeVars(qt.MailSubject, qt.RunCounter, qt.TaskName);
            string MailContent = replaceRuntimeVars(qt.MailContent, qt.RunCounter, qt.TaskName, qt.doAttachRandomText, RealMailSizeBytes);

            // compose mail
            System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage( qt.MailFromName + " <" + qt.MailFromEMailAddress + ">",
                                                                                qt.MailToAddresses,
                                                                                MailSubject,
                                                                                MailContent );
            // CC and BCC are added only when set; each field may hold several addresses in the
            // comma-separated form the address collection accepts.
            if (qt.MailCcAddresses.Length > 0) mail.CC.Add(qt.MailCcAddresses);
            if (qt.MailBccAddresses.Length > 0) mail.Bcc.Add(qt.MailBccAddresses);
            // Only the exact format "html" sends an HTML body; any other value is plain text.
            mail.IsBodyHtml = (qt.MailFormat == "html");

            string SmtpServerName;
            string SmtpServerPort;
            string SmtpServerUserName;
            string SmtpServerPassword;

            // A task's own SMTP settings replace the global ones as a whole set: server, port,
            // user and password always come from the same source.
            if (qt.useIndividualSmtp)
            {
                SmtpServerName = qt.SmtpServer;
                SmtpServerPort = qt.SmtpPort;
                SmtpServerUserName = qt.SmtpAuthName;
                SmtpServerPassword = qt.SmtpAuthPassword;
            }
            else
            {
                SmtpServerName = Properties.Settings.Default.SmtpServer;
                SmtpServerPort = Properties.Settings.Default.SmtpPort;
                SmtpServerUserName = Properties.Settings.Default.SmtpAuthUserName;
                SmtpServerPassword = Properties.Settings.Default.SmtpAuthPassword;
            }
           
            // Attach files
            try
            {
                foreach (AttachedFile AttF in qt.Attachments)
                {
                    if (AttF.LinkMode == "at_once")
                    {
                        System.Net.Mail.Attachment TmpAtt;
                        // Embedded attachments are written to a temp file named task id, position
                        // in the task's attachment list and original file name, so attachments of
                        // different tasks do not overwrite each other.
                        string tmpFile = System.IO.Path.Combine(Properties.Settings.Default.TmpDirectory, qt.TaskId + "_" + qt.Attachments.IndexOf(AttF) + "_" + this.OriginalEnding(AttF.Location));
                        textBox_RunningLog.AppendText(rm.GetString("lbl_creating_tmp_file") + " " + tmpFile + "\r\n");

                        // The temp file must exist before the Attachment is created, because the
                        // Attachment opens it.
                        Base64StringToFile(AttF.ContentBase64, tmpFile);
                        TmpAtt = new System.Net.Mail.Attachment(tmpFile, "application/octet-stream");
                        TmpAtt.Name = this.OriginalEnding(AttF.Location);
                        mail.Attachments.Add(TmpAtt);
                    }
                    else
                    {
                        // Linked attachments are read from their stored location at send time, so
                        // they send the file's current content.
                        System.Net.Mail.Attachment TmpAtt 
                                        =   new System.Net.Mail.Attachment(AttF.Location, "application/octet-stream");
                        mail.Attachments.Add(TmpAtt);
                    }
                }

                // send mail
                System.Net.Mail.SmtpClient SmtpConnection;
                // The port is stored as text and converted here; a non-numeric port throws, and
                // walkNextRound logs the error.
                SmtpConnection = new System.Net.Mail.SmtpClient(SmtpServerName, System.Convert.ToInt32(SmtpServerPort));

                // Credentials are set only when a user name is configured; otherwise the client
                // connects without authentication.
                if (SmtpServerUserName.Length > 0)
                {
                    SmtpConnection.Credentials = new System.Net.NetworkCredential(SmtpServerUserName, SmtpServerPassword);
                }

                // One hour in milliseconds, so large mails get time to be sent before the client
                // gives up.
                SmtpConnection.Timeout = 3600000;           
                SmtpConnection.Send(mail);
            }
            finally
            {
                // release the attachments' files, so that the temp directory can be written and emptied
                foreach (System.Net.Mail.Attachment SentAtt in mail.Attachments)
                {
                    // Disposing each attachment closes its file handle, so cleanUpTempDirectory
                    // can delete the temp files and the next run can overwrite them; the finally
                    // block does this even when sending throws.
                    SentAtt.Dispose();
                }
                mail.Dispose();
            }

            // return computing time, may run longer for big and many attachments
            System.DateTime stopTime = System.DateTime.Now;
            // Returns the wall-clock seconds for composing and sending, for the log line in
            // walkNextRound; exceptions pass through to that method.
            return stopTime.Subtract(startTime).TotalSeconds.ToString();

        }


       /*
        * RUN QUEUE
        */
        private void walkNextRound()
        {

            // Keeps a tick that arrives while a round is still in progress from starting a second
            // round over the same tasks.
            if (isProcessingTasks)
            {
                return;
            }

            // The flag is cleared again at the end of the method.
            isProcessingTasks = true;
            bool tasksRemaining = false;

            /*
             * Search in Tasklist for tasks to process
             */
            foreach (QueuedTask QT in TaskList)
            {

                // A task is due when its countdown reached 0 or below; Start sets every countdown
                // to 0, so all active tasks run in the first round.
                if (QT.nextRunInS <= 0)
                {

                    // Inactive tasks and tasks that sent their X mails are skipped; continue also
                    // skips the decrement at the bottom of the loop, and they do not count as
                    // remaining.
                    if ((!QT.isActive) || (QT.doSendXTimes && QT.RunCounter >= QT.SendXTimesValue))
                    {
                        continue;
                    }
                    else
                    {
                        // A due task keeps the queue alive for at least one more round.
                        tasksRemaining = true;
                    }

                    // time to process task
                    textBox_RunningLog.AppendText(System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString() + " : " + QT.TaskName);

                    try
                    {
                        // RunTask's elapsed seconds complete the log line begun above.
                        textBox_RunningLog.AppendText(" ... " + rm.GetString("lbl_finished_in_s") + " " + RunTask(QT) + " s\r\n");
                    }
                    catch (System.Exception ex)
                    {
                        // A failed send is logged with the outer and inner exception messages; the
                        // task still counts as run below.
                        textBox_RunningLog.AppendText("   >>>   !!!    " + ex.Message);
                        if (ex.InnerException != null)
                        {
                            textBox_RunningLog.AppendText(" : " + ex.InnerException.Message);
                        }
                        textBox_RunningLog.AppendText("   !!!\r\n");
                    }

                    // Counted after each attempt, successful or not, so the next mail size and the
                    // send-X-times limit advance either way.
                    QT.RunCounter++;

                    // arm timer if
                    if (QT.doSendEvery)
                    {
                        // A task with neither option set gets no new countdown; it stays at or
                        // below zero and is due again in the next round.
                        QT.nextRunInS = this.calcDownToSeconds(QT.SendEveryValue, QT.SendEveryUnit);
                    }
                    if (QT.doSendXTimes && (QT.RunCounter < QT.SendXTimesValue))
                    {
                        // Runs after the send-every branch, so while X-times runs remain, the
                        // pause between them replaces the send-every interval.
                        QT.nextRunInS = this.calcDownToSeconds(QT.SendPausesValue, QT.SendPausesUnit);
                    }
                }
                else
                {
                    // A task still counting down keeps the queue running.
                    tasksRemaining = true;
                }

                // next ...
                QT.nextRunInS--;

            }

            // redraw Queue and check if we have to finish now loop
            refreshTaskListView();

            // The run ends once a round finds no due task left to send and no countdown still
            // running; the timer keeps ticking, but timer_QueueWalker_Tick ignores it while
            // isRunning is false.
            if ( ! tasksRemaining )
            {
                isRunning = false;
                isReset = true;
                textBox_RunningLog.AppendText(rm.GetString("lbl_tasklist_finished") + ": " + System.DateTime.Now.ToString() + "\r\n");
                toolStripStatusLabel_Status.Text = rm.GetString("lbl_finished");
                refreshButtonsAndStatus();
            }

            // Cleared only at the end, after the list view and buttons were refreshed.
            isProcessingTasks = false;

        }

        private void resetAllTasks()
        {
            
            // clear counter and timer
            foreach (QueuedTask QT in TaskList)
            {
                // Zero countdowns make every active task due on the first tick after Start.
                QT.RunCounter = 0;
                QT.nextRunInS = 0;
            }
        }

        private void cleanUpTempDirectory()
        {
            try
            {
                // Deletes every file directly in the temp directory, not its subdirectories; any
                // error, such as a missing directory, is shown once and stops the clean-up.
                System.IO.DirectoryInfo tmpDir = new System.IO.DirectoryInfo(de_rentarix_ixemdi.Properties.Settings.Default.TmpDirectory);
                System.IO.FileInfo[] files = tmpDir.GetFiles();
                foreach (System.IO.FileInfo f in files)
                {
                    System.IO.File.Delete(System.IO.Path.Combine(de_rentarix_ixemdi.Properties.Settings.Default.TmpDirectory, f.Name));
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n\r\n" + rm.GetString("lbl_err_tmpdir"), rm.GetString("err_tmpdir"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void Form_MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs after the window has closed, by which time RunTask has disposed the
            // attachments, so their temp files are no longer held open.
            this.cleanUpTempDirectory();
        }

        private void copySelectedTaskToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.duplicateTasklistEntry();
        }

        private void Form_MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

            // have unsaved changes
            if (TaskListPath != null && !isTaskListSaved)
            {
                // Same three choices as when opening a list: Cancel keeps the window open, Yes
                // saves through a file dialog, No closes without saving.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(string.Format(rm.GetString("wrn_SaveBeforeNew"),TaskListPath), rm.GetString("lbl_Warning"), System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk);
                if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Setting Cancel keeps the form open with the unsaved list intact.
                    e.Cancel = true;
                    return;
                }
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The save dialog is prefilled with the current path; leaving it without OK
                    // also aborts the close.
                    saveFileDialog_SaveXML.FileName = TaskListPath;
                    if (saveFileDialog_SaveXML.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (saveFileDialog_SaveXML.FileName.Length > 0)
                    {
                        saveCurrentTaskList(saveFileDialog_SaveXML.FileName);
                        // The window stays open if writing the file failed.
                        e.Cancel = !isTaskListSaved;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Unexpected Error");
                        e.Cancel = true;
                        return;
                    }
                }
                if (result == System.Windows.Forms.DialogResult.No)
                {
                    // Closing goes ahead and the changes are discarded.
                    e.Cancel = false;
                }
            }

        }

        private void modifySelectedTaskToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.editTasklistEntry();
        }

        private void removeSelectedTaskToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.removeSelectedTasksFromTaskList();
        }
        private void toolStripButton_DeleteTask_Click(object sender, System.EventArgs e)
        {
            this.removeSelectedTasksFromTaskList();
        }
        private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.newTaskList();
        }

        private void toolStripButton_NewTaskList_Click(object sender, System.EventArgs e)
        {
            this.newTaskList();
        }
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void settingsToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            this.openSettingsWindow();
        }
        private void toolStripButton_editSettings_Click(object sender, System.EventArgs e)
        {
            this.openSettingsWindow();
        }
        private void toolStripButton_AddTask_Click(object sender, System.EventArgs e)
        {
            this.openAddTaskWindow();
        }
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Save does nothing when the list has no unsaved changes.
            if (!isTaskListSaved)
            {
                this.saveCurrentTaskList(TaskListPath);
            }
        }
        private void toolStripButton_SaveTaskList_Click(object sender, System.EventArgs e)
        {
            if (!isTaskListSaved)
            {
                this.saveCurrentTaskList(TaskListPath);
            }
        }
        private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.saveCurrentTaskListAsNewFile();
        }
        private void enableSelectedTaskToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.switchSelectedTasksInTaskList(true);
        }
        private void toolStripButton_StopTasks_Click(object sender, System.EventArgs e)
        {
            // Despite the button's name this only marks the selected tasks inactive; it does not
            // stop a running queue.
            this.switchSelectedTasksInTaskList(false);
        }

        private void disableSelectedTasksToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.switchSelectedTasksInTaskList(false);
        }
        private void toolStripButton_RunTasks_Click(object sender, System.EventArgs e)
        {
            // Marks the selected tasks active; starting the queue is the Start button's job.
            this.switchSelectedTasksInTaskList(true);
        }

        private void aboutThisProgramToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Form_AboutProgram AboutBox = new Form_AboutProgram();
            AboutBox.ShowDialog();
        }

        private void productWebsiteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Starts the process set up in InitializeComponent, whose file name is a web address,
            // so the system opens it with its default handler.
            process_BrowseHomepage.Start();
        }
        private void listView_TaskList_DoubleClick(object sender, System.EventArgs e)
        {
            this.editTasklistEntry();
        }
        private void x1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu item's text is the full path stored in the recent-files list.
            this.openTaskList(x1ToolStripMenuItem.Text);
        }
        private void x2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.openTaskList(x2ToolStripMenuItem.Text);
        }
        private void x3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.openTaskList(x3ToolStripMenuItem.Text);
        }
        private void x4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.openTaskList(x4ToolStripMenuItem.Text);
        }
        private void x5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.openTaskList(x5ToolStripMenuItem.Text);
        }
        private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.openTaskList();
        }
        private void Form_MainForm_Load(object sender, System.EventArgs e)
        {
            this.Preparations();
        }
        private void timer_QueueWalker_Tick(object sender, System.EventArgs e)
        {
            // The timer keeps running after a list finishes, so this check makes ticks no-ops
            // until the next Start or Continue.
            if (isRunning)
            {
                walkNextRound();
            }
        }
        private void button_StartQueue_Click(object sender, System.EventArgs e)
        {
            // The timer's first tick comes one interval later; tasks are reset before isRunning is
            // set, so that tick finds every counter at zero.
            timer_QueueWalker.Start();
            textBox_RunningLog.AppendText(rm.GetString("lbl_StartTaskList") + ": " + System.DateTime.Now.ToString() + "\r\n");
            // Start always begins from scratch, unlike Continue, which keeps counters and
            // countdowns.
            resetAllTasks();
            refreshTaskListView();
            isRunning = true;
            isReset = false;
            refreshButtonsAndStatus();
        }
        private void button_StopQueue_Click(object sender, System.EventArgs e)
        {
            // Stopping resets the state to idle; the next Start calls resetAllTasks, so the
            // counters shown now are discarded then.
            timer_QueueWalker.Stop();
            textBox_RunningLog.AppendText(rm.GetString("lbl_TaskListStopped") + ": " + System.DateTime.Now.ToString() + "\r\n");
            isRunning = false;
            isReset = true;
            refreshTaskListView();
            refreshButtonsAndStatus();
        }
        private void button_PauseQueue_Click(object sender, System.EventArgs e)
        {
            // Pause keeps isReset false so the Continue and Stop buttons appear and the tasks keep
            // their counters and countdowns.
            timer_QueueWalker.Stop();
            textBox_RunningLog.AppendText(rm.GetString("lbl_TaskListPaused") + ": " + System.DateTime.Now.ToString() + "\r\n");
            isRunning = false;
            isReset = false;
            refreshTaskListView();
            refreshButtonsAndStatus();
        }
        private void button_ResumeQueue_Click(object sender, System.EventArgs e)
        {
            // Continue does not reset the tasks; countdowns resume from where Pause left them.
            timer_QueueWalker.Start();
            textBox_RunningLog.AppendText(rm.GetString("lbl_TasklistContinued") + ": " + System.DateTime.Now.ToString() + "\r\n");
            isRunning = true;
            isReset = false;
            refreshTaskListView();
            refreshButtonsAndStatus();
        }

    }
}
