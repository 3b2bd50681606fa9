using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using branolix;
using branolix.Common.Gui;
using branolix.FeedParser;

namespace App.About {

	/// <summary>
	/// Assistent zum Anlegen eines neuen oder Auswählen eines vorhandenen Feeds.
	/// </summary>
	public class FeedWizardForm : DevComponents.DotNetBar.Office2007Form {

		#region " Klassenvariablen "
		/// <summary>
		/// Backing field of Library, set by the constructor; the load and Next handlers read its
		/// file cache and data directory from it.
		/// </summary>
		private FeedLibrary	m_objMainClass = null;
		private DevComponents.DotNetBar.Wizard wzFeeds;
		private DevComponents.DotNetBar.WizardPage wizpFeedWelcome;
		private DevComponents.DotNetBar.WizardPage wizpFeedSet;
		private DevComponents.DotNetBar.WizardPage wizpFeedParameter;
		private System.Windows.Forms.Label lbWelcomeText;
		private DevComponents.DotNetBar.LabelX label3;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cbFeedType;
		private DevComponents.Editors.ComboItem ciRSS10;
		private DevComponents.Editors.ComboItem ciRSS09;
		private DevComponents.Editors.ComboItem ciRSS20;
		private DevComponents.Editors.ComboItem ciAtom10;
		private System.Windows.Forms.Label lbWelcomeText2;
		private System.Windows.Forms.Label lbWelcomeText3;
		private DevComponents.DotNetBar.LabelX label9;
		private DevComponents.DotNetBar.SuperTooltip stFeeds;
		private DevComponents.Editors.ComboItem comboItem2;
		private System.Windows.Forms.RadioButton rbNewFeed;
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.LabelX labelX5;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.RadioButton rbExistingFeed;
		private DevComponents.DotNetBar.Controls.ListViewEx lvFeeds;
		private System.Windows.Forms.ColumnHeader Dateiname;
		private System.Windows.Forms.ColumnHeader Bezeichnung;
		private DevComponents.DotNetBar.LabelX label6;
		private DevComponents.DotNetBar.Controls.TextBoxX tbFeedDescription;
		private DevComponents.DotNetBar.Controls.TextBoxX tbFeedLink;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX label7;
		private DevComponents.DotNetBar.Controls.TextBoxX tbCopyright;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.Controls.ComboBoxEx cbLanguage;
		private DevComponents.Editors.ComboItem comboItem5;
		private DevComponents.Editors.ComboItem comboItem7;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX tbFeedTitle;
		private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
		#endregion

		/// <summary>
		/// InitializeComponent has to run first because it creates every control that the following
		/// lines touch, including the wizard whose background may be recolored.
		/// </summary>
		public 			FeedWizardForm(FeedLibrary rMainClass) {
												//Windows.Forms-Designer erforderlich.
												InitializeComponent();
		FormFont.SetGuiFont(this);
												//Attribute setzen
												Library = rMainClass;
												LanguageList.FillComboBox(cbLanguage);
		// Under any initial color scheme other than Blue, the wizard's background image is turned
		// to gray pixel by pixel before the form is shown.
		if((DevComponents.DotNetBar.Rendering.GlobalManager.Renderer as DevComponents.DotNetBar.Rendering.Office2007Renderer).ColorTable.InitialColorScheme != DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Blue){
		    // Hintergrundbild in Graustufen umwandeln, wenn nicht das blaue Farbschema aktiv ist
		    Bitmap bmp = (Bitmap)this.wzFeeds.BackgroundImage;
		    int Width = bmp.Size.Width; 
		    int Heigth = bmp.Size.Height;

		    // Alle Pixel durchgehen 
		    for (int x = 0; x < Heigth; x++){   
			    for (int y = 0; y < Width; y++) {    
				    // x walks rows and y walks columns, so GetPixel and SetPixel receive (y, x) as
				    // (column, row).
				    Color pixelColor = bmp.GetPixel(y, x);    
				    // Each pixel becomes the plain average of its three channels at full opacity;
				    // for example (200, 100, 30) gives 330 / 3 = 110 for red, green and blue
				    // alike, and the integer division keeps the value within 0 to 255.
				    bmp.SetPixel(y, x, Color.FromArgb((pixelColor.R + pixelColor.G + pixelColor.B)/3, (pixelColor.R + pixelColor.G + pixelColor.B)/3, (pixelColor.R + pixelColor.G + pixelColor.B)/3));   
			    } 
		}
		    // Assigns the modified bitmap back so the wizard draws the gray version.
		    this.wzFeeds.BackgroundImage = bmp;
		}
	}

