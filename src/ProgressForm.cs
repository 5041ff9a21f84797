using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The small window that the long jobs report to: one progress bar and one line of text. Each of
/// the two controls is also reached through several properties, which all return it.
/// </summary>
public sealed class ProgressForm : Form
{
    public ProgressBar progressBar;
    public Label statusLabel;

    public ProgressForm()
    {
        progressBar = new ProgressBar();
        statusLabel = new Label();
        SuspendLayout();
        statusLabel.Location = new Point(12, 12);
        statusLabel.Size = new Size(360, 20);
        progressBar.Location = new Point(12, 40);
        progressBar.Size = new Size(360, 23);
        ClientSize = new Size(384, 75);
        Controls.Add(statusLabel);
        Controls.Add(progressBar);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        ResumeLayout(false);
    }

    public ProgressBar StatusProgress { get { return progressBar; } }
    public ProgressBar prgLoadingBar { get { return progressBar; } }
    public ProgressBar ProgressBar { get { return progressBar; } }
    public Label StatusLabel { get { return statusLabel; } }
    public Label lblWaitMsg { get { return statusLabel; } }
    public Label messageLabel { get { return statusLabel; } }
}
