/*
 * Lays out one button per module program and, on load, reads Path.xml from the executable's folder
 * into the settings data set. It enables each button whose path column holds a value. A click
 * passes that stored path to MainForm.StartProgram, and the two expiry checks colour the contract
 * and partner buttons red.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Cobra.Base;
using Cobra.Util;

namespace JalreLor
{
    /// <summary>
    /// The main window: a button per module program, and the expiry warnings of the contract and
    /// partner modules.
    /// </summary>
    internal class JalreLorForm : BaseForm
    {
        private Button dbcreatorButton;
        private Button adminButton;
        private Button messageButton;
        private Button smsButton;
        private Button backupButton;
        private Button salesButton;
        private Button taskButton;
        private Button vehicleButton;
        private Button registryButton;
        private Button questionnaireButton;
        private Button leasingButton;
        private Button commitmentButton;
        private Button debitButton;
        private Button partnerButton;
        private Button invoiceButton;
        private Button serviceButton;
        private Button contractButton;

        JalreLorFormDataSet jalreLorFormDataSet = new JalreLorFormDataSet();

        /// <summary>
        /// Stays null until Path.xml loads with at least one row. Every button starts disabled, so
        /// no click can reach ProgramButton_Click while this is null.
        /// </summary>
        JalreLorFormDataSet.ProgramPathRow row = null;

        public JalreLorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button's Tag names its path column in Path.xml; a button is enabled only when that
        /// path is set. The contract and partner buttons turn red when something has expired.
        /// </summary>
        private void JalreLorForm_Load(object sender, EventArgs e)
        {
            string pPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Path.xml";
            if (File.Exists(pPath))
            {
                try
                {
                    PluginParam.ReadXml(jalreLorFormDataSet, File.ReadAllText(pPath));

                    if (jalreLorFormDataSet.ProgramPath.Rows.Count > 0)
                    {
                        // Only the first row is used; any further rows are ignored.
                        row = (JalreLorFormDataSet.ProgramPathRow)jalreLorFormDataSet.ProgramPath.Rows[0];

                        // Every control in MainPanel must carry a string Tag that names a
                        // ProgramPath column. An unknown name throws, the catch shows it as a
                        // warning, and the remaining buttons stay disabled.
                        foreach (Control button in this.MainPanel.Controls)
                            button.Enabled = !row.IsNull((string)button.Tag);
                    }
                }
                catch (Exception ex)
                {
                    CMessageBox.Warning(this, ex.Message);
                }
            }

            // Runs whether or not Path.xml loaded, and sets the red colour even on a disabled
            // button.
            if (new ExpiredContracts().IsExpired())
                contractButton.BackColor = Color.Red;
            if (new ExpiredPartner().IsExpired())
                partnerButton.BackColor = Color.Red;
        }

        private void ProgramButton_Click(object sender, EventArgs e)
        {
            MainForm.StartProgram(row[(string)((Button)sender).Tag].ToString());
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dbcreatorButton = new System.Windows.Forms.Button();
            this.adminButton = new System.Windows.Forms.Button();
            this.messageButton = new System.Windows.Forms.Button();
            this.smsButton = new System.Windows.Forms.Button();
            this.backupButton = new System.Windows.Forms.Button();
            this.salesButton = new System.Windows.Forms.Button();
            this.taskButton = new System.Windows.Forms.Button();
            this.vehicleButton = new System.Windows.Forms.Button();
            this.registryButton = new System.Windows.Forms.Button();
            this.questionnaireButton = new System.Windows.Forms.Button();
            this.leasingButton = new System.Windows.Forms.Button();
            this.commitmentButton = new System.Windows.Forms.Button();
            this.debitButton = new System.Windows.Forms.Button();
            this.partnerButton = new System.Windows.Forms.Button();
            this.invoiceButton = new System.Windows.Forms.Button();
            this.serviceButton = new System.Windows.Forms.Button();
            this.contractButton = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.dbcreatorButton);
            this.MainPanel.Controls.Add(this.adminButton);
            this.MainPanel.Controls.Add(this.messageButton);
            this.MainPanel.Controls.Add(this.smsButton);
            this.MainPanel.Controls.Add(this.backupButton);
            this.MainPanel.Controls.Add(this.salesButton);
            this.MainPanel.Controls.Add(this.taskButton);
            this.MainPanel.Controls.Add(this.vehicleButton);
            this.MainPanel.Controls.Add(this.registryButton);
            this.MainPanel.Controls.Add(this.questionnaireButton);
            this.MainPanel.Controls.Add(this.leasingButton);
            this.MainPanel.Controls.Add(this.commitmentButton);
            this.MainPanel.Controls.Add(this.debitButton);
            this.MainPanel.Controls.Add(this.partnerButton);
            this.MainPanel.Controls.Add(this.invoiceButton);
            this.MainPanel.Controls.Add(this.serviceButton);
            this.MainPanel.Controls.Add(this.contractButton);
            this.MainPanel.Size = new System.Drawing.Size(244, 543);
            // 
            // dbcreatorButton
            // 
            this.dbcreatorButton.Enabled = false;
            this.dbcreatorButton.Location = new System.Drawing.Point(12, 12);
            this.dbcreatorButton.Name = "dbcreatorButton";
            this.dbcreatorButton.Size = new System.Drawing.Size(220, 27);
            this.dbcreatorButton.TabIndex = 0;
            this.dbcreatorButton.Tag = "DbCreator";
            this.dbcreatorButton.Text = "Adatbázis kezelő";
            this.dbcreatorButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // adminButton
            // 
            this.adminButton.Enabled = false;
            this.adminButton.Location = new System.Drawing.Point(12, 43);
            this.adminButton.Name = "adminButton";
            this.adminButton.Size = new System.Drawing.Size(220, 27);
            this.adminButton.TabIndex = 1;
            this.adminButton.Tag = "Admin";
            this.adminButton.Text = "Felhasználó kezelő";
            this.adminButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // messageButton
            // 
            this.messageButton.Enabled = false;
            this.messageButton.Location = new System.Drawing.Point(12, 74);
            this.messageButton.Name = "messageButton";
            this.messageButton.Size = new System.Drawing.Size(220, 27);
            this.messageButton.TabIndex = 2;
            this.messageButton.Tag = "MessageCenter";
            this.messageButton.Text = "Üzenetközpont";
            this.messageButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // smsButton
            // 
            this.smsButton.Enabled = false;
            this.smsButton.Location = new System.Drawing.Point(12, 105);
            this.smsButton.Name = "smsButton";
            this.smsButton.Size = new System.Drawing.Size(220, 27);
            this.smsButton.TabIndex = 3;
            this.smsButton.Tag = "SmsCenter";
            this.smsButton.Text = "SMS központ";
            this.smsButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // backupButton
            // 
            this.backupButton.Enabled = false;
            this.backupButton.Location = new System.Drawing.Point(12, 136);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(220, 27);
            this.backupButton.TabIndex = 4;
            this.backupButton.Tag = "BackupDataset";
            this.backupButton.Text = "Adatbázis mentő";
            this.backupButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // salesButton
            // 
            this.salesButton.Enabled = false;
            this.salesButton.Location = new System.Drawing.Point(12, 167);
            this.salesButton.Name = "salesButton";
            this.salesButton.Size = new System.Drawing.Size(220, 27);
            this.salesButton.TabIndex = 5;
            this.salesButton.Tag = "Sales";
            this.salesButton.Text = "Értékesítés kezelő";
            this.salesButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // taskButton
            // 
            this.taskButton.Enabled = false;
            this.taskButton.Location = new System.Drawing.Point(12, 198);
            this.taskButton.Name = "taskButton";
            this.taskButton.Size = new System.Drawing.Size(220, 27);
            this.taskButton.TabIndex = 6;
            this.taskButton.Tag = "TaskManager";
            this.taskButton.Text = "Feladat kezelő";
            this.taskButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // vehicleButton
            // 
            this.vehicleButton.Enabled = false;
            this.vehicleButton.Location = new System.Drawing.Point(12, 229);
            this.vehicleButton.Name = "vehicleButton";
            this.vehicleButton.Size = new System.Drawing.Size(220, 27);
            this.vehicleButton.TabIndex = 7;
            this.vehicleButton.Tag = "Vehicle";
            this.vehicleButton.Text = "Gépjármű flottakezelő";
            this.vehicleButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // registryButton
            // 
            this.registryButton.Enabled = false;
            this.registryButton.Location = new System.Drawing.Point(12, 260);
            this.registryButton.Name = "registryButton";
            this.registryButton.Size = new System.Drawing.Size(220, 27);
            this.registryButton.TabIndex = 8;
            this.registryButton.Tag = "Registry";
            this.registryButton.Text = "Iktatás és iratkezelő";
            this.registryButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // questionnaireButton
            // 
            this.questionnaireButton.Enabled = false;
            this.questionnaireButton.Location = new System.Drawing.Point(12, 291);
            this.questionnaireButton.Name = "questionnaireButton";
            this.questionnaireButton.Size = new System.Drawing.Size(220, 27);
            this.questionnaireButton.TabIndex = 9;
            this.questionnaireButton.Tag = "Questionnaire";
            this.questionnaireButton.Text = "Kérdőív kezelő";
            this.questionnaireButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // leasingButton
            // 
            this.leasingButton.Enabled = false;
            this.leasingButton.Location = new System.Drawing.Point(12, 322);
            this.leasingButton.Name = "leasingButton";
            this.leasingButton.Size = new System.Drawing.Size(220, 27);
            this.leasingButton.TabIndex = 10;
            this.leasingButton.Tag = "Leasing";
            this.leasingButton.Text = "Kölcsönügylet kezelés";
            this.leasingButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // commitmentButton
            // 
            this.commitmentButton.Enabled = false;
            this.commitmentButton.Location = new System.Drawing.Point(12, 353);
            this.commitmentButton.Name = "commitmentButton";
            this.commitmentButton.Size = new System.Drawing.Size(220, 27);
            this.commitmentButton.TabIndex = 11;
            this.commitmentButton.Tag = "Commitment";
            this.commitmentButton.Text = "Kötelezettség vállalás kezelő";
            this.commitmentButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // debitButton
            // 
            this.debitButton.Enabled = false;
            this.debitButton.Location = new System.Drawing.Point(12, 384);
            this.debitButton.Name = "debitButton";
            this.debitButton.Size = new System.Drawing.Size(220, 27);
            this.debitButton.TabIndex = 12;
            this.debitButton.Tag = "DebitManagement";
            this.debitButton.Text = "Kintlévőség kezelő";
            this.debitButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // partnerButton
            // 
            this.partnerButton.Enabled = false;
            this.partnerButton.Location = new System.Drawing.Point(12, 415);
            this.partnerButton.Name = "partnerButton";
            this.partnerButton.Size = new System.Drawing.Size(220, 27);
            this.partnerButton.TabIndex = 13;
            this.partnerButton.Tag = "Partner";
            this.partnerButton.Text = "Partner karbantartás";
            this.partnerButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // invoiceButton
            // 
            this.invoiceButton.Enabled = false;
            this.invoiceButton.Location = new System.Drawing.Point(12, 446);
            this.invoiceButton.Name = "invoiceButton";
            this.invoiceButton.Size = new System.Drawing.Size(220, 27);
            this.invoiceButton.TabIndex = 14;
            this.invoiceButton.Tag = "Invoice";
            this.invoiceButton.Text = "Számlakészítő";
            this.invoiceButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // serviceButton
            // 
            this.serviceButton.Enabled = false;
            this.serviceButton.Location = new System.Drawing.Point(12, 477);
            this.serviceButton.Name = "serviceButton";
            this.serviceButton.Size = new System.Drawing.Size(220, 27);
            this.serviceButton.TabIndex = 15;
            this.serviceButton.Tag = "Service";
            this.serviceButton.Text = "Szervíz kezelő";
            this.serviceButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // contractButton
            // 
            this.contractButton.Enabled = false;
            this.contractButton.Location = new System.Drawing.Point(12, 508);
            this.contractButton.Name = "contractButton";
            this.contractButton.Size = new System.Drawing.Size(220, 27);
            this.contractButton.TabIndex = 16;
            this.contractButton.Tag = "ContractRegistry";
            this.contractButton.Text = "Szerződés kezelő";
            this.contractButton.Click += new System.EventHandler(this.ProgramButton_Click);
            // 
            // JalreLorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 543);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "JalreLorForm";
            this.Text = "LorlaLia program tálca";
            this.Load += new System.EventHandler(this.JalreLorForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
