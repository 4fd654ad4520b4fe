// Plays the user at the plug-in's modal dialogs under Xvfb: a Windows Forms timer on the test's thread
// ticks inside the dialog's message loop, types the file name into an open file dialog and presses
// Open (Cancel without a file name), and closes every message box, keeping its text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

sealed class Dialogs : IDisposable
{
	private readonly Timer timer = new Timer { Interval = 100 };
	private readonly string fileName;
	public readonly List<string> Messages = new List<string>();

	public Dialogs(string fileName)
	{
		this.fileName = fileName;
		timer.Tick += delegate { Answer(); };
		timer.Start();
	}

	private void Answer()
	{
		foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
		{
			Button open = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
			if (open != null && fileName == null)
			{
				form.Controls.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
			}
			else if (open != null)
			{
				// Mono's file dialog: the file name box is the editable combo box.
				form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
				open.PerformClick();
			}
			else if (form.GetType().Name == "MessageBoxForm")
			{
				Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
				form.Close();
			}
		}
	}

	public void Dispose()
	{
		timer.Dispose();
	}
}
