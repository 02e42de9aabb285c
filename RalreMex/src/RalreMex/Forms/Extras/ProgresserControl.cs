using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// The progress of a long job, shown in a small window: its title, a message and a bar that
    /// follows the job's percent.
    /// </summary>
    public class ProgresserControl : UserControl
    {
        public enum ProgressJobType { Percent }

        readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly Label lblMessage = new Label { Dock = DockStyle.Top, Height = 40 };
        readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Top };

        public ProgresserControl(ProgressJobType type, string message, int percent, int minimum, int maximum, string title)
        {
            lblTitle.Text = title;
            lblMessage.Text = message;
            progress.Minimum = minimum;
            progress.Maximum = maximum;
            progress.Value = percent;
            Controls.Add(progress);
            Controls.Add(lblMessage);
            Controls.Add(lblTitle);
        }

        public int Percent
        {
            get => progress.Value;
            set => progress.Value = value;
        }
    }
}
