using System;
using System.Data;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Viewer;
using ellaDor.LDM.Business.Lite;
using ellaDor.LDM.Shared.Utilities;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ellaDor.LDM.UI.Plugins.Directory.Printing.Reports
{
	/// <summary>
	/// Handles the print functionality in LDM Directory module. 
	/// </summary>
	public class DirectoryPrintFunctionality
	{
		#region Constants

		/// <summary>
		/// Gap added to the running Y position before each sub-report, so every section starts 0.3
		/// below the previous anchor point.
		/// </summary>
		private const float verticalSpacing = 0.3f;


		#endregion
		#region Fields
	
		/// <summary>
		/// Filled by FillResultDetails through ref and read again by SetPrintData, so these sets
		/// must be loaded before SetPrintData runs.
		/// </summary>
		private DataSet contactDetailSet;
		private DataSet biographyDetailSet;
		private DataSet otherDetailSet;
		private SearchHandler searchHandler;
		private ResultItems analysedResult;
		private PointF pointF;
		/// <summary>
		/// Never assigned here, so it stays false and full details are always fetched.
		/// </summary>
		private bool getResultCountOnly;
		private DirectoryPrint directoryPrint;
		
		#endregion
		#region Constructor
		/// <summary>
		/// The SearchHandler made here serves only one RunReport call, because RunReport and
		/// SetPrintData both set the field to null when they finish.
		/// </summary>
		public DirectoryPrintFunctionality()
		{
			searchHandler = new SearchHandler();
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Runs the report.
		/// </summary>		
		public void RunReport(string sourceDB, int entityID, int entityTypeCode, Viewer reportViewer)
		{
			try
			{
				// The watermark writes into directoryPrint, so the report must exist before
				// WatermarkReport is called.
				directoryPrint = new DirectoryPrint();
				directoryPrint.UserName = DataCache.UsersAndGroups.GetUserNameFromId(GlobalRepository.Common.UserId); 
				this.WatermarkReport();
				searchHandler.FillResultDetails(sourceDB, entityID, entityTypeCode, ref contactDetailSet, ref biographyDetailSet, ref otherDetailSet, getResultCountOnly);
				analysedResult = searchHandler.AnalyseResults( sourceDB, contactDetailSet, biographyDetailSet, otherDetailSet, true);
				SetPrintData(sourceDB, entityID, entityTypeCode, ref contactDetailSet, ref biographyDetailSet, ref otherDetailSet, directoryPrint);
				// The viewer is bound to the document before Run, so pages show as they are
				// generated.
				reportViewer.Document = directoryPrint.Document; 
				directoryPrint.Run(true);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// The SearchHandler is cleared here, so a second RunReport on the same instance
				// would fail at FillResultDetails.
				directoryPrint = null;
				searchHandler = null;
			}
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Creates watermark for the reportt
		/// </summary>
		private void WatermarkReport()
		{
			Image watermarkImage = PrintProvider.Properties.Resources.LDMWatermark;
			// The user name is put into the text at print time, so every watermark names the user
			// who printed it.
			string watermarkText = "(c) " + GlobalRepository.Common.CopyRightYear + ", Example Publishing Associates. \r\nPrinted for " + DataCache.UsersAndGroups.GetUserNameFromId(GlobalRepository.Common.UserId) + " using Lawyers Diary and Manual® - LDMoffice.\r\n(555)010-0100. www.publisher.example.\r\nThis material is subject to Licence Agreement."; 
			
			//Write size to textbox size on top of the image.
			int imageWidth = watermarkImage.Width;
			int imageHeight = watermarkImage.Height;

			Bitmap imageBitmap = new Bitmap(watermarkImage);
			Graphics graphicsObject = Graphics.FromImage(imageBitmap);
			graphicsObject.InterpolationMode = InterpolationMode.High;
			graphicsObject.DrawImage(watermarkImage, new Rectangle(0, 0, imageWidth, imageHeight), new Rectangle(0, 0, watermarkImage.Width, watermarkImage.Height), GraphicsUnit.Pixel);
				
			// The text band is 15% of the image height and starts at 75% of the height. For a 1000
			// px high image the band runs from 750 to 900, plus 20 px more.
			imageHeight = (int)(imageHeight * 0.15);
			Size textBoxSize = new Size(imageWidth, imageHeight);
			//Create the space for text where bottom border of the text is below the space given to insert the text.
			Rectangle textSpace = new Rectangle(0, Convert.ToInt32(imageBitmap.Height * 0.75), textBoxSize.Width, textBoxSize.Height + 20);
			// This redraws the bitmap, scaled, into the text band, so whatever was in that band is
			// covered before the text is drawn on it.
			graphicsObject.DrawImage(imageBitmap, textSpace);

			//Add watermark text at the bottom margin.
			string text = watermarkText; 
			Font font = new Font("Arial", 10, FontStyle.Bold );
			SizeF textSize = graphicsObject.MeasureString(text, font);
	
			//Make the font smaller if it does not fit in the box.
			while (Convert.ToDouble(textSize.Width) > textBoxSize.Width)
			{
				Font previousFont = font;
				font = new Font("Arial", font.Size - 0.5f, FontStyle.Regular );
				previousFont.Dispose();
				textSize = graphicsObject.MeasureString(text, font);
			}
			// Text is right-aligned in the band and centred vertically in it.
			PointF location = new PointF(textBoxSize.Width - textSize.Width, textSpace.Top + (textSpace.Height - textSize.Height) / 2);
			SolidBrush textBrush = new SolidBrush(Color.DimGray);
			graphicsObject.DrawString(text, font, textBrush, location);
			// Only the bitmap stays in use, as the watermark.
			textBrush.Dispose();
			font.Dispose();
			graphicsObject.Dispose();
			watermarkImage.Dispose();

			directoryPrint.Watermark = imageBitmap;
			directoryPrint.WatermarkAlignment = DataDynamics.ActiveReports.PictureAlignment.Center;
			// Only pages 1 to 100 get the watermark.
			directoryPrint.WatermarkPrintOnPages = "1-100";
			// Clip keeps the bitmap at its own size, so the text drawn on it is not rescaled.
			directoryPrint.WatermarkSizeMode = DataDynamics.ActiveReports.SizeModes.Clip;
		}

		/// <summary>
		/// Creates subreports in the listing manner.
		/// </summary>
		/// <param name="previousControlLocation"></param>
		/// <param name="displayLabel"></param>
		/// <param name="displayContent"></param>
		/// <param name="showReportHeader"></param>
		/// <param name="isContactDetails"></param>
		/// <returns></returns>
		private DataDynamics.ActiveReports.SubReport GetListTemplate(PointF previousControlLocation, string displayLabel, string displayContent, bool showReportHeader, bool isContactDetails)
		{
			SubReport subReport = null;
			ListTemplate listTemplate = null;
			try
			{
				listTemplate = new ListTemplate();
				listTemplate.Sections["reportHeader1"].Visible = showReportHeader;
				((Label) listTemplate.Sections["reportHeader1"].Controls["lblTitle"]).Text = displayLabel;
				listTemplate.Sections["reportFooter1"].Visible = false;
				// Contact details go into txtData2 and all other sections into txtData, and only
				// the box that was filled is shown.
				string textField = isContactDetails == true ? "txtData2" : "txtData";
				((TextBox) listTemplate.Sections["detail"].Controls[textField]).Text = displayContent;
				((TextBox) listTemplate.Sections["detail"].Controls["txtData"]).Visible = !isContactDetails;
				((TextBox) listTemplate.Sections["detail"].Controls["txtData2"]).Visible = isContactDetails;
				subReport = new SubReport();
				subReport.Report = listTemplate;
				subReport.Location = previousControlLocation;
				// The height is a minimum; CanGrow lets the sub-report stretch to fit its content.
				subReport.Height = .188f;
				subReport.Width = 6.5f;
				subReport.CanGrow = true;
				subReport.Visible = true;
			}
			catch (Exception)
			{
				// Any template failure gives back null, which AddSubReport then passes to
				// Controls.Add.
				subReport = null;
			}
			return subReport;
		}

		/// <summary>
		/// Prepares data and sets the data received from Main screen to be printed
		/// </summary>
		/// <param name="sourceDB">SourceDB</param>
		/// <param name="EntityID">Entity ID</param>
		/// <param name="entityTypeCode">Type Code</param>
		/// <param name="contactDetailSet">Instance of ContactDetailSet containing Result Details</param>
		/// <param name="biographyDetailSet">Instance of benographyDetailSet containing Result Details</param>
		/// <param name="otherDetailSet"> Instance of otherDetailSet containing Result Details</param>
		/// <param name="directoryPrint">instance of directoryPrint</param>
		private void SetPrintData(string sourceDB, int entityID, int entityTypeCode, ref DataSet contactDetailSet, ref DataSet biographyDetailSet, ref DataSet otherDetailSet, DirectoryPrint directoryPrint)
		{
			DataSet resultsDetailSet = null;
			DataTable annotations = null;
			System.Text.StringBuilder sb = null; 
			try
			{
				// Resets the running Y position, so the sub-reports of each run start from the top
				// of the detail section.
				pointF = new PointF(0, 0);
				searchHandler = new SearchHandler();
				analysedResult = searchHandler.AnalyseResults( sourceDB, contactDetailSet, biographyDetailSet, otherDetailSet, true);
				resultsDetailSet = contactDetailSet.Copy();
				resultsDetailSet.Merge(biographyDetailSet);

				// A FirmDetails table in both sets is dropped from otherDetailSet before the
				// merge, so the table from the contact or biography data wins.
				if (resultsDetailSet.Tables.Contains("FirmDetails") && otherDetailSet.Tables.Contains("FirmDetails"))
				{
					otherDetailSet.Tables.Remove("FirmDetails");
				}
				resultsDetailSet.Merge(otherDetailSet);


				// Masked contact details also hide every section below except annotations.
				bool isMasked = false;
				#region Contact Information
				if (analysedResult.ContactDetails.CanDisplay)
				{
					ContactInformation contactInformation = searchHandler.GetContactDetails(contactDetailSet, sourceDB);
					isMasked = contactInformation.IsMasked;
					string displayData = isMasked == true ? "<<Details not available>>" : GetContactDetails(contactInformation);
					string displayLabel = contactInformation.ContactPerson.Content;
					// Doubled ampersands are turned back into one, so the printed text shows a
					// single ampersand.
					displayLabel = displayLabel.Replace("&&","&");
					displayData = displayData.Replace("&&","&");
					contactInformation = null;
					((TextBox) directoryPrint.Sections["detail"].Controls["txtEntityTitle"]).Text = displayLabel;
					this.AddSubReport(directoryPrint, displayData, string.Empty, false, true);
				}
				#endregion

				#region Annotations
				// Annotations are printed even when the contact details are masked.
				Annotations annotationDetails = new Annotations(GlobalRepository.Common.UserId, entityID, sourceDB);
				if (annotationDetails.IsEmpty == false )
				{
					annotations = annotationDetails.BindableData;
					sb = new StringBuilder("\n");
					foreach (DataRow annotation in annotations.Rows)
					{
						// Rows with an AnnotationDetailsID of zero or less are skipped.
						if (Convert.ToInt32(annotation["AnnotationDetailsID"]) > 0)
						{
							// Build string of annotations to display here...
							sb.Append(DataCache.UsersAndGroups.GetUserNameFromId(Convert.ToInt32(annotation["UserID"])) 
								      + " on " 
								      + Convert.ToDateTime(annotation["LastModifiedDate"]).ToShortDateString()
								      + ": " + Environment.NewLine 
								      + annotation["Annotation"].ToString() 
								      + Environment.NewLine);
						}
					}
					this.AddSubReport(directoryPrint, sb.ToString(), "Annotations", true, false);
					sb = null;
				}
				annotationDetails = null;

				#endregion

				#region Bio/ Areas of interest (GOV)
				if (isMasked == false)
				{		
					//Biography
					if (analysedResult.Biography.CanDisplay)
					{
						Biography biography=new Biography(biographyDetailSet, sourceDB);

						string biographyInfo = biography.ExtractBiographyDetails(sourceDB);
						if (biographyInfo.Trim().Length > 0)
						{
							biographyInfo = ResultFormatter.StripFormatting(biographyInfo);
							// The title comes from the global search entity type, not from the
							// entityTypeCode parameter.
							string title = GlobalRepository.ComprehensiveSearch.EntityTypeCode == Convert.ToInt32(ConstantsAndEnums.EntityTypes.Judge) ? "Areas of Interest" : "Biography";  
							this.AddSubReport(directoryPrint, biographyInfo, title, true, false);
						}

						biography = null;
					}	
					//Judges
					if (GlobalRepository.ComprehensiveSearch.SourceDB.Equals("GOV"))
					{
						if (analysedResult.Judges.CanDisplay)
						{
							string data = GetFormattedData(resultsDetailSet.Tables["MainPersonnel"],sourceDB);
							this.AddSubReport(directoryPrint, data, "Judges", true, false);
						}
					}
						//Attorneys
					else
					{
						if (analysedResult.Attorneys.CanDisplay)
						{
							string data = GetFormattedData(resultsDetailSet.Tables["MainPersonnel"],sourceDB);
							this.AddSubReport(directoryPrint, data, "Lawyers", true, false);
						}
						//Law Firm
						if (analysedResult.LawFirm.CanDisplay)
						{
							string data = GetLawFirmName(resultsDetailSet.Tables["FirmDetails"],sourceDB);
							this.AddSubReport(directoryPrint, data, "Law Firm", true, false);
						}

					}

					//Staff..
					if (analysedResult.Staff.CanDisplay)
					{
						string data = GetFormattedData(resultsDetailSet.Tables["StaffPersonnel"],sourceDB);
						this.AddSubReport(directoryPrint, data, "Personnel", true, false);
					}

					//Related Entities..See Also
					if (analysedResult.SeeAlsoUp.CanDisplay || analysedResult.SeeAlsoDown.CanDisplay || analysedResult.SeeAlsoOther.CanDisplay)
					{
						string data = GetFormattedData(resultsDetailSet.Tables["SeeAlso"], sourceDB);
						this.AddSubReport(directoryPrint, data, "See Also", true,false);		
					}

					//Jurisdiction
					if (analysedResult.Jurisdiction.CanDisplay)
					{
						string data = searchHandler.ExtractJurisdiction(resultsDetailSet.Tables["Juris"]);
						if (data.Trim().Length > 0)
						{
							data = data.Replace("<b>Counties of &nbsp;</b>", "Counties of ");
							data = data.Replace("<b>County of &nbsp;</b>", "County of ");
							data = data.Replace("<br>", string.Empty);
							data = data.Replace("</br>","\n");
							data = data.Replace("<b>Serving &nbsp;</b>", "Serving ");
							// Cuts everything from the last newline onward. If the text has no
							// newline, LastIndexOf returns -1 and Remove throws.
							data = data.Remove(data.LastIndexOf("\n"));
							this.AddSubReport(directoryPrint, data, "Jurisdiction", true, false);
						}
					}
					//Rules
					if (analysedResult.Rules.CanDisplay)
					{
						string data = searchHandler.ExtractRules(resultsDetailSet.Tables["Rules"]);
						data = ResultFormatter.StripFormatting(data);
						if (data.Trim().Length > 0)
						{
							this.AddSubReport(directoryPrint, data, "Rules", true, false); 			
						}
					}
					//Fees
					if (analysedResult.Fees.CanDisplay)
					{
						string data = searchHandler.ExtractFees(resultsDetailSet.Tables["Fees"]);
						if (data.Trim().Length > 0)
						{
							data = ResultFormatter.StripFormatting(data);
							this.AddSubReport(directoryPrint, data, "Fees", true, false); 
						}
					}
					//Topical
					if (analysedResult.Topical.CanDisplay)
					{
						string data = searchHandler.ExtractTopical(resultsDetailSet.Tables["TOPICAL"]);
						data = ResultFormatter.StripFormatting(data);
						// Unlike the other sections, Topical is added even when its text is empty.
						this.AddSubReport(directoryPrint, data, "Topical", true, false); 
					}

					//Schedule
					if (analysedResult.Schedule.CanDisplay)
					{
						string data = searchHandler.ExtractSchedule(resultsDetailSet.Tables["Schedule"]);
						data = ResultFormatter.StripFormatting(data);
						if (data.Trim().Length > 0)
						{
							this.AddSubReport(directoryPrint, data, "Schedule", true, false); 
						}
					}
					//Notes
					if (analysedResult.Notes.CanDisplay)
					{
						string data = searchHandler.ExtractNotes(resultsDetailSet.Tables["NOTES"]);
						data = ResultFormatter.StripFormatting(data);
						if (data.Trim().Length > 0)
						{
							this.AddSubReport(directoryPrint, data, "Notes", true, false); 
						}
					}
				}
				#endregion

			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Clears the handler that RunReport also uses, so nothing may use searchHandler
				// after SetPrintData returns.
				searchHandler = null;
			}
		}

		/// <summary>
		/// Creates instance of ListTemplate, Subreport, and adds subreport to the current print reports' property.
		/// </summary>
		/// <param name="formattedData">Formatted data to be printed.</param>
		/// <param name="directoryPrint">Instance of the current print report where the subreport will be added.</param>
		/// <param name="title">Title, if null then its not added to the report.</param>
		/// <param name="showReportHeader">To show the header on the report.</param>
		/// <param name="isContactDetails">To select contacts formatting template from ListingTemplate rdlc.</param>
		private void AddSubReport(DirectoryPrint directoryPrint, string formattedData, 
										string title, bool showReportHeader, bool isContactDetails)
		{
			try
			{
				// Moves down before each add, so the first sub-report sits at 0.3, not at 0.
				pointF.Y += verticalSpacing;
				directoryPrint.Sections["detail"].Controls.Add(this.GetListTemplate(pointF, title, formattedData, showReportHeader, isContactDetails));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Formats contact addresses to be printed.
		/// </summary>
		/// <param name="contactInformation">Instance of the object which contains contact information.</param>
		/// <param name="contactDetails">Instance of the object where the fromatted data will be added.</param>
		private void FormatAddresses(ContactInformation contactInformation, System.Text.StringBuilder contactDetails)
		{
			contactDetails.Append("\n");
			try
			{
				// Not used; the loop below iterates the collection directly.
				int addressCount = contactInformation.Addresses.Count;
				foreach (ContactInformationAddressItem  contactAddress in contactInformation.Addresses)
				{
					contactDetails.Append(contactAddress.Content);
					this.FormatPhoneNumber(contactAddress, contactDetails);
					this.FormatFaxNumber(contactAddress, contactDetails);
					contactDetails.Append("\n");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Formats phone numbers depending on whethe rit has extension or not.
		/// </summary>
		/// <param name="addressInformation">Instance of the object which has containing contact phone numbers information.</param>
		/// <param name="contactDetails">Instance of the object where the fromatted data will be added.</param>
		private void FormatPhoneNumber(ContactInformationAddressItem addressInformation, System.Text.StringBuilder contactDetails)
		{
			contactDetails.Append("\n");
			try
			{
				foreach (ContactInformationNumberItem  phoneInformation in addressInformation.Phones)
				{
					contactDetails.Append
					(
						string.Format(
										"{0} {1}{2}",
										(phoneInformation.Content.Description.Trim() != string.Empty? string.Format("{0}: ", phoneInformation.Content.Description.Trim()) : phoneInformation.Content.Description.Trim() ) + phoneInformation.Content.Number, 
										(phoneInformation.Content.Extension != string.Empty ? string.Format("{0} {1}", "Ext:", phoneInformation.Content.Extension) : phoneInformation.Content.Extension),
										"\n"
									  )
					);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Formats the fax numbers.
		/// </summary>
		/// <param name="addressInformation">Instance of the object which has containing contact fax numbers information.</param>
		/// <param name="contactDetails">Instance of the object where the fromatted data will be added.</param>
		private void FormatFaxNumber(ContactInformationAddressItem addressInformation, System.Text.StringBuilder contactDetails)
		{
			try
			{
				foreach (ContactInformationNumberItem  faxInformation in addressInformation.Faxes)
				{

					contactDetails.Append
					(
						string.Format(
										"{0} {1}{2}",
										(faxInformation.Content.Description.Trim() != string.Empty? string.Format("{0}: ", faxInformation.Content.Description) : "Fax: ")  + faxInformation.Content.Number,
										(faxInformation.Content.Extension != string.Empty? string.Format("Ext: {0}", faxInformation.Content.Extension) : faxInformation.Content.Extension),
										"\n"
									  )
					);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Formats contact's email address.
		/// </summary>
		/// <param name="contactInformation">Instance of the object which has containing contact details.</param>
		/// <param name="contactDetails">Instance of the object where the fromatted data will be added.</param>
		private void FormatEmailAddress(ContactInformation contactInformation, System.Text.StringBuilder contactDetails)
		{
			contactDetails.Append("\n");
			try
			{
				foreach (ContactInformationElectronicAddress email in contactInformation.Emails )
				{
					contactDetails.Append(email.Content + "\n");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Formats contacts web address.
		/// </summary>
		/// <param name="contactInformation">Instance of the object which has containing contact details.</param>
		/// <param name="contactDetails">Instance of the object where the fromatted data will be added.</param>
		private void FormatWebAddress(ContactInformation contactInformation, System.Text.StringBuilder contactDetails)
		{
			contactDetails.Append("\n");
			try
			{
				foreach (ContactInformationElectronicAddress website in contactInformation.WebAddresses)
				{
					contactDetails.Append(website.Content + "\n"); 
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Gets contact information which has addresses, email and web addresses
		/// </summary>
		/// <param name="contactInformation">Instance of the object which has containing contact details.</param>
		/// <returns>string with contact data</returns>
		private string GetContactDetails(ContactInformation contactInformation)
		{
			System.Text.StringBuilder contactDetails = null; 
			string finalString = string.Empty; 
			try
			{
				contactDetails = new StringBuilder();
				// Section order in the output is addresses (with phones and faxes), then emails,
				// then web addresses, each block starting on a new line.
				this.FormatAddresses(contactInformation, contactDetails);
				this.FormatEmailAddress(contactInformation, contactDetails);
				this.FormatWebAddress(contactInformation, contactDetails);
				finalString = contactDetails.ToString();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				contactDetails = null; 
			}
			return finalString;
		}


		/// <summary>
		/// Gets Law Firm name from the source data.
		/// </summary>
		/// <param name="sourceData">source data from which lawfirm needs to be extracted.</param>
		/// <returns>LawFirmName as a string.</returns>
		private string GetLawFirmName(System.Data.DataTable sourceData,string sourceDB)
		{
			string lawFirmName = string.Empty; 
			try
			{
				foreach(DataRow dataRow in sourceData.Rows)
				{
					// BuildLawFirmName adds to lawFirmName through ref, so each row adds its name
					// followed by a newline.
					searchHandler.BuildLawFirmName(dataRow, ref lawFirmName);
					lawFirmName += "\n";
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return lawFirmName; 
		}

		
		/// <summary>
		/// Gets attorney/judge/staff name from the source.
		/// </summary>
		/// <param name="sourceData">Datatable containing personnel info.</param>
		/// <returns>Formatted name as string. </returns>
		private string GetFormattedData(System.Data.DataTable sourceData, string sourceDB)
		{
			string name = string.Empty;
			StringBuilder sb = null;
			ContactInformationNameItem contactInformationName = null; 
			try
			{
				sb = new StringBuilder(string.Empty); 
				// One name item is reused for all rows; BuildEntityName fills it again for each
				// row through ref.
				contactInformationName = new ContactInformationNameItem();
				foreach (DataRow dataRow in sourceData.Rows)
				{
					searchHandler.BuildEntityName(dataRow, sourceDB, ref contactInformationName);
					// Line breaks inside a name become spaces, so each person takes exactly one
					// printed line.
					sb.Append(string.Format("{0}{1}", contactInformationName.Content.Replace("\r\n", " "), "\n"));
				}
				name = sb.ToString(); 
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				sb = null;
				contactInformationName = null; 
			}
			return name;
		}

		#endregion
	}
}
