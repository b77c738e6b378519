using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace TALRANIX
{
	// Application specific common objects of the calibration and simulation windows
	// (the counterpart of ParamCommonObjects).
	internal class CalCommonObjects
	{
		private static SYDENIX.IAlwaysView objAlwaysView;

		private CalCommonObjects()
		{
		}

		//Property to hand the always view to the calibration controls
		internal static SYDENIX.IAlwaysView FetchAlwaysView
		{
			get
			{
				return objAlwaysView;
			}
			set
			{
				objAlwaysView = value;
			}
		}

		/// <summary>
		/// Sets the tooltip of the control to the text of the resource key.
		/// </summary>
		internal static void SetTooltips(object sender, string resourceKey, ToolTip toolTip)
		{
			Control objControl = sender as Control;
			if (objControl == null || toolTip == null || objAlwaysView == null)
			{
				return;
			}
			toolTip.SetToolTip(objControl, objAlwaysView.LoadResString(resourceKey));
		}
	}
}