		#region " Eigenschaften "
		/// <summary>
		/// Übergibt die Bibliothek
		/// </summary>
		/// <returns>Instanz von FeedLibrary</returns>
		public FeedLibrary		Library		{
																get {
																	try {
																		return m_objMainClass;
																	} catch (Exception ex) {
																		ExceptionLogger.Log(ex, this);
																		throw;
																	}
															}
															set {
																	try {
																		m_objMainClass = value;
																	} catch (Exception ex) {
																		ExceptionLogger.Log(ex, this, value);
																		throw;
																	}
															}
		}

		/// <summary>
		/// Übergibt den geparsten Feed
		/// </summary>
		/// <returns>Instanz von FeedParser</returns>
		public branolix.FeedParser.FeedParser		EnteredFeed		{
																// Builds a new parser on every read, so changes made
																// through one returned instance do not carry over to
																// the next read.
																get {
																	branolix.FeedParser.FeedParser objNewFeedParser = null;
																	try {
																		objNewFeedParser = new branolix.FeedParser.FeedParser();
																		// The feed type comes from the text of the selected
																		// cbFeedType item, so a type must be selected;
																		// AreConditionsComplete demands one before the
																		// selection page can be left.
																		objNewFeedParser.CreateFeed(branolix.FeedParser.FeedParser.GetFeedTypeByString(((DevComponents.Editors.ComboItem)cbFeedType.SelectedItem).Text));

																		// The values entered on the parameter page go into
																		// the first feed that CreateFeed set up.
																		objNewFeedParser.Feeds[0].FeedInfos.Title = tbFeedTitle.Text;
																		objNewFeedParser.Feeds[0].FeedInfos.Description = tbFeedDescription.Text;
																		objNewFeedParser.Feeds[0].FeedInfos.Link = tbFeedLink.Text;
																		objNewFeedParser.Feeds[0].FeedInfos.Language = cbLanguage.Text;
																		objNewFeedParser.Feeds[0].FeedInfos.Copyright = tbCopyright.Text;

																		return objNewFeedParser;
																	} catch (Exception ex) {
																		ExceptionLogger.Log(ex, this, objNewFeedParser);
																		throw;
																	}
															}

		}

		
		/// <summary>
		/// Gibt das Boolsche Flag für einen vorhandenen Feed zurück
		/// </summary>
		public bool			UseExistingFeed			{
																		get {
																			try {
																				// True when the existing-feed option was chosen on
																				// the selection page.
																				return rbExistingFeed.Checked;
																			} catch (Exception ex) {
																				ExceptionLogger.Log(ex, this);
																				throw;
																			}
																}

		}
		
		/// <summary>
		/// Gibt den Namen des gewählten Feeds zurück
		/// </summary>
		public string			SelectedFeedName			{
																get {
																	try {
																		// For an existing feed the result is the file name
																		// shown in the first selected row, which
																		// AreConditionsComplete requires to be the only
																		// selection; for a new feed it is an empty string.
																		if(UseExistingFeed == true){
																			return lvFeeds.SelectedItems[0].Text;
																		} else {
																		    return string.Empty;
																		}
																	} catch (Exception ex) {
																		ExceptionLogger.Log(ex, this);
																		throw;
																	}
															}

		}
		#endregion

		#region " Properties "
		/// <summary>
		/// Ereignis: Liste wird gleichzeitig mit RadioButton (de)aktiviert
		/// </summary>
		/// <param name="sender">Button</param>
		/// <param name="Args">EventArgs</param>
		private void			rbExistingFiles_CheckedChanged(object sender, System.EventArgs Args){
			try {
				// The feed list can be used only while the existing-feed option is checked.
				if(rbExistingFeed.Checked == true){
					lvFeeds.Enabled = true;
				} else {
					lvFeeds.Enabled = false;
				}
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, sender, Args);
				throw;
			}
		}

