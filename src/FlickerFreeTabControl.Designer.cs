using System;
using System.Windows.Forms;

public sealed class FlickerFreeTabControl : TabControl
{
	public FlickerFreeTabControl()
	{
	}

	protected override void WndProc(ref Message message)
	{
		if (message.Msg == 4904 && !DesignMode)
		{
			message.Result = new IntPtr(1);
			return;
		}
		base.WndProc(ref message);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		ResumeLayout(false);
	}
}
