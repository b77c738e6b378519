using System;
using System.Globalization;
using System.Windows.Forms;

namespace DtrTransmitter
{
    /// <summary>
    /// Debug window of a QServer, opened by fncInit when the QServer config file has
    /// Display_Window=1: connection status, queued request count, device tag and one row per
    /// request/response telegram.
    /// </summary>
    public class Display : Form
    {
        private readonly Label lblStatus = new Label();
        private readonly Label lblCount = new Label();
        private readonly Label lblTag = new Label();
        private readonly ListView lvwEntries = new ListView();

        public Display()
        {
            Text = "DTGCServer";
            Width = 640;
            Height = 400;
            foreach (Label lbl in new Label[] { lblTag, lblCount, lblStatus })
            {
                lbl.Dock = DockStyle.Top;
                lbl.Height = 20;
            }
            lvwEntries.Dock = DockStyle.Fill;
            lvwEntries.View = View.Details;
            lvwEntries.FullRowSelect = true;
            lvwEntries.Columns.Add("Time", 100);
            lvwEntries.Columns.Add("Command", 120);
            lvwEntries.Columns.Add("Type", 80);
            lvwEntries.Columns.Add("Data", 320);
            Controls.Add(lvwEntries);
            Controls.Add(lblStatus);
            Controls.Add(lblCount);
            Controls.Add(lblTag);
            UpdateStatus(string.Empty);
            UpdateCount("0");
            UpdateTag(string.Empty);
        }

        /// <summary>Adds one telegram row (time, command, Request/Response/Queued, hex data).</summary>
        public void AddRequestEntry(DateTime dt, string sCommand, string sType, string sData)
        {
            ListViewItem item = new ListViewItem(dt.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture));
            item.SubItems.Add(sCommand);
            item.SubItems.Add(sType);
            item.SubItems.Add(sData);
            lvwEntries.Items.Add(item);
            item.EnsureVisible();
        }

        public void UpdateStatus(string sStatus)
        {
            SetText(lblStatus, "Status: " + sStatus);
        }

        public void UpdateCount(string sNumber)
        {
            SetText(lblCount, "Queued requests: " + sNumber);
        }

        public void UpdateTag(string sTag)
        {
            SetText(lblTag, "Tag: " + sTag);
        }

        // The QServer calls the Update methods from the frame's and the thread pool's threads.
        private void SetText(Label lbl, string sText)
        {
            if (lbl.IsHandleCreated && lbl.InvokeRequired)
                lbl.BeginInvoke(new Action<Label, string>(SetText), lbl, sText);
            else
                lbl.Text = sText;
        }
    }
}
