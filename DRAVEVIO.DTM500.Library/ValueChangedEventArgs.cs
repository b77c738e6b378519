/*
 * Event payload holding a changed value, an integer state code and a shadow flag, each set once by
 * the constructor and exposed read-only.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
	public class ValueChangedEventArgs : EventArgs
	{
		private object objValue;
		private int intStateInfo;
		private bool blnShadow;

		/// <summary>
		/// Arguments are stored as given, with no checks; value may be null.
		/// </summary>
		public ValueChangedEventArgs(object value, int lStateInfo, bool shadow)
		{
			objValue = value;
			intStateInfo = lStateInfo;
			blnShadow = shadow;
		}

		public object Value
		{
			get
			{
				return objValue;
			}
		}
		public int StateInfo
		{
			get
			{
				return intStateInfo;
			}
		}
		public bool Shadow
		{
			get
			{
				return blnShadow;
			}
		}

	}
}
