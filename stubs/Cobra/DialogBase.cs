// Stand-in for the maker's Cobra library (Cobra.Base.DialogBase), which can't be had here.
using System;
using System.Windows.Forms;

using Cobra.Util;

namespace Cobra.Base
{
    /// <summary>
    /// Base of the suite's dialogs: the derived form puts its controls in DataPanel, and the OK
    /// and Cancel buttons at the bottom drive OnPreValidate, AcceptChanges and RejectChanges.
    /// </summary>
    public class DialogBase : BaseForm
    {
        protected Panel DataPanel;
        protected Panel FunctionPanel;
        protected Panel FunctionSeparatorPanel;
        protected Panel ButtonsPanel;
        protected ToolTip baseToolTip;
        private Button okButton;
        private Button cancelButton;
        private System.ComponentModel.IContainer components = null;

        public DialogBase()
        {
            InitializeComponent();
        }

        protected virtual bool HasChanges()
        {
            return false;
        }

        protected virtual void OnPreValidate()
        {
        }

        protected virtual void AcceptChanges()
        {
        }

        protected virtual void RejectChanges()
        {
        }

        /// <summary>
        /// A failed OnPreValidate keeps the dialog open and shows why; otherwise the changes are
        /// accepted and the dialog closes with OK.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                OnPreValidate();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.InnerException == null ? ex.Message : ex.Message + Environment.NewLine + ex.InnerException.Message);
                return;
            }
            AcceptChanges();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel, Escape and the window's close button all end here without OK.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
                if (HasChanges())
                    RejectChanges();
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.FunctionPanel = new System.Windows.Forms.Panel();
            this.FunctionSeparatorPanel = new System.Windows.Forms.Panel();
            this.ButtonsPanel = new System.Windows.Forms.Panel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.baseToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainPanel.SuspendLayout();
            this.FunctionPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.DataPanel);
            this.MainPanel.Controls.Add(this.FunctionPanel);
            // 
            // DataPanel
            // 
            this.DataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataPanel.Name = "DataPanel";
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.ButtonsPanel);
            this.FunctionPanel.Controls.Add(this.FunctionSeparatorPanel);
            this.FunctionPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FunctionPanel.Name = "FunctionPanel";
            this.FunctionPanel.Size = new System.Drawing.Size(300, 39);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.FunctionSeparatorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FunctionSeparatorPanel.Name = "FunctionSeparatorPanel";
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(300, 1);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.okButton);
            this.ButtonsPanel.Controls.Add(this.cancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(187, 38);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(8, 7);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(83, 25);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "Rendben";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(97, 7);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(83, 25);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Mégse";
            // 
            // DialogBase
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Name = "DialogBase";
            this.MainPanel.ResumeLayout(false);
            this.FunctionPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
