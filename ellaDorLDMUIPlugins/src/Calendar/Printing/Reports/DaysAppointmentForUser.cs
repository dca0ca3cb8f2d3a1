/*
 * Prints one user's calendar items as a paged report, grouped by user name, then date, then item
 * type. At report start, fonts from a Styles object and the title, footer and print date are
 * applied. Each item-type group header parses the bound DataType into the dataType field. The
 * detail formatter reads that field for every row beneath the header, so the header must format
 * before its rows. The formatter reads hidden bound text boxes and rewrites the visible
 * description, time and date boxes for each row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Shared.Utilities;
using static ellaDor.LDM.Shared.Utilities.ConstantsAndEnums;

namespace ellaDor.LDM.UI.Plugins.Calendar.Printing.Reports
{
	/// <summary>
	/// The layout, data bindings and section order are built in InitializeComponent. The formatting
	/// methods below fill in text and visibility while the report runs.
	/// </summary>
	public class DaysAppointmentForUser : ActiveReport3
	{		
		#region Public

		#region Constructors and Destructors

		/// <summary>
		/// Uses the FontSizes.Normal member, converted to its integer value, as the base font size.
		/// </summary>
		public DaysAppointmentForUser() : this(Convert.ToInt32(FontSizes.Normal))
		{
		}

        public DaysAppointmentForUser(int baseFontSize)
        {
            InitializeComponent();         
            // The Styles instance must exist before ReportStart, because SetFont reads it then.
            style = new Styles(baseFontSize);
        }

        #endregion

        #region Public Properties

		/// <summary>
		/// Replaces the styles entirely. The new size shows only if it is set before the report
		/// starts, since SetFont runs once at ReportStart.
		/// </summary>
		public FontSizes FontSize
		{
			set
			{
			    style = new Styles(Convert.ToInt32(value));
			}
		}

		public DateTime StartDateTime
		{
			set
			{
				startDateTime = value;
			}
		}

		public DateTime EndDateTime
		{
			set
			{
				endDateTime = value;
			}
		}	

		public bool ShowDueTask
		{
			set
			{
				showCurrentDueTask = value;
			}
		}

		/// <summary>
		/// Copied into the header text box at ReportStart, so it must be set before the report
		/// runs.
		/// </summary>
		public string ReportTitle
		{
			set
			{
				reportTitle = value;
			}
		}

		#endregion


		#endregion

		#region Other Attributes

		/// <summary>
		/// The scratch fields below are reused for every detail row and keep the last row's values
		/// until they are overwritten.
		/// </summary>
		DateTime startDateTime = DateTime.MinValue;
		DateTime endDateTime = DateTime.MinValue;
		/// <summary>
		/// Starts as Appointments and is replaced each time the type group header formats.
		/// </summary>
		CalendarItemTypes dataType = CalendarItemTypes.Appointments;
		TaskPriorities taskPriorities;
		string taskCompleted = string.Empty;
		string taskPriorityDescription = string.Empty;	
		string note = string.Empty;
		string subject = string.Empty;	
		int dd = 0;
		int mm = 0; 
		int yyyy = 0; 
		DateTime shortDate = DateTime.MinValue;
		DateTime shortDueDate = DateTime.MinValue;
		string formattedShortDate = string.Empty;
		string formattedShortDueDate = string.Empty;
		string startTime = string.Empty;
		string endTime = string.Empty;
        DataDynamics.ActiveReports.PageHeader pageHeader;
        DataDynamics.ActiveReports.Detail detail;
        DataDynamics.ActiveReports.PageFooter pageFooter;
        DataDynamics.ActiveReports.GroupHeader groupHeader1;
        DataDynamics.ActiveReports.GroupFooter groupFooter1;
        DataDynamics.ActiveReports.GroupHeader groupHeader2;
        DataDynamics.ActiveReports.GroupFooter groupFooter2;
        DataDynamics.ActiveReports.GroupHeader groupHeader3;
        DataDynamics.ActiveReports.GroupFooter groupFooter3;
        DataDynamics.ActiveReports.TextBox txtDatePrinted;
        DataDynamics.ActiveReports.TextBox txtReportTitle;
        DataDynamics.ActiveReports.Line line1;
        DataDynamics.ActiveReports.TextBox txtUserName;
        DataDynamics.ActiveReports.TextBox txtGroupHeader2DateTimeHeader;
        DataDynamics.ActiveReports.TextBox txtGroupHeader2StartDateTime;
        DataDynamics.ActiveReports.TextBox txtAppointmentDescription;
        DataDynamics.ActiveReports.TextBox txtStartDateTime;
        DataDynamics.ActiveReports.TextBox txtEndDateTime;
        DataDynamics.ActiveReports.TextBox txtRucurrenceID;
        DataDynamics.ActiveReports.TextBox txtDescription;
        DataDynamics.ActiveReports.TextBox txtShareLevel;
        DataDynamics.ActiveReports.TextBox txtShortDate;
        DataDynamics.ActiveReports.TextBox txtNotes;
        DataDynamics.ActiveReports.TextBox txtAppointmentTaskGroupHeaderLongDate;
        DataDynamics.ActiveReports.TextBox txtDataType;
        DataDynamics.ActiveReports.TextBox txtAppointmentTaskGroupHeaderStartDateTime;
        DataDynamics.ActiveReports.TextBox txtCurrentPriority;
        DataDynamics.ActiveReports.TextBox txtSubject;
        DataDynamics.ActiveReports.TextBox txtDueDate;
        DataDynamics.ActiveReports.Label lblDateRangeHyphen;
        DataDynamics.ActiveReports.TextBox txtCompleted;
        DataDynamics.ActiveReports.Line line2;
        DataDynamics.ActiveReports.Label lblPrintedBy;
        DataDynamics.ActiveReports.TextBox txtPrintedBy;
        DataDynamics.ActiveReports.ReportInfo reportInfo1;
        private ShareLevel shareLevel;
		string reportTitle = string.Empty;
		/// <summary>
		/// Holds the last due-date comparison: below zero means overdue, zero means due that day.
		/// </summary>
		int dateCompareValue = -1;
		bool showCurrentDueTask = false;
	    Styles style;

		#endregion 

		#region Private Methods

		/// <summary>
		/// Rebuilds the visible text of one detail row from its bound fields. A ShareLevel,
		/// CurrentPriority or date value that cannot be parsed throws, and the exception is
		/// rethrown to the report engine.
		/// </summary>
		private void FormatDataForDetailSection()
		{
			try
			{			    
			    note = txtNotes.Value.ToString().Trim();
				shareLevel = (ShareLevel)int.Parse(txtShareLevel.Text.Trim());
				subject = txtSubject.Text.Trim();
			    // Visibility is reset on every row because the same controls render each row.
			    // Otherwise a row would inherit what the previous row hid.
			    txtStartDateTime.Visible = true;
				txtEndDateTime.Visible = true;
				lblDateRangeHyphen.Visible = true;
				txtAppointmentDescription.Visible = true;
				txtNotes.Visible = true;
				txtShortDate.Visible = false;	
				
				// Pads the time to eight characters so the columns line up. For example, "9:30 AM"
				// (seven characters) becomes "09:30 AM".
				startTime = DateTime.Parse(txtStartDateTime.Text.ToString()).ToShortTimeString();
				startTime = (startTime.Length == 7) ? string.Format("0{0}", startTime) : startTime;

				// Strips any "*" recurrence marker so DateTime.Parse accepts the text.
				txtEndDateTime.Text = txtEndDateTime.Text.ToString().Replace("*", string.Empty);
				endTime = DateTime.Parse(txtEndDateTime.Text.ToString()).ToShortTimeString();
				endTime = (endTime.Length == 7)? string.Format("0{0}", endTime) : endTime;
				// A RecurrenceID other than blank or "0" marks the end time with "*", as the task
				// path below does.
				endTime = (txtRucurrenceID.Text.Trim() != string.Empty && txtRucurrenceID.Text.Trim() != "0")? string.Format("{0}{1}", endTime, "*") : endTime;
	
				txtStartDateTime.Text = startTime;
				txtEndDateTime.Text = endTime;

				#region Check conditions and other format

				// Private items show only their times and the upper-cased enum name in place of
				// the subject. Their notes and description are not shown.
				if (shareLevel == ShareLevel.Private)
				{					
					txtShortDate.Visible = false;
					txtStartDateTime.Text = startTime;
					txtNotes.Visible = false;
					txtAppointmentDescription.Text = ShareLevel.Private.ToString().ToUpper();
				}
				else if ((subject == "No Appointment") || (subject == "No Task"))
				{
					// Placeholder rows show only the subject text, with no time range.
					txtNotes.Visible = false;
					txtAppointmentDescription.Text = subject;	
					txtAppointmentDescription.Visible = true;
					txtStartDateTime.Visible = false;
					txtEndDateTime.Visible = false;
					lblDateRangeHyphen.Visible = false;
					txtShortDate.Visible = false;
				}
				else
				{
					txtShortDate.Visible = false;
					txtAppointmentDescription.Text = subject;

					#region SubjectDescription

					// Appends the description after the subject. For example, subject "Call" with
					// description "Client" gives "Call - Client".
					if (txtDescription.Text.Trim() != string.Empty)
					{
						txtAppointmentDescription.Text = string.Format("{0} - {1}", txtAppointmentDescription.Text.Trim(), 
							txtDescription.Text.Trim());
					}
					if (note != string.Empty)
					{
						txtNotes.Visible = true;
						// Grows the detail section by the height of the notes box so the notes
						// line has room below the description.
						detail.Height = detail.Height + txtNotes.Height;
					}

					#endregion

					#region Tasks

					// Tasks show a date in place of the start and end times.
					if (dataType == CalendarItemTypes.Tasks)
					{
						txtStartDateTime.Visible = false;
						txtEndDateTime.Visible = false;
						lblDateRangeHyphen.Visible = false;
						// Any priority value not matched below is labeled "Low".
						taskPriorities = (TaskPriorities)int.Parse(txtCurrentPriority.Text.Trim());
						switch (taskPriorities)
						{
							case TaskPriorities.Normal:
								taskPriorityDescription = "Normal";
								break;
							case TaskPriorities.Medium:
								taskPriorityDescription = "Medium";
								break;
							case	TaskPriorities.High: 
								taskPriorityDescription = "High";
								break;
							case	TaskPriorities.VeryHigh: 
								taskPriorityDescription = "VeryHigh";
								break;
							default:
								taskPriorityDescription = "Low";
								break;
						}
						
						// Puts the priority in front of the description, for example "High Call -
						// Client".
						txtAppointmentDescription.Text = string.Format("{0} {1}", taskPriorityDescription, 
							txtAppointmentDescription.Text);

						#region Recurrence

						txtShortDate.Text = txtShortDate.Text.Replace("*", string.Empty);

						// The task date comes from the bound StartDateTime text, with any "*"
						// removed first.
						shortDate = DateTime.Parse(txtShortDate.Text.Trim());		
						dd = shortDate.Day; 
						mm = shortDate.Month;
						yyyy = shortDate.Year;						
						// Builds MM/dd/yyyy with two-digit month and day. For example, month 3,
						// day 5 gives "03/05/" followed by the year.
						formattedShortDate = string.Format("{0}/{1}/{2}", String.Format("{0:00}", mm), 
							string.Format("{0:00}", dd), yyyy.ToString());
						// With a blank DueDate, the due date equals the start date. The due check
						// then compares the start date with the group's start date.
						formattedShortDueDate = formattedShortDate;
						
						if (txtDueDate.Text.Trim() != string.Empty)
						{
							shortDueDate = DateTime.Parse(txtDueDate.Text.Trim());
							dd = shortDueDate.Day; 
							mm = shortDueDate.Month;
							yyyy = shortDueDate.Year;						
							formattedShortDueDate = string.Format("{0}/{1}/{2}", string.Format("{0:00}", mm), 
								string.Format("{0:00}", dd), yyyy.ToString());							
						}								

						// Completed tasks get only the "Complete" prefix and skip the overdue and
						// due checks.
						if (txtCompleted.Text.Trim() == "1")
						{
							txtAppointmentDescription.Text = string.Format("{0} {1}", "Complete", 
								txtAppointmentDescription.Text);						
						}
						else
						{
							// Compares only the date parts of the due date and the group's start
							// date. Below zero means overdue, zero means due that day. The due
							// date was built as MM/dd/yyyy, so it is read back in that order.
							dateCompareValue = System.DateTime.Compare(System.DateTime.Parse(formattedShortDueDate, System.Globalization.CultureInfo.InvariantCulture).Date, 
								System.DateTime.Parse(txtAppointmentTaskGroupHeaderStartDateTime.Text).Date);

							if (dateCompareValue < 0)
							{
								// Overdue tasks show their due date rather than their start date.
								// The prefixes stack, for example "OverDue High Call".
								formattedShortDate = formattedShortDueDate;
								txtShortDate.Text = formattedShortDueDate;
								txtAppointmentDescription.Text = string.Format("{0} {1}", "OverDue",
									txtAppointmentDescription.Text);
							}
							else if (dateCompareValue == 0)
							{								
									txtAppointmentDescription.Text = string.Format("{0} {1}", "Due", 
										txtAppointmentDescription.Text);
							}
						}

						//Recurrence
						if (txtRucurrenceID.Text.Trim() != string.Empty && txtRucurrenceID.Text.Trim() != "0")
						{
							// A recurring task's date gets a trailing "*", matching the marker on
							// appointment end times.
							formattedShortDate = String.Format("{0}{1}", formattedShortDate, "*");					
						}

						// Writes the final date text, which is the start date or, for an overdue
						// task, the due date.
						txtShortDate.Text = formattedShortDate;						
						txtShortDate.Visible = true;	

						#endregion						
					}

					#endregion
				}

				#endregion
			}
			catch (Exception exc)
			{
				// Rethrows to the caller of the Format event.
				throw exc;
			}
		}

		private void FormatDataForReport()
		{

			try
			{
				txtReportTitle.Text = reportTitle;
				txtPrintedBy.Text = string.Format("(c) {0}, Example Publishing. Printed for {1} using Lawyers Diary and Manual® - LDMoffice. \r\n(800) 555-0100. www.publisher.example. This material is subject to License Agreement.", 
                    GlobalRepository.Common.CopyRightYear, DataCache.UsersAndGroups.GetUserNameFromId(GlobalRepository.Common.UserId));
				// Formatted with the current culture's short date pattern.
				txtDatePrinted.Text = DateTime.Now.ToShortDateString();
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// Runs once per item-type group. It stores the parsed type in dataType for the detail rows
		/// that follow and titles the group with the long date plus " - Appointments" or " - TO
		/// DO".
		/// </summary>
		private void FormatDataForAppointmentTaskGroupHeader()
		{
			try
			{
				dataType = (CalendarItemTypes)int.Parse(txtDataType.Text.Trim());
				
				if (dataType == CalendarItemTypes.Appointments)
				{
					txtAppointmentTaskGroupHeaderLongDate.Text = string.Format("{0}{1}", 
						DateTime.Parse(txtAppointmentTaskGroupHeaderStartDateTime.Text.Trim()).ToLongDateString(),
						" - Appointments");
				}
				else
				{
					txtAppointmentTaskGroupHeaderLongDate.Text = string.Format("{0}{1}", 
						DateTime.Parse(txtAppointmentTaskGroupHeaderStartDateTime.Text.Trim()).ToLongDateString(),
						" - TO DO");
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Fonts are set before the header and footer text is filled in.
		/// </summary>
		private void DaysAppointmentForUser_ReportStart(object sender, EventArgs eArgs)
		{
			SetFont(); 
			FormatDataForReport();
		}

		/// <summary>
		/// Wired to the DataType group header, which formats before that group's detail rows.
		/// </summary>
		private void groupHeader3_Format(object sender, EventArgs eArgs)
		{
			FormatDataForAppointmentTaskGroupHeader();
		}

		/// <summary>
		/// Combines style strings with "+", so the user name is both bold and underlined.
		/// </summary>
		private void SetFont()
		{
			txtAppointmentDescription.Style = style.Header.Normal;
			txtUserName.Style = style.Header.Bold + style.Header.Underlined;
			txtAppointmentTaskGroupHeaderLongDate.Style = style.Header.Bold;
			txtNotes.Style = style.Body.Italic;
			txtShortDate.Style = style.Body.Normal;
			txtStartDateTime.Style = style.Body.Normal;
			txtEndDateTime.Style = style.Body.Normal;
		}

		/// <summary>
		/// Raised once for each detail row.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			FormatDataForDetailSection();
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaysAppointmentForUser));
			this.txtDatePrinted = new DataDynamics.ActiveReports.TextBox();
			this.txtReportTitle = new DataDynamics.ActiveReports.TextBox();
			this.txtAppointmentDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtStartDateTime = new DataDynamics.ActiveReports.TextBox();
			this.txtEndDateTime = new DataDynamics.ActiveReports.TextBox();
			this.txtDescription = new DataDynamics.ActiveReports.TextBox();
			this.txtShareLevel = new DataDynamics.ActiveReports.TextBox();
			this.txtShortDate = new DataDynamics.ActiveReports.TextBox();
			this.txtCompleted = new DataDynamics.ActiveReports.TextBox();
			this.txtCurrentPriority = new DataDynamics.ActiveReports.TextBox();
			this.txtDueDate = new DataDynamics.ActiveReports.TextBox();
			this.lblDateRangeHyphen = new DataDynamics.ActiveReports.Label();
			this.txtRucurrenceID = new DataDynamics.ActiveReports.TextBox();
			this.txtSubject = new DataDynamics.ActiveReports.TextBox();
			this.txtNotes = new DataDynamics.ActiveReports.TextBox();
			this.lblPrintedBy = new DataDynamics.ActiveReports.Label();
			this.txtPrintedBy = new DataDynamics.ActiveReports.TextBox();
			this.txtUserName = new DataDynamics.ActiveReports.TextBox();
			this.txtGroupHeader2DateTimeHeader = new DataDynamics.ActiveReports.TextBox();
			this.txtGroupHeader2StartDateTime = new DataDynamics.ActiveReports.TextBox();
			this.txtAppointmentTaskGroupHeaderLongDate = new DataDynamics.ActiveReports.TextBox();
			this.txtDataType = new DataDynamics.ActiveReports.TextBox();
			this.txtAppointmentTaskGroupHeaderStartDateTime = new DataDynamics.ActiveReports.TextBox();
			this.reportInfo1 = new DataDynamics.ActiveReports.ReportInfo();
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader2 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
			this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrinted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppointmentDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShareLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompleted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentPriority)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateRangeHyphen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRucurrenceID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrintedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrintedBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupHeader2DateTimeHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupHeader2StartDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppointmentTaskGroupHeaderLongDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppointmentTaskGroupHeaderStartDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// txtDatePrinted
			// 
			this.txtDatePrinted.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Border.RightColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Border.TopColor = System.Drawing.Color.Black;
			this.txtDatePrinted.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDatePrinted.Height = 0.1875F;
			this.txtDatePrinted.Left = 0F;
			this.txtDatePrinted.Name = "txtDatePrinted";
			resources.ApplyResources(this.txtDatePrinted, "txtDatePrinted");
			this.txtDatePrinted.Text = null;
			this.txtDatePrinted.Top = 0.01041667F;
			this.txtDatePrinted.Width = 0.75F;
			// 
			// txtReportTitle
			// 
			this.txtReportTitle.Border.BottomColor = System.Drawing.Color.Black;
			this.txtReportTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReportTitle.Border.LeftColor = System.Drawing.Color.Black;
			this.txtReportTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReportTitle.Border.RightColor = System.Drawing.Color.Black;
			this.txtReportTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReportTitle.Border.TopColor = System.Drawing.Color.Black;
			this.txtReportTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtReportTitle.Height = 0.1875F;
			this.txtReportTitle.Left = 0.8125F;
			this.txtReportTitle.Name = "txtReportTitle";
			resources.ApplyResources(this.txtReportTitle, "txtReportTitle");
			this.txtReportTitle.Text = null;
			this.txtReportTitle.Top = 0F;
			this.txtReportTitle.Width = 4.875F;
			// 
			// txtAppointmentDescription
			// 
			this.txtAppointmentDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppointmentDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppointmentDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentDescription.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppointmentDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentDescription.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppointmentDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentDescription.CanShrink = true;
			this.txtAppointmentDescription.Height = 0.1875F;
			this.txtAppointmentDescription.Left = 1.25F;
			this.txtAppointmentDescription.Name = "txtAppointmentDescription";
			resources.ApplyResources(this.txtAppointmentDescription, "txtAppointmentDescription");
			this.txtAppointmentDescription.Text = null;
			this.txtAppointmentDescription.Top = 0F;
			this.txtAppointmentDescription.Width = 5.1875F;
			// 
			// txtStartDateTime
			// 
			this.txtStartDateTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtStartDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStartDateTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtStartDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStartDateTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtStartDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStartDateTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtStartDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtStartDateTime.CanShrink = true;
			this.txtStartDateTime.DataField = "StartDateTime";
			this.txtStartDateTime.Height = 0.1875F;
			this.txtStartDateTime.Left = 0F;
			this.txtStartDateTime.Name = "txtStartDateTime";
			resources.ApplyResources(this.txtStartDateTime, "txtStartDateTime");
			this.txtStartDateTime.Text = null;
			this.txtStartDateTime.Top = 0F;
			this.txtStartDateTime.Width = 0.5625F;
			// 
			// txtEndDateTime
			// 
			this.txtEndDateTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtEndDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEndDateTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtEndDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEndDateTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtEndDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEndDateTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtEndDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtEndDateTime.DataField = "EndDateTime";
			this.txtEndDateTime.Height = 0.1875F;
			this.txtEndDateTime.Left = 0.625F;
			this.txtEndDateTime.Name = "txtEndDateTime";
			resources.ApplyResources(this.txtEndDateTime, "txtEndDateTime");
			this.txtEndDateTime.Text = null;
			this.txtEndDateTime.Top = 0F;
			this.txtEndDateTime.Width = 0.5625F;
			// 
			// txtDescription
			// 
			this.txtDescription.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDescription.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDescription.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Border.RightColor = System.Drawing.Color.Black;
			this.txtDescription.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.Border.TopColor = System.Drawing.Color.Black;
			this.txtDescription.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDescription.CanShrink = true;
			this.txtDescription.DataField = "Description";
			this.txtDescription.Height = 0.1979167F;
			this.txtDescription.Left = 0F;
			this.txtDescription.Name = "txtDescription";
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.Text = null;
			this.txtDescription.Top = 0.4375F;
			this.txtDescription.Visible = false;
			this.txtDescription.Width = 1F;
			// 
			// txtShareLevel
			// 
			this.txtShareLevel.Border.BottomColor = System.Drawing.Color.Black;
			this.txtShareLevel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShareLevel.Border.LeftColor = System.Drawing.Color.Black;
			this.txtShareLevel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShareLevel.Border.RightColor = System.Drawing.Color.Black;
			this.txtShareLevel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShareLevel.Border.TopColor = System.Drawing.Color.Black;
			this.txtShareLevel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShareLevel.CanShrink = true;
			this.txtShareLevel.DataField = "ShareLevel";
			this.txtShareLevel.Height = 0.1979167F;
			this.txtShareLevel.Left = 1.0625F;
			this.txtShareLevel.Name = "txtShareLevel";
			resources.ApplyResources(this.txtShareLevel, "txtShareLevel");
			this.txtShareLevel.Text = null;
			this.txtShareLevel.Top = 0.4375F;
			this.txtShareLevel.Visible = false;
			this.txtShareLevel.Width = 1F;
			// 
			// txtShortDate
			// 
			this.txtShortDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtShortDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShortDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtShortDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShortDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtShortDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShortDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtShortDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtShortDate.CanShrink = true;
			this.txtShortDate.DataField = "StartDateTime";
			this.txtShortDate.Height = 0.1875F;
			this.txtShortDate.Left = 0.5F;
			this.txtShortDate.Name = "txtShortDate";
			resources.ApplyResources(this.txtShortDate, "txtShortDate");
			this.txtShortDate.Text = null;
			this.txtShortDate.Top = 0F;
			this.txtShortDate.Width = 0.6875F;
			// 
			// txtCompleted
			// 
			this.txtCompleted.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCompleted.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompleted.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCompleted.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompleted.Border.RightColor = System.Drawing.Color.Black;
			this.txtCompleted.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompleted.Border.TopColor = System.Drawing.Color.Black;
			this.txtCompleted.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCompleted.CanShrink = true;
			this.txtCompleted.DataField = "IsCompleted";
			this.txtCompleted.Height = 0.1979167F;
			this.txtCompleted.Left = 3.0625F;
			this.txtCompleted.Name = "txtCompleted";
			resources.ApplyResources(this.txtCompleted, "txtCompleted");
			this.txtCompleted.Text = null;
			this.txtCompleted.Top = 0.4375F;
			this.txtCompleted.Visible = false;
			this.txtCompleted.Width = 1F;
			// 
			// txtCurrentPriority
			// 
			this.txtCurrentPriority.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCurrentPriority.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPriority.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCurrentPriority.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPriority.Border.RightColor = System.Drawing.Color.Black;
			this.txtCurrentPriority.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPriority.Border.TopColor = System.Drawing.Color.Black;
			this.txtCurrentPriority.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCurrentPriority.CanShrink = true;
			this.txtCurrentPriority.DataField = "CurrentPriority";
			this.txtCurrentPriority.Height = 0.1979167F;
			this.txtCurrentPriority.Left = 4.0625F;
			this.txtCurrentPriority.Name = "txtCurrentPriority";
			resources.ApplyResources(this.txtCurrentPriority, "txtCurrentPriority");
			this.txtCurrentPriority.Text = null;
			this.txtCurrentPriority.Top = 0.4375F;
			this.txtCurrentPriority.Visible = false;
			this.txtCurrentPriority.Width = 1F;
			// 
			// txtDueDate
			// 
			this.txtDueDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtDueDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDueDate.CanShrink = true;
			this.txtDueDate.DataField = "DueDate";
			this.txtDueDate.Height = 0.1979167F;
			this.txtDueDate.Left = 5.125F;
			this.txtDueDate.Name = "txtDueDate";
			resources.ApplyResources(this.txtDueDate, "txtDueDate");
			this.txtDueDate.Text = null;
			this.txtDueDate.Top = 0.4375F;
			this.txtDueDate.Visible = false;
			this.txtDueDate.Width = 1F;
			// 
			// lblDateRangeHyphen
			// 
			this.lblDateRangeHyphen.Border.BottomColor = System.Drawing.Color.Black;
			this.lblDateRangeHyphen.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDateRangeHyphen.Border.LeftColor = System.Drawing.Color.Black;
			this.lblDateRangeHyphen.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDateRangeHyphen.Border.RightColor = System.Drawing.Color.Black;
			this.lblDateRangeHyphen.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDateRangeHyphen.Border.TopColor = System.Drawing.Color.Black;
			this.lblDateRangeHyphen.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblDateRangeHyphen.Height = 0.1875F;
			this.lblDateRangeHyphen.HyperLink = null;
			this.lblDateRangeHyphen.Left = 0.5416667F;
			this.lblDateRangeHyphen.MultiLine = false;
			this.lblDateRangeHyphen.Name = "lblDateRangeHyphen";
			resources.ApplyResources(this.lblDateRangeHyphen, "lblDateRangeHyphen");
			this.lblDateRangeHyphen.Top = 0F;
			this.lblDateRangeHyphen.Width = 0.0625F;
			// 
			// txtRucurrenceID
			// 
			this.txtRucurrenceID.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRucurrenceID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRucurrenceID.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRucurrenceID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRucurrenceID.Border.RightColor = System.Drawing.Color.Black;
			this.txtRucurrenceID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRucurrenceID.Border.TopColor = System.Drawing.Color.Black;
			this.txtRucurrenceID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRucurrenceID.CanShrink = true;
			this.txtRucurrenceID.DataField = "RecurrenceID";
			this.txtRucurrenceID.Height = 0.1979167F;
			this.txtRucurrenceID.Left = 2.1875F;
			this.txtRucurrenceID.Name = "txtRucurrenceID";
			resources.ApplyResources(this.txtRucurrenceID, "txtRucurrenceID");
			this.txtRucurrenceID.Text = null;
			this.txtRucurrenceID.Top = 0.4375F;
			this.txtRucurrenceID.Visible = false;
			this.txtRucurrenceID.Width = 1F;
			// 
			// txtSubject
			// 
			this.txtSubject.Border.BottomColor = System.Drawing.Color.Black;
			this.txtSubject.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubject.Border.LeftColor = System.Drawing.Color.Black;
			this.txtSubject.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubject.Border.RightColor = System.Drawing.Color.Black;
			this.txtSubject.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubject.Border.TopColor = System.Drawing.Color.Black;
			this.txtSubject.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtSubject.CanShrink = true;
			this.txtSubject.DataField = "Subject";
			this.txtSubject.Height = 0.1979167F;
			this.txtSubject.Left = 0F;
			this.txtSubject.Name = "txtSubject";
			resources.ApplyResources(this.txtSubject, "txtSubject");
			this.txtSubject.Text = null;
			this.txtSubject.Top = 0.25F;
			this.txtSubject.Visible = false;
			this.txtSubject.Width = 1F;
			// 
			// txtNotes
			// 
			this.txtNotes.Border.BottomColor = System.Drawing.Color.Black;
			this.txtNotes.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNotes.Border.LeftColor = System.Drawing.Color.Black;
			this.txtNotes.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNotes.Border.RightColor = System.Drawing.Color.Black;
			this.txtNotes.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNotes.Border.TopColor = System.Drawing.Color.Black;
			this.txtNotes.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNotes.CanShrink = true;
			this.txtNotes.DataField = "Note";
			this.txtNotes.Height = 0.1875F;
			this.txtNotes.Left = 1.25F;
			this.txtNotes.Name = "txtNotes";
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.Text = null;
			this.txtNotes.Top = 0.2083333F;
			this.txtNotes.Width = 5.1875F;
			// 
			// lblPrintedBy
			// 
			this.lblPrintedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPrintedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrintedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPrintedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrintedBy.Border.RightColor = System.Drawing.Color.Black;
			this.lblPrintedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrintedBy.Border.TopColor = System.Drawing.Color.Black;
			this.lblPrintedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPrintedBy.Height = 0.1875F;
			this.lblPrintedBy.HyperLink = null;
			this.lblPrintedBy.Left = 0F;
			this.lblPrintedBy.Name = "lblPrintedBy";
			resources.ApplyResources(this.lblPrintedBy, "lblPrintedBy");
			this.lblPrintedBy.Top = 0.02083333F;
			this.lblPrintedBy.Visible = false;
			this.lblPrintedBy.Width = 0.75F;
			// 
			// txtPrintedBy
			// 
			this.txtPrintedBy.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPrintedBy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPrintedBy.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPrintedBy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPrintedBy.Border.RightColor = System.Drawing.Color.Black;
			this.txtPrintedBy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPrintedBy.Border.TopColor = System.Drawing.Color.Black;
			this.txtPrintedBy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPrintedBy.Height = 0.1875F;
			this.txtPrintedBy.Left = 0F;
			this.txtPrintedBy.Name = "txtPrintedBy";
			resources.ApplyResources(this.txtPrintedBy, "txtPrintedBy");
			this.txtPrintedBy.Text = null;
			this.txtPrintedBy.Top = 0.25F;
			this.txtPrintedBy.Width = 6.4375F;
			// 
			// txtUserName
			// 
			this.txtUserName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtUserName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtUserName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.Border.RightColor = System.Drawing.Color.Black;
			this.txtUserName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.Border.TopColor = System.Drawing.Color.Black;
			this.txtUserName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtUserName.CanShrink = true;
			this.txtUserName.DataField = "UserName";
			this.txtUserName.Height = 0.1875F;
			this.txtUserName.Left = 0F;
			this.txtUserName.Name = "txtUserName";
			resources.ApplyResources(this.txtUserName, "txtUserName");
			this.txtUserName.Text = null;
			this.txtUserName.Top = 0F;
			this.txtUserName.Width = 5.6875F;
			// 
			// txtGroupHeader2DateTimeHeader
			// 
			this.txtGroupHeader2DateTimeHeader.Border.BottomColor = System.Drawing.Color.Black;
			this.txtGroupHeader2DateTimeHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2DateTimeHeader.Border.LeftColor = System.Drawing.Color.Black;
			this.txtGroupHeader2DateTimeHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2DateTimeHeader.Border.RightColor = System.Drawing.Color.Black;
			this.txtGroupHeader2DateTimeHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2DateTimeHeader.Border.TopColor = System.Drawing.Color.Black;
			this.txtGroupHeader2DateTimeHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2DateTimeHeader.CanShrink = true;
			this.txtGroupHeader2DateTimeHeader.Height = 0.1979167F;
			this.txtGroupHeader2DateTimeHeader.Left = 0.0625F;
			this.txtGroupHeader2DateTimeHeader.Name = "txtGroupHeader2DateTimeHeader";
			resources.ApplyResources(this.txtGroupHeader2DateTimeHeader, "txtGroupHeader2DateTimeHeader");
			this.txtGroupHeader2DateTimeHeader.Text = null;
			this.txtGroupHeader2DateTimeHeader.Top = 0F;
			this.txtGroupHeader2DateTimeHeader.Width = 1F;
			// 
			// txtGroupHeader2StartDateTime
			// 
			this.txtGroupHeader2StartDateTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtGroupHeader2StartDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2StartDateTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtGroupHeader2StartDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2StartDateTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtGroupHeader2StartDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2StartDateTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtGroupHeader2StartDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGroupHeader2StartDateTime.CanShrink = true;
			this.txtGroupHeader2StartDateTime.DataField = "StartDateTime";
			this.txtGroupHeader2StartDateTime.Height = 0.1979167F;
			this.txtGroupHeader2StartDateTime.Left = 1.4375F;
			this.txtGroupHeader2StartDateTime.Name = "txtGroupHeader2StartDateTime";
			resources.ApplyResources(this.txtGroupHeader2StartDateTime, "txtGroupHeader2StartDateTime");
			this.txtGroupHeader2StartDateTime.Text = null;
			this.txtGroupHeader2StartDateTime.Top = 0F;
			this.txtGroupHeader2StartDateTime.Width = 1F;
			// 
			// txtAppointmentTaskGroupHeaderLongDate
			// 
			this.txtAppointmentTaskGroupHeaderLongDate.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderLongDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderLongDate.CanShrink = true;
			this.txtAppointmentTaskGroupHeaderLongDate.Height = 0.1875F;
			this.txtAppointmentTaskGroupHeaderLongDate.Left = 0F;
			this.txtAppointmentTaskGroupHeaderLongDate.Name = "txtAppointmentTaskGroupHeaderLongDate";
			resources.ApplyResources(this.txtAppointmentTaskGroupHeaderLongDate, "txtAppointmentTaskGroupHeaderLongDate");
			this.txtAppointmentTaskGroupHeaderLongDate.Text = null;
			this.txtAppointmentTaskGroupHeaderLongDate.Top = 0F;
			this.txtAppointmentTaskGroupHeaderLongDate.Width = 4.375F;
			// 
			// txtDataType
			// 
			this.txtDataType.Border.BottomColor = System.Drawing.Color.Black;
			this.txtDataType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDataType.Border.LeftColor = System.Drawing.Color.Black;
			this.txtDataType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDataType.Border.RightColor = System.Drawing.Color.Black;
			this.txtDataType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDataType.Border.TopColor = System.Drawing.Color.Black;
			this.txtDataType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtDataType.CanShrink = true;
			this.txtDataType.DataField = "DataType";
			this.txtDataType.Height = 0.1979167F;
			this.txtDataType.Left = 4.375F;
			this.txtDataType.Name = "txtDataType";
			resources.ApplyResources(this.txtDataType, "txtDataType");
			this.txtDataType.Text = null;
			this.txtDataType.Top = 0F;
			this.txtDataType.Visible = false;
			this.txtDataType.Width = 1F;
			// 
			// txtAppointmentTaskGroupHeaderStartDateTime
			// 
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.BottomColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.LeftColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.RightColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.TopColor = System.Drawing.Color.Black;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtAppointmentTaskGroupHeaderStartDateTime.CanShrink = true;
			this.txtAppointmentTaskGroupHeaderStartDateTime.DataField = "StartDateTime";
			this.txtAppointmentTaskGroupHeaderStartDateTime.Height = 0.1979167F;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Left = 5.4375F;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Name = "txtAppointmentTaskGroupHeaderStartDateTime";
			resources.ApplyResources(this.txtAppointmentTaskGroupHeaderStartDateTime, "txtAppointmentTaskGroupHeaderStartDateTime");
			this.txtAppointmentTaskGroupHeaderStartDateTime.Text = null;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Top = 0F;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Visible = false;
			this.txtAppointmentTaskGroupHeaderStartDateTime.Width = 1F;
			// 
			// reportInfo1
			// 
			this.reportInfo1.Border.BottomColor = System.Drawing.Color.Black;
			this.reportInfo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.reportInfo1.Border.LeftColor = System.Drawing.Color.Black;
			this.reportInfo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.reportInfo1.Border.RightColor = System.Drawing.Color.Black;
			this.reportInfo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.reportInfo1.Border.TopColor = System.Drawing.Color.Black;
			this.reportInfo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
			this.reportInfo1.Height = 0.1875F;
			this.reportInfo1.Left = 5.4375F;
			this.reportInfo1.MultiLine = false;
			this.reportInfo1.Name = "reportInfo1";
			resources.ApplyResources(this.reportInfo1, "reportInfo1");
			this.reportInfo1.Top = 0F;
			this.reportInfo1.Width = 1F;
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtDatePrinted,
			this.txtReportTitle,
			this.line1});
			this.pageHeader.Height = 0.2083333F;
			this.pageHeader.Name = "pageHeader";
			// 
			// line1
			// 
			this.line1.Border.BottomColor = System.Drawing.Color.Black;
			this.line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.LeftColor = System.Drawing.Color.Black;
			this.line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.RightColor = System.Drawing.Color.Black;
			this.line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Border.TopColor = System.Drawing.Color.Black;
			this.line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line1.Height = 0F;
			this.line1.Left = 0F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0.2083333F;
			this.line1.Width = 6.5F;
			this.line1.X1 = 6.5F;
			this.line1.X2 = 0F;
			this.line1.Y1 = 0.2083333F;
			this.line1.Y2 = 0.2083333F;
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtAppointmentDescription,
			this.txtStartDateTime,
			this.txtEndDateTime,
			this.txtDescription,
			this.txtShareLevel,
			this.txtShortDate,
			this.txtCompleted,
			this.txtCurrentPriority,
			this.txtDueDate,
			this.lblDateRangeHyphen,
			this.txtRucurrenceID,
			this.txtSubject,
			this.txtNotes});
			this.detail.Height = 0.1979167F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.line2,
			this.lblPrintedBy,
			this.txtPrintedBy,
			this.reportInfo1});
			this.pageFooter.Height = 0.46875F;
			this.pageFooter.Name = "pageFooter";
			// 
			// line2
			// 
			this.line2.Border.BottomColor = System.Drawing.Color.Black;
			this.line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.LeftColor = System.Drawing.Color.Black;
			this.line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.RightColor = System.Drawing.Color.Black;
			this.line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Border.TopColor = System.Drawing.Color.Black;
			this.line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.line2.Height = 0F;
			this.line2.Left = 0F;
			this.line2.LineWeight = 1F;
			this.line2.Name = "line2";
			this.line2.Top = 0F;
			this.line2.Width = 6.5F;
			this.line2.X1 = 6.5F;
			this.line2.X2 = 0F;
			this.line2.Y1 = 0F;
			this.line2.Y2 = 0F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtUserName});
			this.groupHeader1.DataField = "UserName";
			this.groupHeader1.Height = 0.1979167F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Visible = false;
			// 
			// groupHeader2
			// 
			this.groupHeader2.CanShrink = true;
			this.groupHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtGroupHeader2DateTimeHeader,
			this.txtGroupHeader2StartDateTime});
			this.groupHeader2.DataField = "Date";
			this.groupHeader2.Height = 0.1979167F;
			this.groupHeader2.Name = "groupHeader2";
			this.groupHeader2.Visible = false;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Height = 0F;
			this.groupFooter2.Name = "groupFooter2";
			this.groupFooter2.Visible = false;
			// 
			// groupHeader3
			// 
			this.groupHeader3.CanShrink = true;
			this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
			this.txtAppointmentTaskGroupHeaderLongDate,
			this.txtDataType,
			this.txtAppointmentTaskGroupHeaderStartDateTime});
			this.groupHeader3.DataField = "DataType";
			this.groupHeader3.Height = 0.1979167F;
			this.groupHeader3.Name = "groupHeader3";
			this.groupHeader3.Format += new System.EventHandler(this.groupHeader3_Format);
			// 
			// groupFooter3
			// 
			this.groupFooter3.Height = 0F;
			this.groupFooter3.Name = "groupFooter3";
			this.groupFooter3.Visible = false;
			// 
			// DaysAppointmentForUser
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader3);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter3);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
			"; font-size: 10pt; color: Black; ddo-char-set: 204; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style" +
			": italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; ddo-char-set: 204; color: #00FF00; ", "Normal1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; ddo-char-set: 204; color: #FF0000; ", "Normal2", "Normal"));
			this.ReportStart += new System.EventHandler(this.DaysAppointmentForUser_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.txtDatePrinted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppointmentDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStartDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEndDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShareLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompleted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentPriority)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDateRangeHyphen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRucurrenceID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrintedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrintedBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupHeader2DateTimeHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGroupHeader2StartDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppointmentTaskGroupHeaderLongDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDataType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAppointmentTaskGroupHeaderStartDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion		
	}
}
