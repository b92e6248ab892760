/*
 * Shows a dialog that edits a caller-supplied list of AttachedFile entries. The constructor keeps
 * the caller's ArrayList itself, so every add or remove changes that list directly. Adding a file
 * either embeds it now as Base64 ("at_once") or records only its path and size ("on_sending"). In
 * both cases an existing entry with the same path is dropped first. After each change the list
 * view is rebuilt from the list, and the remove and view buttons are enabled only while entries
 * exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace de_rentarix_ixemdi
{
    public class Form_Attachments : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds one row per entry of att, in list order; a row's Text is the entry's Location,
        /// which removal uses as its key.
        /// </summary>
        private System.Windows.Forms.ListView listView_Attachments;
        private System.Windows.Forms.OpenFileDialog openFileDialog_AddAttachment;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_addAttachment;
        private System.Windows.Forms.ToolStripButton toolStripButton_linkAttachment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_removeAttachment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_viewAttachment;
        private System.Windows.Forms.Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and applies their texts, images and layout from the form's resource
        /// file; the list's check boxes let several rows be removed at once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Attachments));
            this.listView_Attachments = new System.Windows.Forms.ListView();
            this.openFileDialog_AddAttachment = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_addAttachment = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_linkAttachment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_removeAttachment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_viewAttachment = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_Attachments
            // 
            resources.ApplyResources(this.listView_Attachments, "listView_Attachments");
            this.listView_Attachments.CheckBoxes = true;
            this.listView_Attachments.FullRowSelect = true;
            this.listView_Attachments.GridLines = true;
            this.listView_Attachments.HoverSelection = true;
            this.listView_Attachments.Name = "listView_Attachments";
            this.listView_Attachments.UseCompatibleStateImageBehavior = false;
            this.listView_Attachments.View = System.Windows.Forms.View.Details;
            // 
            // openFileDialog_AddAttachment
            // 
            resources.ApplyResources(this.openFileDialog_AddAttachment, "openFileDialog_AddAttachment");
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_addAttachment,
            this.toolStripButton_linkAttachment,
            this.toolStripSeparator1,
            this.toolStripButton_removeAttachment,
            this.toolStripSeparator2,
            this.toolStripButton_viewAttachment});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_addAttachment
            // 
            resources.ApplyResources(this.toolStripButton_addAttachment, "toolStripButton_addAttachment");
            this.toolStripButton_addAttachment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_addAttachment.Name = "toolStripButton_addAttachment";
            this.toolStripButton_addAttachment.Click += new System.EventHandler(this.toolStripButton_addAttachment_Click);
            // 
            // toolStripButton_linkAttachment
            // 
            resources.ApplyResources(this.toolStripButton_linkAttachment, "toolStripButton_linkAttachment");
            this.toolStripButton_linkAttachment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_linkAttachment.Name = "toolStripButton_linkAttachment";
            this.toolStripButton_linkAttachment.Click += new System.EventHandler(this.toolStripButton_linkAttachment_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton_removeAttachment
            // 
            resources.ApplyResources(this.toolStripButton_removeAttachment, "toolStripButton_removeAttachment");
            this.toolStripButton_removeAttachment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_removeAttachment.Name = "toolStripButton_removeAttachment";
            this.toolStripButton_removeAttachment.Click += new System.EventHandler(this.toolStripButton_removeAttachment_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton_viewAttachment
            // 
            resources.ApplyResources(this.toolStripButton_viewAttachment, "toolStripButton_viewAttachment");
            this.toolStripButton_viewAttachment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_viewAttachment.Name = "toolStripButton_viewAttachment";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_Attachments
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listView_Attachments);
            this.Name = "Form_Attachments";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The constructor replaces this with the caller's list; every element must be an
        /// AttachedFile, as the casts and foreach loops below assume.
        /// </summary>
        public ArrayList att = new ArrayList();
        /// <summary>
        /// Supplies localized column headers and link-mode labels from the DynamicLabels resources.
        /// </summary>
        ResourceManager rm = new ResourceManager("de_rentarix_ixemdi.DynamicLabels", Assembly.GetExecutingAssembly());
        /// <summary>
        /// The list is bound before refreshing because both refresh methods read att.
        /// </summary>
        public Form_Attachments(ArrayList att)
        {
            InitializeComponent();
            this.att = att;
            refreshAttachmentsListView();
            refreshButtonStati();
        }

        /// <summary>
        /// Clear() drops the columns as well as the rows, so the columns are re-added each time. An
        /// entry whose LinkMode is neither known value gets no third cell.
        /// </summary>
        public void refreshAttachmentsListView()
        {
            this.listView_Attachments.Clear();
            this.listView_Attachments.Columns.Add(this.rm.GetString("lbl_AttachmentPath"), 400, HorizontalAlignment.Left);
            this.listView_Attachments.Columns.Add(this.rm.GetString("lbl_AttachmentSize"), 70, HorizontalAlignment.Right);
            this.listView_Attachments.Columns.Add(this.rm.GetString("lbl_AttachmentBindingMode"), 100, HorizontalAlignment.Left);

            string AttachAtOnce = rm.GetString("lbl_AttachAtOnce");
            string AttachAtSending = rm.GetString("lbl_AttachAtSending");

            for (int i = 0; i < att.Count; i++)
            {
                AttachedFile file = (AttachedFile)att[i];
                ListViewItem item = new ListViewItem(file.Location);
                item.SubItems.Add(KBConvertToBestFit(file.SizeInBytes));
                switch (file.LinkMode)
                {
                    case "at_once":
                        item.SubItems.Add(AttachAtOnce);
                        break;
                    case "on_sending":
                        item.SubItems.Add(AttachAtSending);
                        break;
                    default:
                        break;
                }
                this.listView_Attachments.Items.Add(item);
            }
            this.listView_Attachments.Refresh();
        }

        /// <summary>
        /// Add and link always stay enabled; remove and view need at least one entry.
        /// </summary>
        public void refreshButtonStati()
        {
            this.toolStripButton_removeAttachment.Enabled =
                this.toolStripButton_viewAttachment.Enabled = (att.Count > 0);
        }

        /// <summary>
        /// Reads the whole file and encodes it with line breaks every 76 characters; on any error
        /// it shows the message and returns an empty string instead of throwing.
        /// </summary>
        private string FileToBase64(string inFileName)
        {
            try
            {
                FileStream binFile = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                Byte[] binByte = new Byte[binFile.Length];
                binFile.Read(binByte, 0, (int)binFile.Length);
                binFile.Close();
                string encoded = System.Convert.ToBase64String(binByte, 0, binByte.Length, Base64FormattingOptions.InsertLineBreaks);
                return encoded;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "";
            }
        }

        /// <summary>
        /// Each threshold is strictly greater-than, and a later match overwrites an earlier one, so
        /// the largest fitting unit wins. For example, 1024 gives "1024 Bytes ", 1536 gives "1.50
        /// KB " and 3221225472 gives "3.00 GB ". The decimal separator follows the current culture.
        /// </summary>
        private string KBConvertToBestFit(Int64 FileSize)
        {
            string retVal = FileSize.ToString() + " Bytes ";
            if ((FileSize > 1024))  //  inKB
                retVal = (FileSize / 1024d).ToString("F") + " KB ";
            if (FileSize > 1048576)  //  inMB
                retVal = (FileSize / 1048576d).ToString("F") + " MB ";
            if (FileSize > 1073741824) // inGB
                retVal = (FileSize / 1073741824d).ToString("F") + " GB ";
            return retVal;
        }

        /// <summary>
        /// Embeds the content now, and records the size the file has at this moment.
        /// </summary>
        private AttachedFile includeAttachment(string fileName)
        {
            AttachedFile newAttFile = new AttachedFile();
            newAttFile.LinkMode = "at_once";
            newAttFile.Title = fileName;
            newAttFile.Location = fileName;
            FileInfo TheFile = new FileInfo(fileName);
            newAttFile.SizeInBytes = TheFile.Length;
            newAttFile.ContentBase64 = this.FileToBase64(fileName);
            return newAttFile;
        }

        /// <summary>
        /// Stores only the path and the current size; ContentBase64 stays empty.
        /// </summary>
        private AttachedFile linkAttachment(string fileName)
        {
            AttachedFile newAttFile = new AttachedFile();
            newAttFile.LinkMode = "on_sending";
            newAttFile.Title = fileName;
            newAttFile.Location = fileName;
            FileInfo TheFile = new FileInfo(fileName);
            newAttFile.SizeInBytes = TheFile.Length;
            newAttFile.ContentBase64 = "";
            return newAttFile;
        }

        /// <summary>
        /// Builds the new entry before removing any older entry with the same path, then appends
        /// it, so re-adding a file replaces it and moves it to the end. The view is refreshed even
        /// if the dialog was cancelled.
        /// </summary>
        private void attachFile()
        {
            if (this.openFileDialog_AddAttachment.ShowDialog() == DialogResult.OK && openFileDialog_AddAttachment.FileName.Length > 0)
            {
                AttachedFile newAttFile = this.includeAttachment(this.openFileDialog_AddAttachment.FileName);
                this.searchAndDestroyAttachment(this.openFileDialog_AddAttachment.FileName);
                att.Add(newAttFile);
            }
            this.refreshAttachmentsListView();
            refreshButtonStati();
        }

        /// <summary>
        /// Follows the same flow as attachFile, but the entry is linked rather than embedded.
        /// </summary>
        private void linkAttachFile()
        {
            if (this.openFileDialog_AddAttachment.ShowDialog() == DialogResult.OK && openFileDialog_AddAttachment.FileName.Length > 0)
            {
                AttachedFile newAttFile = this.linkAttachment(this.openFileDialog_AddAttachment.FileName);
                this.searchAndDestroyAttachment(this.openFileDialog_AddAttachment.FileName);
                att.Add(newAttFile);
            }
            this.refreshAttachmentsListView();
            refreshButtonStati();
        }

        /// <summary>
        /// Matches Location by exact, case-sensitive string equality and removes only the first
        /// match. The break right after RemoveAt is needed because continuing a foreach over a
        /// changed ArrayList would throw.
        /// </summary>
        private void searchAndDestroyAttachment(string link)
        {
            int i = 0;
            foreach (AttachedFile afile in this.att)
            {
                if (afile.Location.ToString() == link)
                {
                    att.RemoveAt(i);
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Does nothing unless some row has focus, and checked rows take priority over the focused
        /// row. Removal goes by row text, not index, and the view is rebuilt only afterwards, so
        /// the checked indices stay valid throughout the loop.
        /// </summary>
        private void removeAttachment()
        {
            if (this.listView_Attachments.FocusedItem != null)
            {
                if (this.listView_Attachments.CheckedIndices.Count > 0)
                {
                    foreach (int cbIndex in this.listView_Attachments.CheckedIndices)
                    {
                        this.searchAndDestroyAttachment(
                            this.listView_Attachments.Items[cbIndex].Text);
                    }
                }
                else
                {
                    this.searchAndDestroyAttachment(
                        this.listView_Attachments.FocusedItem.Text);
                }
                this.refreshAttachmentsListView();
                refreshButtonStati();
            }
        }

        private void toolStripButton_removeAttachment_Click(object sender, EventArgs e)
        {
            this.removeAttachment();
        }

        private void toolStripButton_addAttachment_Click(object sender, EventArgs e)
        {
            this.attachFile();
        }

        /// <summary>
        /// Nothing needs to be handed back on close, because att was already changed in place.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton_linkAttachment_Click(object sender, EventArgs e)
        {
            this.linkAttachFile();
        }
    }
}