		/// <summary>
		/// Ereignis: beim Laden des Fensters wird die Liste gefüllt
		/// </summary>
		/// <param name="sender">Parent</param>
		/// <param name="Args">EventArgs</param>
		private void			FeedWizardForm_Load(object sender, System.EventArgs Args){
			Parser	objNewParser = null;
			try {
				//Existierende Feeds in die Liste laden
				lvFeeds.Items.Clear();
				// Each cached entry becomes one row, with the file name in the first column and
				// the title read by the assigned parser in the second; the Next handler later
				// reuses that second column as a default title.
				foreach(FeedFileInfo cfFeed in Library.m_FileCache)  {
				    // The path joins the library's data directory, string-table entry 599 and the
				    // cached file name.
				    objNewParser = FeedLibrary.GetAssignedParser(Library.DataDirectory + StringTable.ReadString(599) + cfFeed.Filename);
				    ListViewItem newItem = new ListViewItem();
				    newItem.Text = (cfFeed.Filename);
				    ListViewItem.ListViewSubItem s1 = newItem.SubItems.Add((objNewParser.FeedInfos.Title));
				    ListViewItem myListItem = lvFeeds.Items.Add(newItem); 
			    }
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, sender, Args, objNewParser);
				throw;
			}
		}

		/// <summary>
		/// Prüft, ob die Angaben der Auswahlseite vollständig sind
		/// </summary>
		private bool		AreConditionsComplete(){
			// Returns true for a new feed with a selected type, or for an existing feed with
			// exactly one selected row and a selected type; every other combination returns false.
			bool DefFirstPage = false;
			try {
				DefFirstPage=false;
				if (rbNewFeed.Checked==true) {
					if (cbFeedType.SelectedItem!=null){
						DefFirstPage=true;
						return DefFirstPage;
					}
				}

			
				// A new feed without a type also arrives here; with rbExistingFeed unchecked it
				// takes the else branch and returns false. An existing feed with one row but no
				// type falls through to the final return, which is still false.
				if(rbExistingFeed.Checked==true){
					if (lvFeeds.SelectedItems.Count==1){
						if (cbFeedType.SelectedItem!=null){
							DefFirstPage=true;
							return DefFirstPage;
						}
					}
					else{
						return false;
					}
				}
				else{
					return false;
				}
				return DefFirstPage;
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, DefFirstPage);
				throw;
			}
		}

		/// <summary>
		/// Aktion: Assistent 1. Seite weiter
		/// </summary>
		/// <param name="sender">Wizard</param>
		/// <param name="Args">CancelEventArgs</param>
		private void			wzFeeds_NextButtonClick(object sender, System.ComponentModel.CancelEventArgs Args){
			// Holds the validation result, which at the end decides whether the wizard stays on
			// this page.
			bool condition = false;
		branolix.FeedParser.FeedParser objNewFeedParser	=	null;
		FileStream				newFileStream		=	null;
		Exception					error						=	null;
		try {
			condition=AreConditionsComplete();
			if(condition==false){
				// Only warns; the page change itself is blocked further down through Args.Cancel.
				System.Windows.Forms.DialogResult result  = DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strPleaseCheckInput,AppResources.strWarning , MessageBoxButtons.OK,	MessageBoxIcon.Warning);
			}
			else if(rbExistingFeed.Checked==true){
				// Setting the title here fires tbFeedTitle_TextChanged, which rewrites the link
				// box; the values read from the file below overwrite both anyway.
				if (tbFeedTitle.Text==string.Empty){
				tbFeedTitle.Text=lvFeeds.SelectedItems[0].SubItems[1].Text;
				}
			objNewFeedParser = new branolix.FeedParser.FeedParser();
			try {
				// The path joins the data directory, string-table entry 602 and the selected file
				// name; the opened file is then parsed into a new parser.
				newFileStream =new FileStream(Library.DataDirectory + StringTable.ReadString(602) +lvFeeds.SelectedItems[0].Text, FileMode.Open);
				Parser objNewParser = objNewFeedParser.AddFeed(newFileStream);
				newFileStream.Close();
				// The title is assigned before the link because the title's TextChanged handler
				// rewrites the link; setting the link afterwards keeps the value from the file.
				tbFeedTitle.Text = objNewFeedParser.Feeds[0].FeedInfos.Title;
				tbFeedDescription.Text = objNewFeedParser.Feeds[0].FeedInfos.Description;
				tbFeedLink.Text = objNewFeedParser.Feeds[0].FeedInfos.Link;
				cbLanguage.Text = objNewFeedParser.Feeds[0].FeedInfos.Language;
				tbCopyright.Text = objNewFeedParser.Feeds[0].FeedInfos.Copyright;

			} catch (Exception ex){
					// Failing to open or parse the file shows the exception message and cancels,
					// so the user stays on the selection page.
					error = ex;
					System.Windows.Forms.DialogResult DR = System.Windows.Forms.MessageBox.Show(error.Message);
					Args.Cancel = true;
			}
			}
			
			// Merges a cancel caused by a parse failure with a failed validation; a new feed with
			// complete input moves on with the parameter page left as it was.
			Args.Cancel = Args.Cancel || !condition;
			
		} catch (Exception ex) {
			ExceptionLogger.Log(ex, this, sender, Args, condition, objNewFeedParser, newFileStream, error);
			throw;
		}
	}
	#endregion

		#region " Events "
		/// <summary>
		/// Ereignis: Textfeld wird geändert (Verzeichnisname setzen)
		/// </summary>
		/// <param name="sender">tbFeedTitle</param>
		/// <param name="Args">EventArgs</param>
		private void			tbFeedTitle_TextChanged(object sender, System.EventArgs Args){
			string tempstring = null;
			try {
				tempstring = tbFeedLink.Text;
				// Keeps the link up to and including its last slash and replaces the rest with the
				// lowercased title without spaces plus ".rss": link "feeds/old.rss" and title "My
				// News" give "feeds/mynews.rss". When there is no slash, LastIndexOf returns -1,
				// the whole link is removed and only "mynews.rss" remains.
				tbFeedLink.Text = tempstring.Remove(tempstring.LastIndexOf(@"/")+1,tempstring.Length-tempstring.LastIndexOf(@"/")-1) + tbFeedTitle.Text.Replace(@" ",string.Empty).ToLower() + @".rss";
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, sender, Args, tempstring);
				throw;
			}

		}
		
		/// <summary>
		/// Aktion: Assistent 2. Seite Abschliessen (Dialogresult setzen)
		/// </summary>
		/// <param name="sender">Wizard</param>
		/// <param name="Args">CancelEventArgs</param>
		private void			wzFeeds_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs Args){
			try {
				// The dialog closes with OK only if a title is present; otherwise a warning
				// appears and DialogResult.None keeps the form open.
				if(tbFeedTitle.Text!=string.Empty){
					this.DialogResult = DialogResult.OK;
				}
				else{
					System.Windows.Forms.DialogResult DR = DevComponents.DotNetBar.MessageBoxEx.Show(AppResources.strPleaseCheckInput,AppResources.strWarning , MessageBoxButtons.OK,	MessageBoxIcon.Warning);
					this.DialogResult = DialogResult.None; 
				}
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, sender, Args);
				throw;
			}
		}
		
		/// <summary>
		/// Nur mögliche Dateinamen eingeben
		/// </summary>
		/// <param name="sender">Feedtitle</param>
		/// <param name="Args">KeyPressEventArgs</param>
		private void			tbFeedTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs Args){
		char[]		invalidPathChars=null;
		char cur=(char)0;
		char[] currr=null;
		int	counter=0;
		char c = (char)0;
		try {
			// Backspace (character 8) always passes, so the user can still delete.
			if (Args.KeyChar != (char)8){
				invalidPathChars = Path.GetInvalidFileNameChars();
				currr=invalidPathChars;
				for(counter=0;counter<currr.Length;counter++)
				{
					cur=currr[counter];
					c=Args.KeyChar;
					// A typed character that appears in Path.GetInvalidFileNameChars is swallowed
					// by marking the event handled, so it never reaches the text box and the title
					// stays usable in a file name.
					if (c.CompareTo(cur)==0){
						Args.Handled=true;
						return;
					}
				}
			}
		} catch (Exception ex) {
			ExceptionLogger.Log(ex, this, sender, Args, invalidPathChars, cur, currr, counter, c);
			throw;
		}
	}
	#endregion

		#region " Code die vom Designer erstellt wurde "

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			try {
				// Only a managed dispose releases the designer's component container; the base
				// class runs in both cases.
				if( disposing ) {
					if(components != null){
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, disposing);
				throw;
			}
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = null;
			try {
			resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedWizardForm));
			this.wzFeeds = new DevComponents.DotNetBar.Wizard();
			this.wizpFeedWelcome = new DevComponents.DotNetBar.WizardPage();
			this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			this.lbWelcomeText = new System.Windows.Forms.Label();
			this.lbWelcomeText2 = new System.Windows.Forms.Label();
			this.lbWelcomeText3 = new System.Windows.Forms.Label();
			this.wizpFeedSet = new DevComponents.DotNetBar.WizardPage();
			this.lvFeeds = new DevComponents.DotNetBar.Controls.ListViewEx();
			this.Dateiname = new System.Windows.Forms.ColumnHeader();
			this.Bezeichnung = new System.Windows.Forms.ColumnHeader();
			this.rbExistingFeed = new System.Windows.Forms.RadioButton();
			this.rbNewFeed = new System.Windows.Forms.RadioButton();
			this.label9 = new DevComponents.DotNetBar.LabelX();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.cbFeedType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.ciRSS10 = new DevComponents.Editors.ComboItem();
			this.ciRSS09 = new DevComponents.Editors.ComboItem();
			this.ciRSS20 = new DevComponents.Editors.ComboItem();
			this.ciAtom10 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.label3 = new DevComponents.DotNetBar.LabelX();
			this.wizpFeedParameter = new DevComponents.DotNetBar.WizardPage();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.tbFeedTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cbLanguage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem7 = new DevComponents.Editors.ComboItem();
			this.label7 = new DevComponents.DotNetBar.LabelX();
			this.tbCopyright = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.tbFeedLink = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.tbFeedDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.label6 = new DevComponents.DotNetBar.LabelX();
			this.stFeeds = new DevComponents.DotNetBar.SuperTooltip();
			this.wzFeeds.SuspendLayout();
			this.wizpFeedWelcome.SuspendLayout();
			this.wizpFeedSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.wizpFeedParameter.SuspendLayout();
			this.SuspendLayout();
			// 
			// wzFeeds
			// 
			this.wzFeeds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
			resources.ApplyResources(this.wzFeeds, "wzFeeds");
			this.wzFeeds.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
			this.wzFeeds.Cursor = System.Windows.Forms.Cursors.Default;
			this.wzFeeds.FinishButtonTabIndex = 3;
			// 
			// 
			// 
			this.wzFeeds.FooterStyle.BackColor = System.Drawing.Color.Transparent;
			this.wzFeeds.FooterStyle.Class = "";
			this.wzFeeds.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wzFeeds.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
			this.wzFeeds.HeaderCaptionFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.wzFeeds.HeaderDescriptionFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wzFeeds.HeaderDescriptionIndent = 46;
			this.wzFeeds.HeaderDescriptionVisible = false;
			this.wzFeeds.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
			this.wzFeeds.HeaderImageSize = new System.Drawing.Size(32, 32);
			// 
			// 
			// 
			this.wzFeeds.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
			this.wzFeeds.HeaderStyle.BackColorGradientAngle = 90;
			this.wzFeeds.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.wzFeeds.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
			this.wzFeeds.HeaderStyle.BorderBottomWidth = 1;
			this.wzFeeds.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
			this.wzFeeds.HeaderStyle.BorderLeftWidth = 1;
			this.wzFeeds.HeaderStyle.BorderRightWidth = 1;
			this.wzFeeds.HeaderStyle.BorderTopWidth = 1;
			this.wzFeeds.HeaderStyle.Class = "";
			this.wzFeeds.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wzFeeds.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.wzFeeds.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.wzFeeds.HeaderTitleIndent = 46;
			this.wzFeeds.HelpButtonVisible = false;
			this.wzFeeds.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.wzFeeds.Name = "wzFeeds";
			this.wzFeeds.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizpFeedWelcome,
            this.wizpFeedSet,
            this.wizpFeedParameter});
			// 
			// wizpFeedWelcome
			// 
			this.wizpFeedWelcome.BackColor = System.Drawing.Color.Transparent;
			this.wizpFeedWelcome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.wizpFeedWelcome.Controls.Add(this.reflectionImage1);
			this.wizpFeedWelcome.Controls.Add(this.lbWelcomeText);
			this.wizpFeedWelcome.Controls.Add(this.lbWelcomeText2);
			this.wizpFeedWelcome.Controls.Add(this.lbWelcomeText3);
			this.wizpFeedWelcome.InteriorPage = false;
			resources.ApplyResources(this.wizpFeedWelcome, "wizpFeedWelcome");
			this.wizpFeedWelcome.Name = "wizpFeedWelcome";
			// 
			// 
			// 
			this.wizpFeedWelcome.Style.Class = "";
			this.wizpFeedWelcome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.wizpFeedWelcome.StyleMouseDown.Class = "";
			this.wizpFeedWelcome.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.wizpFeedWelcome.StyleMouseOver.Class = "";
			this.wizpFeedWelcome.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// reflectionImage1
			// 
			// 
			// 
			// 
			this.reflectionImage1.BackgroundStyle.Class = "";
			this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.reflectionImage1.Image = AppResources.wizard;
			resources.ApplyResources(this.reflectionImage1, "reflectionImage1");
			this.reflectionImage1.Name = "reflectionImage1";
			// 
			// lbWelcomeText
			// 
			resources.ApplyResources(this.lbWelcomeText, "lbWelcomeText");
			this.lbWelcomeText.BackColor = System.Drawing.Color.Transparent;
			this.lbWelcomeText.Name = "lbWelcomeText";
			// 
			// lbWelcomeText2
			// 
			resources.ApplyResources(this.lbWelcomeText2, "lbWelcomeText2");
			this.lbWelcomeText2.BackColor = System.Drawing.Color.Transparent;
			this.lbWelcomeText2.Name = "lbWelcomeText2";
			// 
			// lbWelcomeText3
			// 
			resources.ApplyResources(this.lbWelcomeText3, "lbWelcomeText3");
			this.lbWelcomeText3.BackColor = System.Drawing.Color.Transparent;
			this.lbWelcomeText3.Name = "lbWelcomeText3";
			// 
			// wizpFeedSet
			// 
			this.wizpFeedSet.BackColor = System.Drawing.Color.Transparent;
			this.wizpFeedSet.Controls.Add(this.lvFeeds);
			this.wizpFeedSet.Controls.Add(this.rbExistingFeed);
			this.wizpFeedSet.Controls.Add(this.rbNewFeed);
			this.wizpFeedSet.Controls.Add(this.label9);
			this.wizpFeedSet.Controls.Add(this.pictureBox2);
			this.wizpFeedSet.Controls.Add(this.cbFeedType);
			this.wizpFeedSet.Controls.Add(this.labelX5);
			this.wizpFeedSet.Controls.Add(this.label3);
			resources.ApplyResources(this.wizpFeedSet, "wizpFeedSet");
			this.wizpFeedSet.Name = "wizpFeedSet";
			this.wizpFeedSet.PageHeaderImage = AppResources.feed_wiz;
			// 
			// 
			// 
			this.wizpFeedSet.Style.Class = "";
			this.wizpFeedSet.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.wizpFeedSet.StyleMouseDown.Class = "";
			this.wizpFeedSet.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.wizpFeedSet.StyleMouseOver.Class = "";
			this.wizpFeedSet.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wizpFeedSet.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wzFeeds_NextButtonClick);
			// 
			// lvFeeds
			// 
			// 
			// 
			// 
			this.lvFeeds.Border.Class = StringTable.ReadString(872);
			this.lvFeeds.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lvFeeds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Dateiname,
            this.Bezeichnung});
			resources.ApplyResources(this.lvFeeds, "lvFeeds");
			this.lvFeeds.FullRowSelect = true;
			this.lvFeeds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvFeeds.Name = "lvFeeds";
			this.lvFeeds.UseCompatibleStateImageBehavior = false;
			this.lvFeeds.View = System.Windows.Forms.View.Details;
			// 
			// Dateiname
			// 
			resources.ApplyResources(this.Dateiname, "Dateiname");
			// 
			// Bezeichnung
			// 
			resources.ApplyResources(this.Bezeichnung, "Bezeichnung");
			// 
			// rbExistingFeed
			// 
			resources.ApplyResources(this.rbExistingFeed, "rbExistingFeed");
			this.rbExistingFeed.Name = "rbExistingFeed";
			this.rbExistingFeed.TabStop = true;
			this.rbExistingFeed.UseVisualStyleBackColor = true;
			this.rbExistingFeed.CheckedChanged += new System.EventHandler(this.rbExistingFiles_CheckedChanged);
			// 
			// rbNewFeed
			// 
			resources.ApplyResources(this.rbNewFeed, "rbNewFeed");
			this.rbNewFeed.Name = "rbNewFeed";
			this.rbNewFeed.TabStop = true;
			this.rbNewFeed.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			// 
			// 
			// 
			this.label9.BackgroundStyle.Class = "";
			this.label9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label9.Name = "label9";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = AppResources.help;
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.stFeeds.SetSuperTooltip(this.pictureBox2, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("resource.SuperTooltip"), resources.GetString("resource.SuperTooltip1"), resources.GetString("resource.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("resource.eTooltipColor"))), ((bool)(resources.GetObject("resource.ShowCloseButton"))), ((bool)(resources.GetObject("resource.ShowFooter"))), ((System.Drawing.Size)(resources.GetObject("resource.FooterSize")))));
			this.pictureBox2.TabStop = false;
			// 
			// cbFeedType
			// 
			this.cbFeedType.DisplayMember = "Text";
			this.cbFeedType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbFeedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFeedType.FormattingEnabled = true;
			resources.ApplyResources(this.cbFeedType, "cbFeedType");
			this.cbFeedType.Items.AddRange(new object[] {
            this.ciRSS10,
            this.ciRSS09,
            this.ciRSS20,
            this.ciAtom10,
            this.comboItem2});
			this.cbFeedType.Name = "cbFeedType";
			// 
			// ciRSS10
			// 
			resources.ApplyResources(this.ciRSS10, "ciRSS10");
			// 
			// ciRSS09
			// 
			resources.ApplyResources(this.ciRSS09, "ciRSS09");
			// 
			// ciRSS20
			// 
			resources.ApplyResources(this.ciRSS20, "ciRSS20");
			// 
			// ciAtom10
			// 
			resources.ApplyResources(this.ciAtom10, "ciAtom10");
			// 
			// comboItem2
			// 
			resources.ApplyResources(this.comboItem2, "comboItem2");
			// 
			// labelX5
			// 
			resources.ApplyResources(this.labelX5, "labelX5");
			// 
			// 
			// 
			this.labelX5.BackgroundStyle.Class = "";
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Name = "labelX5";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			// 
			// 
			// 
			this.label3.BackgroundStyle.Class = "";
			this.label3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label3.Name = "label3";
			// 
			// wizpFeedParameter
			// 
			this.wizpFeedParameter.AntiAlias = false;
			this.wizpFeedParameter.BackColor = System.Drawing.Color.Transparent;
			this.wizpFeedParameter.Controls.Add(this.labelX2);
			this.wizpFeedParameter.Controls.Add(this.tbFeedTitle);
			this.wizpFeedParameter.Controls.Add(this.cbLanguage);
			this.wizpFeedParameter.Controls.Add(this.label7);
			this.wizpFeedParameter.Controls.Add(this.tbCopyright);
			this.wizpFeedParameter.Controls.Add(this.labelX3);
			this.wizpFeedParameter.Controls.Add(this.tbFeedLink);
			this.wizpFeedParameter.Controls.Add(this.labelX1);
			this.wizpFeedParameter.Controls.Add(this.tbFeedDescription);
			this.wizpFeedParameter.Controls.Add(this.label6);
			resources.ApplyResources(this.wizpFeedParameter, "wizpFeedParameter");
			this.wizpFeedParameter.Name = "wizpFeedParameter";
			this.wizpFeedParameter.PageHeaderImage = AppResources.feed_wiz;
			// 
			// 
			// 
			this.wizpFeedParameter.Style.Class = "";
			this.wizpFeedParameter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.wizpFeedParameter.StyleMouseDown.Class = "";
			this.wizpFeedParameter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.wizpFeedParameter.StyleMouseOver.Class = "";
			this.wizpFeedParameter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.wizpFeedParameter.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wzFeeds_FinishButtonClick);
			// 
			// labelX2
			// 
			resources.ApplyResources(this.labelX2, "labelX2");
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Name = "labelX2";
			// 
			// tbFeedTitle
			// 
			// 
			// 
			// 
			this.tbFeedTitle.Border.Class = "TextBoxBorder";
			this.tbFeedTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			resources.ApplyResources(this.tbFeedTitle, "tbFeedTitle");
			this.tbFeedTitle.Name = "tbFeedTitle";
			this.tbFeedTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFeedTitle_KeyPress);
			this.tbFeedTitle.TextChanged += new System.EventHandler(this.tbFeedTitle_TextChanged);
			// 
			// cbLanguage
			// 
			this.cbLanguage.DisplayMember = "Text";
			this.cbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cbLanguage.FormattingEnabled = true;
			resources.ApplyResources(this.cbLanguage, "cbLanguage");
			this.cbLanguage.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem7});
			this.cbLanguage.Name = "cbLanguage";
			// 
			// comboItem5
			// 
			resources.ApplyResources(this.comboItem5, "comboItem5");
			// 
			// comboItem7
			// 
			resources.ApplyResources(this.comboItem7, "comboItem7");
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			// 
			// 
			// 
			this.label7.BackgroundStyle.Class = "";
			this.label7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label7.Name = "label7";
			// 
			// tbCopyright
			// 
			// 
			// 
			// 
			this.tbCopyright.Border.Class = "TextBoxBorder";
			this.tbCopyright.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			resources.ApplyResources(this.tbCopyright, "tbCopyright");
			this.tbCopyright.Name = "tbCopyright";
			// 
			// labelX3
			// 
			resources.ApplyResources(this.labelX3, "labelX3");
			// 
			// 
			// 
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Name = "labelX3";
			// 
			// tbFeedLink
			// 
			this.tbFeedLink.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.tbFeedLink.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
			// 
			// 
			// 
			this.tbFeedLink.Border.Class = "TextBoxBorder";
			this.tbFeedLink.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			resources.ApplyResources(this.tbFeedLink, "tbFeedLink");
			this.tbFeedLink.Name = "tbFeedLink";
			// 
			// labelX1
			// 
			resources.ApplyResources(this.labelX1, "labelX1");
			// 
			// 
			// 
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Name = "labelX1";
			// 
			// tbFeedDescription
			// 
			// 
			// 
			// 
			this.tbFeedDescription.Border.Class = "TextBoxBorder";
			this.tbFeedDescription.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			resources.ApplyResources(this.tbFeedDescription, "tbFeedDescription");
			this.tbFeedDescription.Name = "tbFeedDescription";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			// 
			// 
			// 
			this.label6.BackgroundStyle.Class = "";
			this.label6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.label6.Name = "label6";
			// 
			// stFeeds
			// 
			this.stFeeds.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
			this.stFeeds.ShowTooltipImmediately = true;
			// 
			// FeedWizardForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.wzFeeds);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmModuleWizzard";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FeedWizardForm_Load);
			this.wzFeeds.ResumeLayout(false);
			this.wizpFeedWelcome.ResumeLayout(false);
			this.wizpFeedSet.ResumeLayout(false);
			this.wizpFeedSet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.wizpFeedParameter.ResumeLayout(false);
			this.wizpFeedParameter.PerformLayout();
			this.ResumeLayout(false);
			} catch (Exception ex) {
				ExceptionLogger.Log(ex, this, resources);
				throw;
			}

		}
		#endregion
		#endregion
	}
}
