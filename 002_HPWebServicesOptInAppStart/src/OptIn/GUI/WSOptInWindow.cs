/*
 * Builds its controls in code and fills the list once at start with each printer's name and
 * current state. It preselects the printer passed in (matched without case), or else the first
 * row. Each action button passes the selected printer to Run, which shows progress, runs the
 * action synchronously on the UI thread, reports success or the exception message, and then
 * re-reads that printer's state. Result starts at 1 and only Done sets it to 0, so closing any
 * other way reports cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HP.WebServices.Common.Logging;
using HP.WebServices.OptIn.App;

namespace HP.WebServices.OptIn.GUI
{
    /// <summary>
    /// Lists the installed printers with their web-services state and turns web services on or
    /// off for the selected one. Result: 0 after Done, 1 after Cancel or the close box.
    /// </summary>
    public class WSOptInWindow : Form
    {
        private readonly IWSOptInApp m_app;
        private readonly ILogger m_logger;
        /// <summary>
        /// Single selection with HideSelection off keeps the chosen printer visible and lets Run
        /// rely on SelectedItems[0].
        /// </summary>
        private readonly ListView m_printers = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly Label m_status = new Label { Dock = DockStyle.Bottom, Height = 40, AutoEllipsis = true };

        public WSOptInWindow(IWSOptInApp app, string printerName, ILogger logger)
        {
            m_app = app;
            m_logger = logger;
            Result = 1;
            Text = "Web Services Configuration";
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterScreen;

            m_printers.Columns.Add("Printer", 360);
            m_printers.Columns.Add("Web services", 160);
            // Right-to-left flow puts the first added button, Cancel, at the right edge, so the
            // row reads Turn on, Turn off, Web page, Done, Cancel from the left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(Button("Cancel", (s, e) => Close()));
            buttons.Controls.Add(Button("Done", (s, e) => { Result = 0; Close(); }));
            // A false result from the launcher becomes an exception, so Run reports it as a
            // failure like any other.
            buttons.Controls.Add(Button("Web page", (s, e) => Run("Opening the web-services page", p => { if (!m_app.OpenWebServicesPage(p)) throw new InvalidOperationException("no browser took the page"); })));
            buttons.Controls.Add(Button("Turn off", (s, e) => Run("Turning web services off", p => m_app.SetWebServices(p, false))));
            buttons.Controls.Add(Button("Turn on", (s, e) => Run("Turning web services on", p => m_app.SetWebServices(p, true))));
            // Docking works in reverse of add order: the buttons take the bottom edge, the status
            // label sits above them, and the list fills the rest.
            Controls.Add(m_printers);
            Controls.Add(m_status);
            Controls.Add(buttons);

            foreach (var name in m_app.GetPrinterNames())
            {
                var item = m_printers.Items.Add(name);
                item.SubItems.Add(State(name));
                // A null printerName matches no row, which leaves the fallback below to select the
                // first one.
                item.Selected = string.Equals(name, printerName, StringComparison.OrdinalIgnoreCase);
            }
            if (m_printers.SelectedItems.Count == 0 && m_printers.Items.Count > 0)
            {
                m_printers.Items[0].Selected = true;
            }
            m_status.Text = m_printers.Items.Count == 0 ? "No printer is installed." : "Select a printer.";
        }

        public int Result { get; private set; }

        private static Button Button(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// A failure to read the state is logged and shown as "Not available" instead of stopping
        /// the list from loading.
        /// </summary>
        private string State(string printerName)
        {
            try
            {
                return m_app.IsWebServicesEnabled(printerName) ? "On" : "Off";
            }
            catch (Exception ex)
            {
                m_logger.Log("Reading the web-services state of " + printerName + " failed: " + ex.Message);
                return "Not available";
            }
        }

        private void Run(string what, Action<string> action)
        {
            // With no selection the button does nothing and the status text stays as it was.
            if (m_printers.SelectedItems.Count == 0)
            {
                return;
            }
            var item = m_printers.SelectedItems[0];
            m_status.Text = what + " on " + item.Text + "...";
            // Refresh repaints now, because the action blocks the UI thread and the message and
            // wait cursor would otherwise not show until it ends.
            Cursor = Cursors.WaitCursor;
            Refresh();
            try
            {
                action(item.Text);
                m_status.Text = what + ": done.";
            }
            catch (Exception ex)
            {
                m_logger.Log(what + " on " + item.Text + " failed: " + ex);
                m_status.Text = what + " failed: " + ex.Message;
            }
            Cursor = Cursors.Default;
            // The state is re-read after success and failure alike, so the row shows what the
            // printer reports now.
            item.SubItems[1].Text = State(item.Text);
        }
    }
}
