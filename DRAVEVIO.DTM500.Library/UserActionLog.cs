/*
 * Keeps an in-memory, newest-first list of user action entries, each holding a text and a
 * timestamp. The list is guarded by a lock on itself, and each change is announced through
 * LogListUpdatedEvent. Log turns resource ids into text through DriverResource and then
 * resourceServer, skips a repeat of the newest entry, inserts at the front, and trims the list to
 * the maximum count. Entries format their time through a delegate that reads this log's
 * LoggedTimeFormat.
 */
using System;
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	///		public class	UserActionLog
	/// </summary>
	public class UserActionLog : IUserActionLog
	{
		/// <summary>
		/// Index 0 is the newest entry. The list also serves as the lock object for every change to
		/// it.
		/// </summary>
		private readonly BindingList <IUserActionLogInfo>	userActionLogInfo;
		private					IDTGLogExport	_logExport;
		private					bool 					logEnabled;
		private					IResourceServer			resourceServer;
		
		public	string	LoggedTimeFormat
		{
			get;
			private set;
		}

		public bool LogEnabled
		{
			get
			{
				return logEnabled;
			}
			
			set
			{
				logEnabled = value;

				// Switching logging off empties the list and raises Reset. Switching it back on
				// restores nothing.
				if (logEnabled == false)
				{
					ClearLog();
				}
			}
		}

		/// <summary>
		///     public UserActionLog(IDTGLogExport logExport, IResourceServer resourceServer)
		/// </summary>
		/// <param name="logExport"></param>
		/// <param name="resourceServer"></param>
		public UserActionLog(IDTGLogExport logExport, IResourceServer resourceServer)
		{
			this.resourceServer	= resourceServer;
			userActionLogInfo	= new BindingList <IUserActionLogInfo>();
			_logExport			= logExport;
			// hh with tt gives a 12-hour clock with an AM/PM designator, so 14:05:07.123 renders
			// as 02:05:07 123 PM.
			LoggedTimeFormat	= "yyyy-MM-dd hh:mm:ss fff tt";
		}

		/// <summary>
		///     private GetLogTimeFormat()
		/// </summary>
		/// <returns></returns>
		private string GetLogTimeFormat()
		{
			return LoggedTimeFormat;
		}

		/// <summary>
		/// Logs the specified resource id.
		/// </summary>
		/// <param name="resourceID">The resource id.</param>
		/// <param name="attachResourceID">The attach resource id.</param>
		public void Log(string resourceID, string attachResourceID)
		{
			if (LogEnabled == false)
			{
				return;
			}

			try
			{
				string text			= resourceID;
				string attachedText	= attachResourceID;

				// The id is upper-cased for DriverResource, but the attachment is always resolved
				// through resourceServer.
				if (DriverResource != null)
				{
					 text			= DriverResource.GetTextFromResource(resourceID.ToUpper());
					 attachedText	= resourceServer.GetString(attachResourceID);
				}

				// The lookup counts as failed when the text still equals the id, ignoring case. In
				// that case both texts are taken from resourceServer instead.
				if (resourceServer != null && String.Compare(text, resourceID, true) == 0)
				{
					text			= resourceServer.GetString(resourceID);
					attachedText	= resourceServer.GetString(attachResourceID);
				}

				// If neither resource source is set, Log("Saved", null) stores "Saved " because
				// concatenating null adds nothing.
				string	logInformation	=  text + " " + attachedText;
				var		userActionLogInfo	=	Library.UserActionLogInfo.GetUserActionLogInfo(logInformation, DateTime.Now);

				// Without this delegate, the entry's ToString would have no format to call.
				userActionLogInfo.GetLogTimeFormat += GetLogTimeFormat;

				lock (this.userActionLogInfo)
				{
					if (this.userActionLogInfo.Count > 0)
					{
						// Only the newest entry is compared, so A,A stores one entry while A,B,A
						// keeps all three.
						if (!this.userActionLogInfo[0].LogInformation.Equals(userActionLogInfo.LogInformation))
						{
							this.userActionLogInfo.Insert(0, userActionLogInfo);
						}
						else
						{
							// Returning here skips both the notification and the trim.
							return;
						}
					}
					else
					{
						this.userActionLogInfo.Insert(0, userActionLogInfo);
					}
				}

				// The event is raised outside the lock.
				NotifyOnLogUpdate(ListChangedType.ItemAdded, userActionLogInfo);

				// Reapplies the stored limit (500 by default) after every insert.
				SetMaxLogCount(logCount);
			}
			catch (Exception)
			{				
			}
		}

		/// <summary>
		///     public void ClearLog()
		/// </summary>
		public void ClearLog()
		{
			lock (userActionLogInfo)
			{
				userActionLogInfo.Clear();
			}

			NotifyOnLogUpdate(ListChangedType.Reset, null);
		}

		/// <summary>
		///     public	UserActionLogInfo
		/// </summary>
		/// <returns></returns>
		public BindingList<IUserActionLogInfo> UserActionLogInfo
		{
			get
			{
				return userActionLogInfo;
			}
		}

		public IResource DriverResource
		{
			get; set;
		}

		/// <summary>
		/// The <see cref="LogListUpdatedEvent "/> 
		/// event.
		/// </summary>
		public event UserActionListChangedEventHandler LogListUpdatedEvent;

		/// <summary>
		/// The notify on log update.
		/// </summary>
		/// <param name="listChangedType">
		/// The list Changed Type
		/// </param>
		/// <param name="userActionLogInfo">
		/// The user Action Log Info.
		/// </param>
		private void NotifyOnLogUpdate(ListChangedType listChangedType, IUserActionLogInfo userActionLogInfo)
		{
			if (LogListUpdatedEvent != null)
			{
				LogListUpdatedEvent(listChangedType, userActionLogInfo);
			}
		}

		public void ExportLogToFile(string fileName, IResource resource, IUserActionLog userActionLog)
		{
			_logExport.Export(fileName, resource, userActionLog);
		}

		private int	logCount	= 500;
		
		public void SetMaxLogCount(int maxLogCount)
		{
			logCount = maxLogCount;

			bool trimmed = false;

			lock (userActionLogInfo)
			{
				if (userActionLogInfo.Count > maxLogCount)
				{
					// Drops everything from index maxLogCount onward, which are the oldest
					// entries. For example, 503 entries with a limit of 500 lose the last 3.
					userActionLogInfo.RemoveRange(maxLogCount, userActionLogInfo.Count - maxLogCount, false);
					trimmed = true;
				}
			}

			// Raises a single Reset, and only when something was actually removed.
			if (trimmed)
			{
				NotifyOnLogUpdate(ListChangedType.Reset, null);
			}
		}

		/// <summary>
		/// Gets the max log count.
		/// </summary>
		/// <value>The max log count.</value>
		public int MaxLogCount
		{
			get { return logCount; }
		}
	}

	public class UserActionLogInfo : IUserActionLogInfo
	{
		public string LogInformation
		{
			get;
			set;
		}

		public DateTime LoggedTime
		{
			get;
			set;
		}

		public GetLogTimeFormat GetLogTimeFormat
		{
			get;
			set;
		}

		public override string ToString()
		{
			return LogInformation + ", " + LoggedTime.ToString(GetLogTimeFormat());
		}

		/// <summary>
		/// GetLogTimeFormat is left unset here, so the caller must assign it before calling
		/// ToString.
		/// </summary>
		public static IUserActionLogInfo GetUserActionLogInfo(string loggedInfo, DateTime loggedTime)
		{
			return new UserActionLogInfo
			{
				LogInformation	= loggedInfo,
				LoggedTime		= loggedTime
			};
		}
	}
}
