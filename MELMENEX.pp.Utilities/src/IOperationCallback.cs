namespace MELMENEX.pp.Utilities
{
	/// <summary>
	/// Progress and cancel sink of a long operation (download, address programming, bus access).
	/// </summary>
	public interface IOperationCallback
	{
		/// <summary>
		/// Reports the progress in percent and the status code of the current step
		/// (2: writing an address, 3: opening a device connection).
		/// </summary>
		void OnProgress(int percent, int status);

		/// <summary>
		/// Returns false when the user wants the operation to stop; the operation then
		/// ends with an <see cref="AbortedException"/>.
		/// </summary>
		bool QueryContinue();
	}
}
