// Stand-in for the maker's Cobra library (Cobra.Base.BaseForm), which can't be had here.
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>
    /// Base of the suite's forms: a MainPanel docked to fill, which the derived designer code
    /// sizes and fills.
    /// </summary>
    public class BaseForm : Form
    {
        protected Panel MainPanel;

        public BaseForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // BaseForm
            // 
            this.Controls.Add(this.MainPanel);
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }
    }
}
