namespace MELMENEX.pp.Utilities
{
	/// <summary>
	/// A callback that can also ask the user a question.
	/// </summary>
	public interface IOperationPrompt
	{
		/// <summary>
		/// Asks question promptId with text; buttons are the MessageBoxButtons codes (3: Yes/No/Cancel).
		/// Returns the DialogResult code of the answer (6: Yes, 7: No, 2: Cancel) or -1 for the default.
		/// </summary>
		int OnPrompt(int promptId, string text, int buttons);
	}
}
