// Stand-in for the maker's Cobra library (Cobra.Custom.TextEdit), which can't be had here.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>
    /// Text box whose Value can be data bound, with a small "..." button that raises EditLookup.
    /// </summary>
    public class TextEdit : UserControl
    {
        private TextBox textBox;
        private Button lookupButton;
        private FieldState dataField;

        public event EventHandler EditLookup;

        /// <summary>
        /// Raised with every change of the text, so a binding on Value sees the edit.
        /// </summary>
        public event EventHandler ValueChanged;

        public TextEdit()
        {
            dataField = new FieldState(this);
            InitializeComponent();
        }

        /// <summary>
        /// The shown value: null and DBNull show as empty text.
        /// </summary>
        [Bindable(true)]
        public object Value
        {
            get { return this.Text; }
            set { this.Text = (value == null || value == DBNull.Value) ? string.Empty : value.ToString(); }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return textBox.AutoCompleteMode; }
            set { textBox.AutoCompleteMode = value; }
        }

        public FieldState DataField
        {
            get { return dataField; }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void lookupButton_Click(object sender, EventArgs e)
        {
            if (EditLookup != null)
                EditLookup(this, e);
        }

        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.TextBox();
            this.lookupButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Name = "textBox";
            this.textBox.TabIndex = 0;
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // lookupButton
            // 
            this.lookupButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.lookupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.lookupButton.Name = "lookupButton";
            this.lookupButton.Size = new System.Drawing.Size(24, 21);
            this.lookupButton.TabStop = false;
            this.lookupButton.Text = "...";
            this.lookupButton.Click += new System.EventHandler(this.lookupButton_Click);
            // 
            // TextEdit
            // 
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.lookupButton);
            this.Name = "TextEdit";
            this.Size = new System.Drawing.Size(200, 21);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tells whether the edit holds a value.
        /// </summary>
        public class FieldState
        {
            private readonly TextEdit edit;

            internal FieldState(TextEdit edit)
            {
                this.edit = edit;
            }

            public bool IsNull
            {
                get { return edit.Text.Length == 0; }
            }
        }
    }
}
