/*
 * Writes a user action log to a text file, starting with a caption line made of two resource texts
 * joined by a comma, followed by the text that ListToString produces for the log's entries. Export
 * writes only when the target's directory already exists. FileMode.Create replaces any existing
 * file. Any exception is handed back to the same log through its Log method.
 */
namespace DRAVEVIO.DTM500.Library
{
	#region using

	#endregion

	/// <summary>
	///     Public	class
	///		DTGLogExport
	/// </summary>
	public class DTGLogExport : IDTGLogExport
	{
		/// <summary>
		///     private	GetCaption(IResource resource)
		/// </summary>
		/// <param name="resource"></param>
		/// <returns></returns>
		private string GetCaption(IResource resource)
		{
			// With no resource the caption is empty, so the file still begins with a blank first
			// line.
			if (resource == null)
				return "";

			var loginformation = resource.GetTextFromResource("LogInformation");
			var textLoggedTime = resource.GetTextFromResource("LoggedTime");

			var	strCaption = loginformation + "," + textLoggedTime;

			return strCaption;
		}

		/// <summary>
		///     public	Export(string fileName, IResource resource, IUserActionLog userActionLog)
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="resource"></param>
		/// <param name="userActionLog"></param>
		public void Export(string fileName, IResource resource, IUserActionLog userActionLog)
		{
			try
			{
				var exportingFile	= new System.IO.FileInfo(fileName);
				var directory		= exportingFile.Directory;

				// When the directory is missing, nothing is written and nothing is logged.
				if (directory.Exists)
				{
					using (var fileOutput = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
					using (var streamWriter = new System.IO.StreamWriter(fileOutput))
					{
						streamWriter.WriteLine(GetCaption(resource));
						streamWriter.WriteLine(userActionLog.UserActionLogInfo.ListToString());			

						streamWriter.Close();
						fileOutput.Close();
					}
				}
			}
			catch	(System.Exception	exception)
			{
				// With UserActionLog, this message is dropped if logging is disabled, so the
				// failure goes unnoticed.
				userActionLog.Log(exception.Message, null);
			}
		}
	}
}
