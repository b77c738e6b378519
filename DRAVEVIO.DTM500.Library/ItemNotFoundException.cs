using System;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// An exception to indicate that an item couldn't be found.
	/// </summary>
	public class ItemNotFoundException : ApplicationException
	{
		/// <summary>
		/// Creates a new ItemNotFoundException.
		/// </summary>
		public ItemNotFoundException()
        {
        }

        /// <summary>
        /// Creates a new ItemNotFoundException.
        /// </summary>
        /// <param name="s">The message to include with the exception.</param>
		public ItemNotFoundException(string s) : base(s)
        {
        }

		/// <summary>
		/// Creates a new ItemNotFoundException.
		/// </summary>
		/// <param name="s">The message to include with the exception.</param>
		/// <param name="ex">The inner exception.</param>
		public ItemNotFoundException(string s, Exception ex) : base(s, ex)
        {
        }
    }
}
