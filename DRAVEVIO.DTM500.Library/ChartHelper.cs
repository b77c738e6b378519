using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Linq;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Works only on the chart, combo box, toolbar and flags of the DTGTrend passed in, so one
    /// helper belongs to exactly one trend form.
    /// </summary>
    class ChartHelper
    {
        /// <summary>
        /// Every chart, combo box, checkbox and shared flag this class reads or writes is reached
        /// through this reference; it is set once in the constructor and never replaced.
        /// </summary>
        readonly DTGTrend objTrend;
        #region User Defined Constructor
        public ChartHelper(DTGTrend trend)
        {
            this.objTrend = trend;
        }
        #endregion
        /// <summary>
        /// Picks a visible window ending at the current time that is at least as long as the
        /// polling period, so several samples fit on screen. Example: 30 seconds falls in the 15 to
        /// 60 branch, giving a 60-second window labelled every 12 seconds. A period below 1 matches
        /// no branch and leaves the axis as it was.
        /// </summary>
        internal void SetScalingForPollingTime(double lInSeconds)
        {
            // The clock is read once so that every branch derives both ends of its window from the
            // same instant.
            DateTime time = System.DateTime.Now;
            if (lInSeconds >= 1 && lInSeconds < 15)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                // A 15-second window with a 5-second interval shows three label steps.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-15), time, 5, ChartDateTimeIntervalType.Seconds);
            }
            else if (lInSeconds >= 15 && lInSeconds < 60)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-60), time, 12, ChartDateTimeIntervalType.Seconds);
            }
            else if (lInSeconds >= 60 && lInSeconds < 3600)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                // Periods from one minute up to one hour get a 3600-second window with a label
                // every 12 minutes.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-3600), time, 12, ChartDateTimeIntervalType.Minutes);
            }
            else if (lInSeconds >= 3600 && lInSeconds < 86400)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                // From one hour up to one day (86400 seconds) the window spans a day, labelled
                // every 4 hours.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-86400), time, 4, ChartDateTimeIntervalType.Hours);
            }
            else if (lInSeconds >= 86400 && lInSeconds < 604800)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-604800), time, 1, ChartDateTimeIntervalType.Days);
            }
            else if (lInSeconds >= 604800 && lInSeconds < 2592000)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-2592000), time, 6, ChartDateTimeIntervalType.Weeks);
            }
            else if (lInSeconds >= 2592000 && lInSeconds < 33696000)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                // Periods from 2592000 up to 33696000 seconds show a 33696000-second window
                // labelled monthly; the last branch uses the same window for anything longer.
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-33696000), time, 1, ChartDateTimeIntervalType.Months);
            }
            else if (lInSeconds >= 33696000)
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(time.AddSeconds(-33696000), time, 1, ChartDateTimeIntervalType.Months);
            }
        }
		/// <summary>
		/// Defines the x axis time format
		/// </summary>
		/// <param name="timeValue"></param>
		private void SetInitialScalingXaxisForCustomTime(string timeValue)
		{
			// Used for the first custom-time value only: the age of the timestamp relative to now
			// picks a window that ends at the timestamp itself, and the matching entry of
			// cmbXAxisFormat is selected so later calls to SetXaxisTimeFormatForCustomTime keep
			// the same scale. Example: a timestamp 30 seconds old lands in the 15 to 60 branch,
			// giving a 60-second window ending at that timestamp and index 2.
			TimeSpan span;
			DateTime dtTimeValue;
			long lTimeValue;
			// Two-digit day, month and year, then hours, minutes and seconds with the three
			// millisecond digits written straight after the seconds with no separator; every parse
			// in this class uses this same pattern.
			string strTimeFormat = "dd/MM/yy HH:mm:ssfff";
			try
			{
				if (!string.IsNullOrEmpty(timeValue))
				{

					// A string that does not match the pattern throws FormatException, caught
					// below, which sets blnWrongdateFormat and leaves the axis untouched.
					dtTimeValue = DateTime.ParseExact(timeValue, strTimeFormat, objTrend.objCurrentCultureInfo);
					span = DateTime.Now - dtTimeValue;
					// Convert.ToInt64 rounds to the nearest whole second, so an age of 0.4 seconds
					// becomes 0, and a timestamp later than now gives a negative age; both take
					// the first branch.
					lTimeValue = Convert.ToInt64(span.TotalSeconds);

					#region User changes
					// Ages under one second show a one-second window in 100-millisecond steps and
					// select index 0, the finest entry of the combo box.
					if (lTimeValue < 1)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-1), dtTimeValue, 100, ChartDateTimeIntervalType.MilliSeconds);
						// The selected index records the chosen scale;
						// SetXaxisTimeFormatForCustomTime, SetHistoryXaxisTimeFormat and
						// SetHistoryCompareAxisTimeFormat all switch on it.
						objTrend.cmbXAxisFormat.SelectedIndex = 0;
					}
					else if (lTimeValue > 1 && lTimeValue < 15)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-15), dtTimeValue, 5, ChartDateTimeIntervalType.Seconds);
						objTrend.cmbXAxisFormat.SelectedIndex = 1;
					}
					else if (lTimeValue > 15 && lTimeValue < 60)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-60), dtTimeValue, 5, ChartDateTimeIntervalType.Seconds);
						objTrend.cmbXAxisFormat.SelectedIndex = 2;
					}
					else if (lTimeValue >= 60 && lTimeValue < 3600)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
						// From one minute up to an hour: a 3600-second window with 5-minute
						// labels, index 3.
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-3600), dtTimeValue, 5, ChartDateTimeIntervalType.Minutes);
						objTrend.cmbXAxisFormat.SelectedIndex = 3;
					}
					else if (lTimeValue >= 3600 && lTimeValue < 86400)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-86400), dtTimeValue, 2, ChartDateTimeIntervalType.Hours);
						objTrend.cmbXAxisFormat.SelectedIndex = 4;
					}
					else if (lTimeValue >= 86400 && lTimeValue < 604800)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
						// From one day up to a week (604800 seconds): a week-long window with
						// daily labels.
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-604800), dtTimeValue, 1, ChartDateTimeIntervalType.Days);
						objTrend.cmbXAxisFormat.SelectedIndex = 5;
					}
					else if (lTimeValue >= 604800 && lTimeValue < 2592000)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-2592000), dtTimeValue, 1, ChartDateTimeIntervalType.Weeks);
						objTrend.cmbXAxisFormat.SelectedIndex = 5;
					}
					else if (lTimeValue >= 2592000 && lTimeValue < 33696000)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
						// From 2592000 up to 33696000 seconds: a monthly-labelled window of
						// 33696000 seconds, index 6; longer ages below get the same window.
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-33696000), dtTimeValue, 1, ChartDateTimeIntervalType.Months);
						objTrend.cmbXAxisFormat.SelectedIndex = 6;
					}
					else if (lTimeValue >= 33696000)
					{
						objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
						objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-33696000), dtTimeValue, 1, ChartDateTimeIntervalType.Months);
						objTrend.cmbXAxisFormat.SelectedIndex = 6;
					}
					#endregion User changes
				}


			}
			catch (FormatException excep)
			{
				// Once set, this flag stops PlotCustomTimeValues from rescaling the axis until a
				// later value parses correctly and clears it.
				blnWrongdateFormat = true;
				DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, excep.Message + excep.StackTrace);
			}
		}
        /// <summary>
        /// Defines the x axis time format for history load
        /// </summary>
        internal void SetHistoryCompareAxisTimeFormat(DateTime dtHistoryStartTime)
        {
            // Applies the scale currently chosen in cmbXAxisFormat to the secondary X axis from
            // the toolbar, used when a compare file is shown. Unlike the live custom-time windows,
            // every window here starts at the given history start time and extends forward. An
            // index outside 0 to 6, such as -1 when nothing is selected, matches no case and
            // leaves the axis unchanged.
            ChartAxis compareAxis = objTrend.objToolbar.caSecXaxis;
            try
            {
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    // Index 0 shows one second from the start time with ticks every 101
                    // milliseconds.
                    case 0:
                        compareAxis.DateTimeFormat = "HH:mm:ss fff";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(1), 101, ChartDateTimeIntervalType.MilliSeconds);
                        break;
                    case 1:
                        compareAxis.DateTimeFormat = "HH:mm:ss";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(15), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 2:
                        compareAxis.DateTimeFormat = "HH:mm:ss";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(60), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 3:
                        compareAxis.DateTimeFormat = "MMM-dd HH:mm";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(3600), 5, ChartDateTimeIntervalType.Minutes);
                        break;
                    case 4:
                        compareAxis.DateTimeFormat = "MMM-dd HH:mm";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(86400), 2, ChartDateTimeIntervalType.Hours);
                        break;
                    // Index 5 shows 2592000 seconds forward from the start, labelled every 3 days.
                    case 5:
                        compareAxis.DateTimeFormat = "MMM-dd";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(2592000), 3, ChartDateTimeIntervalType.Days);
                        break;
                    // Index 6 shows 33696000 seconds forward from the start, labelled monthly.
                    case 6:
                        compareAxis.DateTimeFormat = "MMM-yyyy";
                        compareAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(33696000), 1, ChartDateTimeIntervalType.Months);
                        break;
                }
            }
            catch (FormatException excep)
            {
                // Sets the same flag that suppresses automatic rescaling while plotting
                // custom-time values.
                this.blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, excep.Message + excep.StackTrace);
            }
            catch (ArgumentNullException argEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, argEx.Message + argEx.StackTrace);
            }
        }
        /// <summary>
        /// Defines the x axis time format for history load
        /// </summary>
        internal void SetHistoryXaxisTimeFormat(DateTime dtHistoryStartTime)
        {
            // Same index-to-window table as SetHistoryCompareAxisTimeFormat, applied to the
            // chart's primary X axis, so a loaded history and a compare file laid out with the
            // same combo index cover windows of equal length, each beginning at its own start
            // time.
            try
            {
                switch (objTrend.cmbXAxisFormat.SelectedIndex)
                {
                    case 0:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(1), 101, ChartDateTimeIntervalType.MilliSeconds);
                        break;
                    case 1:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(15), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 2:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(60), 5, ChartDateTimeIntervalType.Seconds);
                        break;
                    case 3:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                        // Index 3: one hour forward from the start, with 5-minute labels.
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(3600), 5, ChartDateTimeIntervalType.Minutes);
                        break;
                    case 4:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                        // Index 4: one day (86400 seconds) forward from the start, with 2-hour
                        // labels.
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(86400), 2, ChartDateTimeIntervalType.Hours);
                        break;
                    case 5:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(2592000), 3, ChartDateTimeIntervalType.Days);
                        break;
                    case 6:
                        objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                        objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtHistoryStartTime, dtHistoryStartTime.AddSeconds(33696000), 1, ChartDateTimeIntervalType.Months);
                        break;
                }
            }
            catch (FormatException excep)
            {
                this.blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, excep.Message + excep.StackTrace);
            }
            catch (ArgumentNullException argEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, argEx.Message + argEx.StackTrace);
            }
        }
		/// <summary>
		/// Sets the Time format of Xaxis for custom time mode based
		/// upon the configured time
		/// </summary>
		internal void SetXaxisTimeFormatForCustomTime()
		{
			// Rescales the primary X axis after each plotted custom-time sample, using the latest
			// timestamp text in strCustomTimeValue and the first plotted timestamp in dtStartTime.
			// For indexes 1 to 6, once more than the window length has passed since the start the
			// window trails the latest timestamp so the chart scrolls; before that it stays
			// anchored at the start so data fill it from the left. Example for index 2: start at T
			// and latest at T+40 s gives a difference of 40, not above 60, so the window is T to
			// T+60; at T+90 it becomes T+30 to T+90.
			DateTime dtTimeValue;
			try
			{
                // An empty latest timestamp leaves the axis unchanged.
                if (!string.IsNullOrEmpty(strCustomTimeValue))
                {
                    // The timestamp text was already validated by
                    // objTrendData_UpdateCustomTimeValues, but a FormatException here is still
                    // caught below and sets blnWrongdateFormat.
                    dtTimeValue = DateTime.ParseExact(strCustomTimeValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);

                    switch (objTrend.cmbXAxisFormat.SelectedIndex)
                    {

                        // Index 0 always trails the latest timestamp by one second and has no
                        // start-anchored form.
                        case 0:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-1), dtTimeValue, 101, ChartDateTimeIntervalType.MilliSeconds);
                            break;
                        case 1:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                            // dtStartTime is only meaningful after PlotCustomTimeValues has stored
                            // the first timestamp; that method calls this one only after doing so.
                            if (GetTimeDifference(dtStartTime, dtTimeValue) > 15)
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-15), dtTimeValue, 5, ChartDateTimeIntervalType.Seconds);
                            else
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(15), 5, ChartDateTimeIntervalType.Seconds);
                            break;
                        case 2:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                            if (GetTimeDifference(dtStartTime, dtTimeValue) > 60)
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-60), dtTimeValue, 5, ChartDateTimeIntervalType.Seconds);
                            else
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(60), 5, ChartDateTimeIntervalType.Seconds);
                            break;
                        case 3:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                            if (GetTimeDifference(dtStartTime, dtTimeValue) > 3600)
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-3600), dtTimeValue, 5, ChartDateTimeIntervalType.Minutes);
                            else
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(3600), 5, ChartDateTimeIntervalType.Minutes);
                            break;
                        case 4:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd HH:mm";
                            if (GetTimeDifference(dtStartTime, dtTimeValue) > 86400)
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-86400), dtTimeValue, 2, ChartDateTimeIntervalType.Hours);
                            else
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(86400), 2, ChartDateTimeIntervalType.Hours);
                            break;
                        case 5:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                            // Index 5 compares against 2592000 seconds and labels every 3 days in
                            // either position of the window.
                            if (GetTimeDifference(dtStartTime, dtTimeValue) > 2592000)
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-2592000), dtTimeValue, 3, ChartDateTimeIntervalType.Days);
                            else
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(2592000), 3, ChartDateTimeIntervalType.Days);
                            break;
                        case 6:
                            objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                            // Index 6 compares against 33696000 seconds, labelling monthly.
                            if (GetTimeDifference(dtStartTime, dtTimeValue) > 33696000)
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtTimeValue.AddSeconds(-33696000), dtTimeValue, 1, ChartDateTimeIntervalType.Months);
                            else
                                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStartTime, dtStartTime.AddSeconds(33696000), 1, ChartDateTimeIntervalType.Months);
                            break;
                    }
                }
			}
			catch (FormatException excep)
			{
				blnWrongdateFormat = true;
				DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, excep.Message + excep.StackTrace);
			}
            catch (ArgumentNullException argEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, argEx.Message + argEx.StackTrace);
            }
		}
        /// <summary>
        /// Fits the primary X axis exactly to the given start and end and chooses the label
        /// interval from the length of that span. Example: a 100-second span falls in the 1 to
        /// 86400 branch and gets an interval of 100 / 5 = 20 seconds, i.e. five labelled steps.
        /// Spans under one second, including an end before the start, use 100-millisecond steps;
        /// spans of a day or more switch to daily, weekly, monthly and finally yearly intervals.
        /// </summary>
        internal void SetScalingXaxisForChangeTime(DateTime startTime, DateTime endTime)
        {
            TimeSpan Measuredtime;
            try
            {
                Measuredtime = endTime - startTime;
                // Convert.ToInt64 rounds the span to the nearest second, so 0.6 seconds becomes 1.
                long intMesuredTime = Convert.ToInt64(Measuredtime.TotalSeconds);
                if (intMesuredTime < 1)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 100, ChartDateTimeIntervalType.MilliSeconds);

                }
                else if (intMesuredTime > 1 && intMesuredTime < 86400)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
                    // Dividing by 5d keeps the fractional part, so a span of 7 seconds gives ticks
                    // every 1.4 seconds.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, intMesuredTime / 5d, ChartDateTimeIntervalType.Seconds);

                }
                else if (intMesuredTime >= 86400 && intMesuredTime < 604800)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Days);

                }
                else if (intMesuredTime >= 604800 && intMesuredTime < 2592000)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-dd";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Weeks);

                }
                else if (intMesuredTime >= 2592000 && intMesuredTime < 33696000)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Months);

                }
                else if (intMesuredTime >= 33696000)
                {
                    objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "MMM-yyyy";
                    // Only spans of 33696000 seconds or more reach yearly intervals; the branch
                    // above uses monthly ones.
                    objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(startTime, endTime, 1, ChartDateTimeIntervalType.Years);

                }
            }
            catch (FormatException excep)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, excep.Message + excep.StackTrace);
            }

        }
        /// <summary>
        /// Gets the time differnce between the start and end time
        /// </summary>
        /// <param name="dtStrartTime"></param>
        /// <param name="dtEndTime"></param>
        /// <returns></returns>
        internal static long GetTimeDifference(DateTime dtStrartTime, DateTime dtEndTime)
        {
            // Returns whole seconds from start to end, negative when the end is earlier;
            // Convert.ToInt64 rounds to the nearest value with ties going to the even number, so
            // 2.5 seconds gives 2 and 3.5 gives 4.
            TimeSpan span = dtEndTime - dtStrartTime;
            long lTimeValue = Convert.ToInt64(span.TotalSeconds);
            return lTimeValue;
        }
        /// <summary>
        /// Plots the points to the curve using configured custom time parameter newly added
        /// </summary>
        /// <param name="timeValue"></param>
        private void PlotCustomTimeValues(string timeValue)
        {
            // Plots one sample per active curve at the given timestamp: for curves numbered 1 to
            // intConfigCurveCount it finds the matching "trendValues" control, reads its value and
            // unit, adds a point to the series at ControlID - 1, records the first timestamp,
            // optionally rescales the axis and appends the value to a CSV line. After the loop it
            // writes that line when logging is on, stores the timestamp and redraws the chart.
            double dtemporary;
            MethodInvoker output = null;
            // While CleanUpFastTrendPoints is removing points the incoming sample is dropped
            // entirely, so nothing is added to a series being trimmed.
            if (objTrend.blnFastTrendCleanInProgress)
            {
                return;
            }
            if (!string.IsNullOrEmpty(timeValue))
            {
                // A fresh CSV line is started per call, beginning with the text currently held in
                // strCustomTimeValue; each active curve then appends its value and unit.
                if (objTrend.chkLogToFile.Checked)
                {
                    this.strcsvContent = new StringBuilder();
                    this.strcsvContent.Append(this.strCustomTimeValue);
                }
                for (int i = 1; i <= objTrend.intConfigCurveCount; i++)
                {
                    MethodInvoker method = null;
                    MethodInvoker logFunc = null;
                    IAsyncResult ctrlResultOut;
                    IAsyncResult ctrlResultLog;
                    // Every control in the configuration group is scanned for each curve number,
                    // and only the one whose name ends in that number is used.
                    foreach (Control ctrl in objTrend.grpTrendConfig.Controls)
                    {
                        if (ctrl.Name == ("trendValues" + i.ToString(objTrend.objCurrentCultureInfo)))
                        {
                            output = null;
                            logFunc = null;
                            // The cast assumes any control named this way is a ParameterView; its
                            // ControlID, minus one, is the series index used throughout the rest
                            // of this loop body.
                            ParameterView objTrendValues = (ParameterView)ctrl;
                            if (objTrendValues.IsActive)
                            {
                                // The same timestamp is parsed again for each active curve into
                                // the shared dtCustomTime field, which is also the X value of the
                                // new point.
                                dtCustomTime = DateTime.ParseExact(timeValue, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);

                                //Added to ignore future timestamps
                                if (this.dtCustomTime > DateTime.Now)
                                {
                                    // This return leaves the whole method, so for a future
                                    // timestamp no later curve is plotted, no CSV line is written
                                    // and the chart is not refreshed.
                                    return;
                                }

                                this.strValue = string.Empty;
                                this.strUnit = string.Empty;
                                // When the value is read off the UI thread, GetValueTextData runs
                                // on the control's thread through BeginInvoke, and EndInvoke
                                // blocks until it finishes, so strValue and strUnit are filled
                                // before the parse below.
                                if (objTrendValues.InvokeRequired)
                                {
                                    if (output == null)
                                    {
                                        // The lambda writes the class fields strValue and strUnit
                                        // through ref, which is why those two are fields and not
                                        // locals.
                                        output = (() => { objTrendValues.GetValueTextData(ref this.strValue, ref  this.strUnit); }
                                                            );
                                    }
                                    method = output;
                                    ctrlResultOut = objTrendValues.BeginInvoke(method);
                                    objTrendValues.EndInvoke(ctrlResultOut);
                                }
                                else
                                {
                                    objTrendValues.GetValueTextData(ref this.strValue, ref  this.strUnit);
                                }
                                // NumberStyles.Any with the trend's culture accepts signs,
                                // thousands separators, currency symbols and exponents; if parsing
                                // still fails, TryParse leaves dtemporary at 0 and the point is
                                // plotted as 0.
                                double.TryParse(this.strValue, System.Globalization.NumberStyles.Any, objTrend.objCurrentCultureInfo, out dtemporary);
                                objTrend.chartControl1.Series[objTrendValues.ControlID - 1].Points.Add(this.dtCustomTime, dtemporary);
                                // The curve's Y axis title follows the unit of the latest sample.
                                objTrend.chartControl1.Series[objTrendValues.ControlID - 1].YAxis.Title = this.strUnit;
                                this.strCustomTimeValue = timeValue;
                                // The first plotted point fixes dtStartTime, which
                                // SetXaxisTimeFormatForCustomTime uses to anchor the window, and
                                // only then is the scale combo box enabled.
                                if (blnFirstCall)
                                {
                                    this.strStartTime = strCustomTimeValue;
                                    this.dtStartTime = DateTime.ParseExact(this.strStartTime, "dd/MM/yy HH:mm:ssfff", objTrend.objCurrentCultureInfo);
                                    blnFirstCall = false;
                                    objTrend.cmbXAxisFormat.Enabled = true;
                                }
                                // Automatic rescaling needs the last timestamp to have parsed, the
                                // curve to be visible and auto-scroll to be on; otherwise the
                                // user's current view is left alone.
                                if (!blnWrongdateFormat && objTrend.chartControl1.Series[objTrendValues.ControlID - 1].Visible && objTrend.blnAutoScroll)
                                {
                                    this.SetXaxisTimeFormatForCustomTime();
                                }
                                if (objTrend.chkLogToFile.Checked)
                                {
                                    // The value and unit are read a second time for the log, so
                                    // the CSV can hold a newer reading than the point just
                                    // plotted.
                                    this.strValue = string.Empty;
                                    this.strUnit = string.Empty;
                                    if (objTrendValues.InvokeRequired)
                                    {
                                        if (logFunc == null)
                                        {
                                            logFunc = (() => { objTrendValues.GetValueTextData(ref this.strValue, ref  this.strUnit); }
                                                                );
                                        }
                                        method = logFunc;
                                        ctrlResultLog = objTrendValues.BeginInvoke(method);
                                        objTrendValues.EndInvoke(ctrlResultLog);
                                    }
                                    else
                                    {
                                        objTrendValues.GetValueTextData(ref this.strValue, ref  this.strUnit);
                                    }
                                    // Each active curve adds ";value unit" to the line, in
                                    // curve-number order.
                                    this.strcsvContent.Append(";" + this.strValue + " " + this.strUnit);
                                }
                                //Added after DTM issues to prevert memory leak and hang
                                if (objTrend.chartControl1.Series[objTrendValues.ControlID - 1].Points.Count >= 160000)
                                {
                                    // Trimming starts at 160000 points and removes the oldest
                                    // 40000, leaving 120000 before the next sample arrives.
                                    CleanUpFastTrendPoints(objTrendValues.ControlID - 1);
                                }
							}
                        }
                    }
                }
                // One CSV line is written per call, after all curves have been sampled.
                if (objTrend.chkLogToFile.Checked)
                {
                    // store the log
                    objTrend.objFileHelper.WriteToFile(this.strcsvContent.ToString());
                }
                // Stores the newest timestamp text, which SetXaxisTimeFormatForCustomTime reads on
                // its next call.
                this.strCustomTimeValue = timeValue;
                objTrend.chartControl1.Refresh();
            }
        }
        private int AddNewSeries(Color Linecolor)
        {
            // Creates a 2-pixel line series filled and bordered with the given colour and returns
            // its position in the chart's series collection, which InitTrend passes on to
            // AddYaxis. All series share the name "series", so they are told apart only by index.
            ChartSeries series1 = new ChartSeries("series");
            series1.Type = ChartSeriesType.Line;
            series1.Style.Border.Width = 2;
            series1.Style.Interior = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.PatternStyle.None, Linecolor, Linecolor);
            objTrend.chartControl1.Series.Add(series1);
            // The chart is redrawn after each series is added, so InitTrend redraws once per
            // curve.
            objTrend.chartControl1.Refresh();
            return objTrend.chartControl1.Series.IndexOf(series1);
        }
        internal void UpdateYAxis(int index, double Min, double Max, string title)
        {
            // Shows the curve's own Y axis with a fixed range split into five divisions. Example:
            // Min 0 and Max 100 give an interval of (100 - 0) / 5 = 20. The range stays as set
            // because RangeType is Set rather than automatic.
            ChartAxis caxYAxis = objTrend.chartControl1.Series[index].YAxis;

            caxYAxis.IsVisible = true;
            caxYAxis.Range = new MinMaxInfo(Min, Max, (Max - Min) / 5);
            caxYAxis.RangeType = ChartAxisRangeType.Set;
            caxYAxis.Title = title;
            caxYAxis.LineType.Width = 2;
        }
        /// <summary>
        /// Initialize the Yaxis of the trend
        /// </summary>
        /// <param name="index"></param>
        /// <param name="lineColor"></param>
        private void AddYaxis(int index, Color lineColor)
        {
            // Gives the series at the given index its own vertical axis, added to the chart's axis
            // collection and coloured like the curve. The axis starts hidden until UpdateYAxis
            // makes it visible, and it is also placed in caxYlayout1, which InitTrend adds to the
            // chart area after every curve has its axis.
            ChartAxis caxYAxis = new ChartAxis(ChartOrientation.Vertical);
            int intAxisindex = objTrend.chartControl1.Axes.Add(caxYAxis);
            objTrend.chartControl1.Series[index].YAxis = objTrend.chartControl1.Axes[intAxisindex];
            objTrend.chartControl1.Series[index].YAxis.LabelIntersectAction = ChartLabelIntersectAction.MultipleRows;
            objTrend.chartControl1.Series[index].YAxis.RangeType = ChartAxisRangeType.Set;
            objTrend.chartControl1.Series[index].YAxis.DrawGrid = objTrend.blnDrawGrid;
            objTrend.chartControl1.Series[index].YAxis.LineType.ForeColor = lineColor;
            objTrend.chartControl1.Series[index].YAxis.LineType.Width = 2;
            objTrend.chartControl1.Series[index].YAxis.IsVisible = false;

            caxYlayout1.Axes.Add(objTrend.chartControl1.Series[index].YAxis);
        }
        /// <summary>
        /// Intializes the Fast trend 
        /// </summary>
        internal void InitTrend()
        {
            // Rebuilds the chart for intConfigCurveCount curves: clears existing series, prepares
            // the primary X axis as a date-time axis with a default 60-second window ending now,
            // then creates a series and Y axis per curve in palette order. Afterwards it registers
            // the shared Y layout, builds the toolbar and applies the custom-time label style when
            // that mode is on.
            objTrend.chartControl1.Series.Clear();
            objTrend.chartControl1.PrimaryXAxis.DrawGrid = false;
            objTrend.chartControl1.PrimaryXAxis.ValueType = ChartValueType.DateTime;
            objTrend.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.Rotate;
            objTrend.chartControl1.PrimaryXAxis.GridLineType.DashStyle = DashStyle.Dot;
            objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(System.DateTime.Now.AddSeconds(-60), System.DateTime.Now, 12, ChartDateTimeIntervalType.Seconds);
            int i;
            Color currColor;
            int index;
            for (i = 0; i < objTrend.intConfigCurveCount; i++)
            {
                // Curve i takes the i-th colour of the chart's custom palette, so the series and
                // its Y axis share one colour.
                currColor = (Color)objTrend.chartControl1.CustomPalette.GetValue(i);
                index = AddNewSeries(currColor);
                AddYaxis(index, currColor);
            }
            // caxYlayout1 already holds every per-curve Y axis created in the loop above;
            // ResetCurves removes it again.
            objTrend.chartControl1.ChartArea.YLayouts.Add(caxYlayout1);
            objTrend.objToolbar.FormToolbar();
            objTrend.objToolbar.SetToolBar(false);
            // Removing the handler before adding it keeps a single subscription to
            // ToolBar_ItemClick however many times InitTrend runs.
            objTrend.chartControl1.ToolBar.ItemClick -= new System.EventHandler(objTrend.ToolBar_ItemClick);
            objTrend.chartControl1.ToolBar.ItemClick += new System.EventHandler(objTrend.ToolBar_ItemClick);
            // In custom-time mode labels are turned vertical and the window starts at one second
            // with 101-millisecond ticks, matching index 0 of the scale table.
            if (objTrend.blnCustomTime)
            {
                objTrend.chartControl1.PrimaryXAxis.LabelRotate = true;
                objTrend.chartControl1.PrimaryXAxis.LabelRotateAngle = 90;
                objTrend.chartControl1.PrimaryXAxis.LabelIntersectAction = ChartLabelIntersectAction.None;
                objTrend.chartControl1.PrimaryXAxis.Font = new System.Drawing.Font("Verdana", 8);
                DateTime currentTime = DateTime.Now;
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss fff";
                objTrend.chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(currentTime.AddSeconds(-1), currentTime, 101, ChartDateTimeIntervalType.MilliSeconds);
            }
            else
            {
                objTrend.chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm:ss";
            }
        }
        /// <summary>
        /// Clean up the Trend points to avoid Memory shortage
        /// </summary>
        internal void CleanUpTrendPoints(int intCurveNo)
        {
            // Drops the 4000 oldest points of one curve, logging the count before and after. The
            // series must hold at least 4000 points, since each RemoveAt(0) needs a point to
            // remove. blnTrendCleanInProgress is raised for the duration so other code on the
            // trend can see that trimming is under way.
            DateTime startTime = DateTime.Now;
            DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, "TrendCleanup started for " + intCurveNo.ToString(objTrend.objCurrentCultureInfo) +
                " with points " + objTrend.chartControl1.Series[intCurveNo].Points.Count + " at ->" + startTime.ToString(objTrend.objCurrentCultureInfo));

            objTrend.blnTrendCleanInProgress = true;
            
            // Removing index 0 each time deletes the oldest points first, because points are
            // appended in time order.
            for (int i = 0; i < 4000; i++)
            {
                objTrend.chartControl1.Series[intCurveNo].Points.RemoveAt(0);
            }

            objTrend.chartControl1.Refresh();

            DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, "After TrendCleanup points for " + intCurveNo.ToString(objTrend.objCurrentCultureInfo) + " is " + objTrend.chartControl1.Series[intCurveNo].Points.Count);

            objTrend.blnTrendCleanInProgress = false;
        }
        /// <summary>
        /// Clean up the Fast Trend points to avoid memory shortage
        /// </summary>
        private void CleanUpFastTrendPoints(int intCurveNo)
        {
            // Drops the 40000 oldest points of one curve; PlotCustomTimeValues calls it only once
            // the series has reached 160000 points, so enough points exist. While
            // blnFastTrendCleanInProgress is raised, PlotCustomTimeValues ignores new samples.
            DateTime startTime = DateTime.Now;
            DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, "Fast TrendCleanup started at->" + startTime.ToString());
            objTrend.blnFastTrendCleanInProgress = true;

            for (int i = 0; i < 40000; i++)
            {
                objTrend.chartControl1.Series[intCurveNo].Points.RemoveAt(0);
            }
            objTrend.chartControl1.Refresh();

            objTrend.blnFastTrendCleanInProgress = false;
        }
        internal void objTrendData_UpdateCustomTimeValues(object sender, ValueArgs e)
        {
            // Receives one custom-time timestamp per event and is the entry point for plotting it.
            // The text is validated against the fixed pattern before anything is drawn; on the
            // first valid value the axis is scaled once and the timestamp stored, then every valid
            // value is plotted. An invalid value sets blnWrongdateFormat and is logged instead of
            // plotted, and a null or empty value is ignored.
            string strResult = e.Value;
            string strTimeFormat = "dd/MM/yy HH:mm:ssfff";
            try
            {
                if (!string.IsNullOrEmpty(strResult))
                {
                    // Trailing or leading NUL characters are stripped first, so text taken from a
                    // padded fixed-length buffer can still parse.
                    strResult = strResult.Trim(new char[] { '\u0000' });

                    // The parsed result is discarded; the call only proves the format, throwing
                    // FormatException into the catch below when it does not match.
                    DateTime.ParseExact(strResult, strTimeFormat, objTrend.objCurrentCultureInfo);
                    // A successful parse clears the error flag, re-enabling automatic rescaling
                    // while plotting.
                    blnWrongdateFormat = false;
                    if (blnFirstNotify && !string.IsNullOrEmpty(strResult))
                    {
                        SetInitialScalingXaxisForCustomTime(strResult);
                        this.strCustomTimeValue = strResult;
                        blnFirstNotify = false;
                    }
                    PlotCustomTimeValues(strResult);
                }
            }
            catch (FormatException excep)
            {
                blnWrongdateFormat = true;
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, excep.Message + excep.StackTrace);
            }

        }
        public void ResetCurves()
        {
            // Tears the chart down for a new load: removes every series and every extra axis,
            // removes the compare X axis and both Y layouts if present, picks stacked Y axes for
            // history or side-by-side ones for live data, and clears the loaded-file flags. After
            // this InitTrend can build the curves again.
            int intAxisCount = 0;
            try
            {
                objTrend.chartControl1.Series.Clear();
                intAxisCount = objTrend.chartControl1.Axes.Count;
                if (intAxisCount > 1)
                {
                    // Walking backward from the last axis down to index 1 means each removal only
                    // shifts axes already visited; index 0 is never removed here and the primary X
                    // axis is skipped wherever it sits.
                    for (int i = intAxisCount - 1; i >= 1; i--)
                    {
                        if (objTrend.chartControl1.Axes[i] != objTrend.chartControl1.PrimaryXAxis)
                        {
                            objTrend.chartControl1.Axes.RemoveAt(i);
                        }
                    }
                }
                // The compare axis is checked again because it may sit at index 0, which the loop
                // above leaves alone.
                if (objTrend.chartControl1.Axes.Contains(objTrend.objToolbar.caSecXaxis))
                {
                    objTrend.chartControl1.Axes.Remove(objTrend.objToolbar.caSecXaxis);
                }
                int intIndexFirstLayout = objTrend.chartControl1.ChartArea.YLayouts.IndexOf(caxYlayout1);
                if (intIndexFirstLayout >= 0)
                {
                    // Each layout's axis list is emptied before the layout is removed, so it holds
                    // no stale axes when reused.
                    caxYlayout1.Axes.Clear();
                    objTrend.chartControl1.ChartArea.YLayouts.Remove(caxYlayout1);
                }
                int intIndexSecondLayout = objTrend.chartControl1.ChartArea.YLayouts.IndexOf(caxYlayout2);
                if (intIndexSecondLayout >= 0)
                {
                    caxYlayout2.Axes.Clear();
                    objTrend.chartControl1.ChartArea.YLayouts.Remove(caxYlayout2);
                }
                // History loads stack the Y axes vertically; live trends place them side by side.
                if (objTrend.blnHistory)
                {
                    objTrend.chartControl1.ChartArea.YAxesLayoutMode = ChartAxesLayoutMode.Stacking;
                }
                else
                {
                    objTrend.chartControl1.ChartArea.YAxesLayoutMode = ChartAxesLayoutMode.SideBySide;
                }
                objTrend.chartControl1.Refresh();
                // Clearing these flags tells the trend and toolbar that neither a history file nor
                // a compare file is currently shown.
                objTrend.objToolbar.blnCompareFileLoaded = false;
                objTrend.blnFileLoaded = false;
               
            }
            catch (IndexOutOfRangeException indexEx)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, indexEx.Message + indexEx.StackTrace);
            }
        }
        #region Class Level Variables
        /// <summary>
        /// Timestamp of the first plotted custom-time sample; the start-anchored windows in
        /// SetXaxisTimeFormatForCustomTime begin here.
        /// </summary>
        private DateTime dtStartTime;
        /// <summary>
        /// True after a timestamp failed to parse; blocks automatic rescaling until the next valid
        /// timestamp arrives.
        /// </summary>
        private bool blnWrongdateFormat = false;
        private double dValue;
        /// <summary>
        /// Timestamp of the sample being plotted, parsed again for each active curve.
        /// </summary>
        internal DateTime dtCustomTime;
        private string strStartTime;
        /// <summary>
        /// Text of the most recent timestamp, read by SetXaxisTimeFormatForCustomTime and used to
        /// start each CSV line.
        /// </summary>
        private string strCustomTimeValue = string.Empty;
        /// <summary>
        /// Holds one CSV line at a time; PlotCustomTimeValues replaces it whenever logging is on.
        /// </summary>
        private StringBuilder strcsvContent = new StringBuilder();
        /// <summary>
        /// Value and unit text filled by GetValueTextData through ref, possibly from the UI thread
        /// inside an invoked delegate.
        /// </summary>
        private string strValue = string.Empty;
        private string strUnit = string.Empty;
        /// <summary>
        /// Cleared by the first plotted point, after which dtStartTime stays fixed for the rest of
        /// the run.
        /// </summary>
        private bool blnFirstCall = true;
        /// <summary>
        /// Cleared by the first valid timestamp event, so SetInitialScalingXaxisForCustomTime runs
        /// only once.
        /// </summary>
        private bool blnFirstNotify = true;
        /// <summary>
        /// Shared layout holding every per-curve Y axis built by AddYaxis; added to the chart area
        /// in InitTrend and removed in ResetCurves.
        /// </summary>
        internal ChartAxisLayout caxYlayout1 = new ChartAxisLayout();
        /// <summary>
        /// Second Y layout; in this class it is only emptied and removed by ResetCurves when
        /// present.
        /// </summary>
        internal ChartAxisLayout caxYlayout2 = new ChartAxisLayout();
		#endregion
    }
}
