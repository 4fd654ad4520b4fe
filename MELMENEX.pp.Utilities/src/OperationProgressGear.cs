namespace MELMENEX.pp.Utilities
{
	/// <summary>
	/// Wraps the callback of an operation for one of its steps: the step's progress (0-100)
	/// is mapped into the window set by SetRange, a forced status replaces the step's own,
	/// and QueryContinue and prompts go to the wrapped callback. The wrapped callback may be null.
	/// </summary>
	public class OperationProgressGear : IOperationCallback, IOperationPrompt
	{
		private const int NoStatus = -1;

		private IOperationCallback inner;
		private int from = 0;
		private int to = 100;
		private int status = NoStatus;

		public OperationProgressGear(IOperationCallback inner)
		{
			this.inner = inner;
		}

		/// <summary>
		/// The following progress of 0-100 is reported as from-to (percent of the whole operation).
		/// </summary>
		public void SetRange(int from, int to)
		{
			this.from = from;
			this.to = to;
		}

		/// <summary>
		/// Reports status instead of the step's own status until it is forced again;
		/// returns the status forced before, to be restored.
		/// </summary>
		public int ForceStatus(int status)
		{
			int old = this.status;
			this.status = status;
			return old;
		}

		void IOperationCallback.OnProgress(int percent, int status)
		{
			if (inner != null)
				inner.OnProgress(from + (to - from) * percent / 100, (this.status == NoStatus) ? status : this.status);
		}

		bool IOperationCallback.QueryContinue()
		{
			return (inner == null) || inner.QueryContinue();
		}

		int IOperationPrompt.OnPrompt(int promptId, string text, int buttons)
		{
			// A wrapped callback that cannot prompt gets the default answer.
			IOperationPrompt prompt = inner as IOperationPrompt;
			return (prompt == null) ? -1 : prompt.OnPrompt(promptId, text, buttons);
		}
	}
}
