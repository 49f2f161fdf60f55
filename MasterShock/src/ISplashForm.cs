namespace MasterShock
{
	/// <summary>
	/// Summary description for ISplashForm.
	/// </summary>
	public interface ISplashForm
	{

		/// <summary>
		/// Called with each new status text to show on the splash screen while the program starts.
		/// </summary>
		void SetStatusInfo(string NewStatusInfo);
	}
}
