/*
 * Holds one project's settings and its four file lists: feed pages, enclosures, aggregator files
 * and stylesheets. Load(string) opens a project file and fills the fields through Load(stream),
 * then turns the stored folder name into full paths. SaveFile and SaveXml write the same XML
 * layout back, with the enclosure folder kept as a bare name. BuildTree draws the lists into a
 * TreeView and stores the tree, the tooltip control and the enclosure counts in fields that the
 * tooltip handlers read later, so BuildTree must run before any tooltip is shown. Parsed feeds are
 * cached in one static parser that every Project instance shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using branolix.FeedParser;
using System.Net;

namespace App
{
	/// <summary>
	/// An instance starts empty through ResetProject, so its lists are never null after
	/// construction and Load can append to them directly.
	/// </summary>
	public class Project
	{
		#region fields, groups: [1]
		/// <summary>
		/// The parent of ProjectFolder. Load(string) and NormalizePaths set it, and IsValid
		/// requires it to exist on disk.
		/// </summary>
		public string rootFolder = string.Empty;
		/// <summary>
		/// The project file stores only a bare folder name here. After Load(string) it holds the
		/// full path, and the enclosure tooltip builds file paths from it.
		/// </summary>
		public string EnclosureFolder = string.Empty;
		public string ProjectFolder = string.Empty;
		public string ProjectName = string.Empty;
		/// <summary>
		/// The full path of the project file. Load(string) and NormalizePaths set it, and the
		/// project tooltip shows it.
		/// </summary>
		public string FilePath = string.Empty;
		/// <summary>
		/// Backing value for Homepage. Once set through the property it is either empty or ends
		/// with "/".
		/// </summary>
		string homepage = string.Empty;
		string copyright = string.Empty;
        /// <summary>
        /// Holds the parsed last_modified value, or DateTime.Now after a reset. The project tooltip
        /// shows it. SaveXml writes the current time instead of this field.
        /// </summary>
        DateTime lastModified;
        /// <summary>
        /// Each ItemRecord maps a feed_file element: Name is the element text, Title the type
        /// attribute, Description the device attribute and IsActive the x3man attribute.
        /// </summary>
        public List<ItemRecord> Pages;
        public List<DetailedItem> Enclosures;
        public List<NamedItem> Aggregators;
        public List<TitledItem> Stylesheets;
        /// <summary>
        /// Key holds def_device/feed_files and Value holds def_device/enclosure_files. Both start
        /// as empty strings.
        /// </summary>
        public KeyValuePair Lists;
		/// <summary>
		/// A successful SaveXml clears this flag. While it is set, BuildTree draws the project node
		/// in bold italic.
		/// </summary>
		public bool IsDirty;
		public MainForm host;
		/// <summary>
		/// Assigned by BuildTree. Every tooltip handler calls SetSuperTooltip on it, so it is null
		/// until BuildTree has run.
		/// </summary>
		DevComponents.DotNetBar.SuperTooltip tooltip;
		System.Windows.Forms.TreeView projectTree;
		/// <summary>
		/// These counters are filled by BuildTree from the enclosure Titles and only read by
		/// OnEnclosureFolderTooltip.
		/// </summary>
		int imageCount;
		int videoCount;
		int soundCount;
		int otherCount;
		int unknownCount;
		#endregion
		#region Constructors, groups: [1]
		/// <summary>
		/// ResetProject runs first so every list exists. host is assigned last in each constructor.
		/// </summary>
		public Project(MainForm mainForm)
		{
			ResetProject ();
			host = mainForm;
		}
		/// <summary>
		/// The bool from Load is not checked here. Callers can test the result with IsValid or
		/// NormalizePaths.
		/// </summary>
		public Project (string fileName, MainForm mainForm) {
			ResetProject ();
			Load (fileName);
			host = mainForm;
		}
		public Project(System.IO.Stream stream, MainForm mainForm)
		{
			ResetProject ();
			Load (stream);
			host = mainForm;
		}
		#endregion
		#region properties, groups: [5]
		/// <summary>
		/// One static parser shared by every Project. FindOrAddFeed and FetchFeed look up earlier
		/// parses in its Feeds by Tag, so a feed is parsed once per path or URL.
		/// </summary>
		public static branolix.FeedParser.FeedParser SharedFeedParser = new branolix.FeedParser.FeedParser();
		public string Homepage
		{
			get
			{
				return homepage;
			}
			set
			{
				// The setter appends a trailing slash to a non-empty value, so "media" becomes
				// "media/". An empty string stays empty.
				homepage = value;
				if (!homepage.Equals (string.Empty))
				{
					if (!homepage.EndsWith (@"/"))
					{
						homepage += @"/";
					}
				}
			}
		}
		/// <summary>
		/// Die Internetadresse, an der die Mediendateien zu diesem Feed hinterlegt werden.
		/// </summary>
		public string Copyright
		{
			get
			{
				return copyright;
			}
			set
			{
				// Uses the same slash rule as Homepage. GetEnclosureUrls concatenates this value
				// with each enclosure name, so "media" plus "a.jpg" yields "media/a.jpg" rather
				// than "mediaa.jpg".
				copyright = value;
				if (!copyright.Equals (string.Empty))
				{
					if (!copyright.EndsWith (@"/"))
					{
						copyright += @"/";
					}
				}
			}
		}
		#endregion
		#region methods, groups: [6]
		#region method: to load empty project, ingroup Constructors
		void ResetProject()
		{
			// Listen initialisieren
			Pages = new List<ItemRecord>();
			Enclosures = new List<DetailedItem>();
			Aggregators = new List<NamedItem>();
			Stylesheets = new List<TitledItem>();
			// Standarddateinamensfelder
			Lists = new KeyValuePair();
			Lists.Key = Lists.Value = string.Empty;

			// standard werte
			FilePath = Copyright = Homepage = ProjectName = ProjectFolder = EnclosureFolder = rootFolder = string.Empty;
			// This is the last-modified time shown until a project file supplies a last_modified
			// value.
			lastModified = DateTime.Now;
		}
		#endregion
		#region method: to load project from xml data, ingroup Constructors
		/// <summary>
		/// Parses the whole XML document and then reads four sections by fixed XPath paths. Each
		/// section appends to the existing lists, so a second call on the same instance would add
		/// duplicates. Paths are not resolved here; Load(string) does that afterwards.
		/// </summary>
		bool Load(System.IO.Stream stream)
		{
			bool ret = true;

			// XmlDokument anlegen
			XmlDocument xml_doc = new XmlDocument();
			// With no resolver, the parser fetches no external DTDs or entities while loading the
			// document.
			xml_doc.XmlResolver = null;
			
			// lesen der Daten des Projektes
			try
			{
				// laden des gesamten Dokumentes
				xml_doc.Load (stream);

				// lesen der einfach strukturierten Daten
				XmlNodeList xml_nodes = xml_doc.SelectNodes ("/branolix_feedwriter_project/general_data/*");
				// Only children of general_data (where SaveXml writes them) with these exact names
				// are used. Unknown elements are ignored.
				foreach (XmlNode current_feed_node in xml_nodes)
				{
					// Element names are matched exactly and case-sensitively. web_path and
					// fs_path_media go through the property setters, so they gain the trailing
					// slash.
					switch (current_feed_node.Name)
					{
					case "project_name":
						{
							this.ProjectName = current_feed_node.InnerText;
						}
						break;
					case "script_root":
						{
							// Only the bare folder name is kept here. Load(string) joins it to the
							// project folder.
							this.EnclosureFolder = current_feed_node.InnerText;
						}
						break;
					case "last_modified":
						{
							// Versuch, den String in ein DateTime zu konvertieren. Bei falschem Format
							DateTime.TryParse (current_feed_node.InnerText, out this.lastModified);	
						}
						break;
					case "web_path":
						{
							this.Homepage = current_feed_node.InnerText;
						}
						break;
					case "fs_path_media":
						{
							this.Copyright = current_feed_node.InnerText;
						}
						break;
					case "def_device":
						{
							// Only the feed_files and enclosure_files children are read; any other
							// child is ignored.
							XmlNodeList def_device_nodes = current_feed_node.ChildNodes;
							foreach (XmlNode current_def_device_node in def_device_nodes)
							{
								switch (current_def_device_node.Name)
								{
								case "feed_files":
									{
										Lists.Key = current_def_device_node.InnerText;
									}
									break;
								case "enclosure_files":
									{
										Lists.Value = current_def_device_node.InnerText;
									}
									break;
								}
							}
						}
						break;
					}
				}
				// Feeds
				xml_nodes = xml_doc.SelectNodes ("/branolix_feedwriter_project/feed_files/feed_file");

				foreach (XmlNode current_feed_node in xml_nodes)
				{
					// A missing type or device attribute becomes an empty string, so Title and
					// Description are never null for loaded pages.
					ItemRecord current_item = new ItemRecord ();
					current_item.Name = current_feed_node.InnerText;

					XmlNode attributeType = current_feed_node.Attributes.GetNamedItem ("type");
					if (attributeType != null)
						current_item.Title = attributeType.Value;
					else
						current_item.Title = string.Empty;

					XmlNode attributeDevice = current_feed_node.Attributes.GetNamedItem ("device");
					if (attributeDevice != null)
						current_item.Description = attributeDevice.Value;
					else
						current_item.Description = string.Empty;
					
					XmlNode attributeX3man = current_feed_node.Attributes.GetNamedItem ("x3man");
					
					if (attributeX3man != null)
					{
						// bool.TryParse accepts "True" or "False" in any letter case, which
						// matches what SaveXml writes. Any other text, or a missing attribute,
						// gives false.
						if (!bool.TryParse (attributeX3man.Value, out current_item.IsActive))
							current_item.IsActive = false;
					}
					else
						current_item.IsActive = false;

					this.Pages.Add (current_item);
				}
				
				// Enclosures
				xml_nodes = xml_doc.SelectNodes ("/branolix_feedwriter_project/enclosure_files/enclosure_file");
				foreach (XmlNode current_node in xml_nodes)
				{
					DetailedItem current_item = new DetailedItem ();
					current_item.Name = current_node.InnerText;

					XmlNode attributeType = current_node.Attributes.GetNamedItem ("type");
					if (attributeType != null)
						current_item.Title = attributeType.Value;
					else
						current_item.Title = "image";

					XmlNode attributeDevice = current_node.Attributes.GetNamedItem ("device");
					if (attributeDevice != null)
						current_item.Description = attributeDevice.Value;
					else
						current_item.Description = string.Empty;

					this.Enclosures.Add (current_item);
				}

				// Aggregators
				xml_nodes = xml_doc.SelectNodes ("/branolix_feedwriter_project/aggregator_files/aggregator_file");
				foreach (XmlNode current_node in xml_nodes)
				{
					// Aggregator entries carry only a name; no attributes are read.
					NamedItem current_item = new NamedItem ();
					current_item.Name = current_node.InnerText;
					this.Aggregators.Add (current_item);
				}

				// stylesheets
				xml_nodes = xml_doc.SelectNodes ("/branolix_feedwriter_project/style_sheet_files/style_sheet_file");
				foreach (XmlNode current_node in xml_nodes)
				{
					// Only Name and Description are read for a stylesheet. Title keeps the value
					// TitledItem gives it.
					TitledItem current_item = new TitledItem ();
					current_item.Name = current_node.InnerText;
					
					XmlNode attributeDevice = current_node.Attributes.GetNamedItem ("device");
					if (attributeDevice != null)
						current_item.Description = attributeDevice.Value;
					else
						current_item.Description = string.Empty;
					
					this.Stylesheets.Add (current_item);
				}
			}
			catch
			{
				// Any exception makes the result false. Items appended before the failure stay in
				// the lists.
				ret = false;
			}
			// ergebnis zurückgeben
			return ret;
		}
		#endregion
		#region method: to load project from xml file, ingroup Constructors
		/// <summary>
		/// Opens the file, reads it, then derives FilePath, ProjectFolder, rootFolder and the full
		/// EnclosureFolder from its location. Returns false if opening, reading or path derivation
		/// throws.
		/// </summary>
		bool Load(string fileName)
		{
			bool res = true;
			try
			{
				// FileMode.Open throws when the file is missing, and the catch below turns that
				// into a false result.
				System.IO.FileStream new_stream = new System.IO.FileStream (fileName, System.IO.FileMode.Open);
				// The path fields below are set even when the stream load returned false, as long
				// as nothing throws.
				res = Load (new_stream);
				this.FilePath = fileName;
				this.ProjectFolder = Path.GetDirectoryName (fileName);
				// When the project folder is a drive root, GetParent returns null and reading
				// FullName throws, so the method returns false.
				this.rootFolder = Directory.GetParent (this.ProjectFolder).FullName;
				// Load(stream) left EnclosureFolder holding only the bare name from script_root, so it
				// is joined to the folder here. For C:\work\site\site.xml with script_root
				// "index", EnclosureFolder becomes C:\work\site\index and rootFolder becomes C:\work.
				// This join must run after Load(stream) and only once.
				this.EnclosureFolder = this.ProjectFolder + @"\" + this.EnclosureFolder;
				
				// Close and Dispose run only on the success path.
				new_stream.Close ();
				new_stream.Dispose ();
				new_stream = null;
			}
			catch
			{
				res = false;
			}
			return res;
		}
		#endregion
		#region method: to write xml data to local file, ingroup Constructors
		/// <summary>
		/// FileMode.Create creates the file or truncates an existing one, so a failed SaveXml can
		/// leave the target empty or partly written.
		/// </summary>
		public bool SaveFile(string fileName)
		{
			bool ret = true;
			System.IO.Stream new_stream = null;
			Exception e = null;
			try
			{
				new_stream = new System.IO.FileStream (fileName, System.IO.FileMode.Create);
				// SaveXml catches its own exceptions and only returns false, so the message box
				// below appears only for errors in opening or closing the file.
				ret = SaveXml (new_stream);

				new_stream.Close ();
				new_stream.Dispose ();
				new_stream = null;
			}
			catch (Exception ex)
			{
				e = ex;
				// Shows the exception text to the user before reporting failure.
				MessageBox.Show (e.Message);
				ret = false;
			}
			return ret;
		}
		#endregion
		#region method: to write xml data to remote file, ingroup Constructors
		public bool SaveXml(System.IO.Stream stream)
		{
			bool ret = true;

				// With no stream given, the document is written to an in-memory stream that is not
				// returned, and IsDirty is still cleared on success.
				if(stream==null)
				{
					stream = new MemoryStream();
				}

			try
			{
				var doc = new XmlDocument();

				// Adds an XML declaration node at the top of the document.
				doc.AppendChild (doc.CreateNode (XmlNodeType.XmlDeclaration, "", ""));

				// Erstes Element ist das Projekt            
				XmlNode project_node = doc.CreateElement ("branolix_feedwriter_project");
				XmlNode attribute_of_project_node = doc.CreateNode (XmlNodeType.Attribute, "type", "");
				// The root type attribute comes from a packed resource string. Load does not read
				// it back.
				attribute_of_project_node.Value = ResourceStrings.ReadPackedString (40635);
				project_node.Attributes.SetNamedItem (attribute_of_project_node);

				// g_nodes
				XmlNode nodes_node = doc.CreateNode (XmlNodeType.Element, "general_data", "");

				XmlNode new_node;
				// project
				new_node = doc.CreateNode (XmlNodeType.Element, "project_name", "");
				new_node.InnerText = this.ProjectName;
				nodes_node.AppendChild (new_node);

				new_node = doc.CreateNode (XmlNodeType.Element, "script_root", "");
				// Only the file name is written. Load(string) joins it back onto the project
				// folder, so EnclosureFolder is stored relative to the project file.
				new_node.InnerText = Path.GetFileName (this.EnclosureFolder);
				nodes_node.AppendChild (new_node);

				new_node = doc.CreateNode (XmlNodeType.Element, "fs_path_media", "");
				new_node.InnerText = this.Copyright;
				nodes_node.AppendChild (new_node);

				new_node = doc.CreateNode (XmlNodeType.Element, "web_path", "");
				new_node.InnerText = this.Homepage;
				nodes_node.AppendChild (new_node);

				new_node = doc.CreateNode (XmlNodeType.Element, "last_modified", "");
				// Writes the save time, not the loaded lastModified value, formatted with the
				// current culture.
				new_node.InnerText = DateTime.Now.ToString ();
				nodes_node.AppendChild (new_node);

				new_node = doc.CreateNode (XmlNodeType.Element, "def_device", "");

				XmlNode dev_node = doc.CreateNode (XmlNodeType.Element, "feed_files", "");
				dev_node.InnerText = Lists.Key;
				new_node.AppendChild (dev_node);

				dev_node = doc.CreateNode (XmlNodeType.Element, "enclosure_files", "");
				dev_node.InnerText = Lists.Value;
				new_node.AppendChild (dev_node);

				nodes_node.AppendChild (new_node);

				project_node.AppendChild (nodes_node);

				// feed_files
				new_node = doc.CreateNode (XmlNodeType.Element, "feed_files", "");
				// The element and attribute names here must match the XPath paths and attribute
				// names in Load(stream) for a file to round-trip.
				foreach (ItemRecord current_feed_file in this.Pages)
				{
					dev_node = doc.CreateNode (XmlNodeType.Element, "feed_file", "");
					dev_node.InnerText = current_feed_file.Name;
					
					// type
					attribute_of_project_node = doc.CreateNode (XmlNodeType.Attribute, "type", "");
					attribute_of_project_node.Value = current_feed_file.Title;
					dev_node.Attributes.SetNamedItem (attribute_of_project_node);
					
					// device
					attribute_of_project_node = doc.CreateNode (XmlNodeType.Attribute, "device", "");
					attribute_of_project_node.Value = current_feed_file.Description;
					dev_node.Attributes.SetNamedItem (attribute_of_project_node);

					// x3man
					attribute_of_project_node = doc.CreateNode(XmlNodeType.Attribute, "x3man", "");
					// bool.ToString gives "True" or "False", which Load parses back through
					// bool.TryParse.
					attribute_of_project_node.Value = current_feed_file.IsActive.ToString();
					dev_node.Attributes.SetNamedItem(attribute_of_project_node);

					new_node.AppendChild (dev_node);
				}
				project_node.AppendChild (new_node);

				// enclosure_files
				new_node = doc.CreateNode (XmlNodeType.Element, "enclosure_files", "");
				foreach (DetailedItem current_encl_file in this.Enclosures)
				{
					dev_node = doc.CreateNode (XmlNodeType.Element, "enclosure_file", "");
					dev_node.InnerText = current_encl_file.Name;
					
					// type
					attribute_of_project_node = doc.CreateNode (XmlNodeType.Attribute, "type", "");
					attribute_of_project_node.Value = current_encl_file.Title;
					dev_node.Attributes.SetNamedItem (attribute_of_project_node);
					
					// device
					attribute_of_project_node = doc.CreateNode (XmlNodeType.Attribute, "device", "");
					attribute_of_project_node.Value = current_encl_file.Description;
					dev_node.Attributes.SetNamedItem (attribute_of_project_node);

					new_node.AppendChild (dev_node);
				}
				project_node.AppendChild (new_node);
				
				// aggregator
				new_node = doc.CreateNode (XmlNodeType.Element, "aggregator_files", "");
				foreach (NamedItem current_agg_file in this.Aggregators)
				{
					dev_node = doc.CreateNode (XmlNodeType.Element, "aggregator_file", "");
					dev_node.InnerText = current_agg_file.Name;
					new_node.AppendChild (dev_node);
				}
				project_node.AppendChild (new_node);

				// stylesheets
				new_node = doc.CreateNode (XmlNodeType.Element, "style_sheet_files", "");
				// Only Name and Description are written for stylesheets, matching what Load reads.
				foreach (TitledItem current_sty_file in this.Stylesheets)
				{
					dev_node = doc.CreateNode (XmlNodeType.Element, "style_sheet_file", "");
					dev_node.InnerText = current_sty_file.Name;

					// device
					attribute_of_project_node = doc.CreateNode (XmlNodeType.Attribute, "device", "");
					attribute_of_project_node.Value = current_sty_file.Description;
					dev_node.Attributes.SetNamedItem (attribute_of_project_node);

					new_node.AppendChild (dev_node);
				}
				project_node.AppendChild (new_node);

				doc.AppendChild (project_node);

				// Datei schreiben
				doc.Save (stream);
				
				// lokal setzen
				IsDirty = false;
			}
			catch
			{
				// Any error while building or writing the document gives false and leaves IsDirty
				// unchanged.
				ret = false;
			}

				return ret;
		}
		#endregion

		/// <summary>
		/// Testet, ob das Projekt komplett und lokal gültig ist.
		/// </summary>
		public bool IsValid(string fileName)
		{
			// Checks every condition without stopping early. For C:\work\site\site.xml with
			// ProjectName "site", the name test passes, but the same project passed as other.xml
			// fails.
			bool ret = true;
			if ((this.ProjectName == string.Empty) ||
				(this.rootFolder == string.Empty) ||
				(this.ProjectFolder == string.Empty) ||
			    (this.EnclosureFolder == string.Empty))
			{
				ret = false;
			}
			// Only rootFolder and ProjectFolder must exist on disk. EnclosureFolder only needs to
			// be non-empty.
			if ((!Directory.Exists (this.rootFolder)) ||
				(!Directory.Exists (this.ProjectFolder)))
			{
				ret = false;
			}
			// The comparison is case-sensitive, so "Site" against site.xml counts as invalid.
			if (this.ProjectName != Path.GetFileNameWithoutExtension(fileName))
			{
				ret = false;
			}
			return ret;
		}
		#region method: sets standard values if the variables are empty, ingroup Cleanup
		/// <summary>
		/// Fills empty fields in dependency order: the name first, then ProjectFolder (which may
		/// use the name), then rootFolder (the parent of ProjectFolder), then EnclosureFolder. With
		/// every field empty and C:\work\site\site.xml, this gives ProjectName "site",
		/// ProjectFolder C:\work\site and rootFolder C:\work.
		/// </summary>
		public void NormalizePaths(string fileName)
		{
			if (this.ProjectName == string.Empty)
			{
				if (this.FilePath != string.Empty)
					this.ProjectName = Path.GetFileNameWithoutExtension (this.FilePath);
				else if (this.ProjectFolder != string.Empty)
					this.ProjectName = Path.GetFileName (this.ProjectFolder);
				else
					this.ProjectName = Path.GetFileNameWithoutExtension (fileName);
			}
			if (this.ProjectFolder == string.Empty)
			{
				// Wenn im root-Ordner der Richtige Name vorliegt, wird am Root-Ordner dieser Ordner weiter gesucht.
				if (this.rootFolder != string.Empty)
					this.ProjectFolder = this.rootFolder + @"\" + this.ProjectName;
				else
					this.ProjectFolder = Path.GetDirectoryName (fileName);
			}
			if (this.rootFolder == string.Empty)
				this.rootFolder = Directory.GetParent (this.ProjectFolder).FullName;
			if (this.EnclosureFolder == string.Empty)
				this.EnclosureFolder = this.ProjectFolder + ResourceStrings.ReadPackedString (40748);
			// This overrides any name chosen above, so afterwards ProjectName always matches
			// fileName, which is what IsValid's name test requires.
			if (this.ProjectName != Path.GetFileNameWithoutExtension (fileName))
				this.ProjectName = Path.GetFileNameWithoutExtension (fileName);
			if (this.FilePath != fileName)
				this.FilePath = fileName;
		}
		#endregion
		#region method: creates a treenode for the project, ingroup DataDependence
		/// <summary>
		/// Rebuilds the whole tree from the lists: one project node holding the feed nodes, then
		/// the stylesheet, aggregator and enclosure folders, each added only when its list is
		/// non-empty. The tree and tooltip control are kept in fields for the handlers. ImageIndex
		/// numbers refer to the tree's image list.
		/// </summary>
		public void BuildTree(ref System.Windows.Forms.TreeView treeView, ref DevComponents.DotNetBar.SuperTooltip superTooltip)
		{
			tooltip = superTooltip;
			projectTree = treeView;
			// BeginUpdate and EndUpdate stop the control from repainting for each node added
			// between them.
			treeView.BeginUpdate ();
			treeView.Nodes.Clear ();

			// new project node
			System.Windows.Forms.TreeNode new_treeview_node_with_projects = new System.Windows.Forms.TreeNode ();
			if (IsDirty)
			{
				FontStyle f;
				f = FontStyle.Bold | FontStyle.Italic;
				// Derives a bold italic font from the tree's font to mark unsaved changes.
				Font new_control_node_font = new Font (treeView.Font, f);

				new_treeview_node_with_projects.NodeFont = new_control_node_font;
			}
			new_treeview_node_with_projects.Text = this.ProjectName;
			new_treeview_node_with_projects.ImageIndex = 0;
			new_treeview_node_with_projects.SelectedImageIndex = 0;
			// Each node gets a provider whose DisplayTooltip event calls the matching handler
			// below. The provider is also stored in the node's Tag inside a LabeledData.
			TreeNodeTooltipProvider projectProvider = new TreeNodeTooltipProvider (new_treeview_node_with_projects);
			projectProvider.DisplayTooltip += new EventHandler (OnProjectTooltip);
			LabeledData projectData = new LabeledData ("treeview_node_with_projects", projectProvider);
			new_treeview_node_with_projects.Tag = projectData;

			// feeds
			foreach (ItemRecord current_feed_file in this.Pages)
			{
				System.Windows.Forms.TreeNode new_control_feed_node = new System.Windows.Forms.TreeNode ();
				new_control_feed_node.Text = current_feed_file.Name;
				new_control_feed_node.ImageIndex = 1;
				new_control_feed_node.SelectedImageIndex = 1;
				TreeNodeTooltipProvider feedProvider = new TreeNodeTooltipProvider (new_control_feed_node);
				feedProvider.DisplayTooltip += new EventHandler (OnFeedTooltip);
				LabeledData feedData = new LabeledData ("control_feed_node", feedProvider);
				new_control_feed_node.Tag = feedData;
				new_treeview_node_with_projects.Nodes.Add (new_control_feed_node);
			}

			// Folder mit stylesheets
			if (this.Stylesheets.Count > 0)
			{
				System.Windows.Forms.TreeNode treeview_node_with__style_sheets = new System.Windows.Forms.TreeNode ();
				treeview_node_with__style_sheets.Text = AppResources.strStylesSheets;
				treeview_node_with__style_sheets.ImageIndex = 6;
				treeview_node_with__style_sheets.SelectedImageIndex = 6;
				// Folder nodes carry a plain string in Tag and have no tooltip provider.
				treeview_node_with__style_sheets.Tag = "treeview_node_with__style_sheets";

				foreach (TitledItem current_ss_file in this.Stylesheets)
				{
					System.Windows.Forms.TreeNode new_control_ss_node = new System.Windows.Forms.TreeNode ();
					new_control_ss_node.Text = current_ss_file.Name;
					new_control_ss_node.ImageIndex = 8;
					new_control_ss_node.SelectedImageIndex = 8;
					TreeNodeTooltipProvider stylesheetProvider = new TreeNodeTooltipProvider (new_control_ss_node);
					stylesheetProvider.DisplayTooltip += new EventHandler (OnStylesheetTooltip);
					// Stylesheet and aggregator nodes use the same "control_feed_node" label as
					// feed nodes, so code that reads the label cannot tell them apart.
					LabeledData stylesheetData = new LabeledData ("control_feed_node", stylesheetProvider);
					new_control_ss_node.Tag = stylesheetData;
					treeview_node_with__style_sheets.Nodes.Add (new_control_ss_node);
				}
				new_treeview_node_with_projects.Nodes.Add (treeview_node_with__style_sheets);
			}
			// Folder mit Aggregationsdateien
			if (this.Aggregators.Count > 0)
			{
				System.Windows.Forms.TreeNode treeview_node_with__aggregators = new System.Windows.Forms.TreeNode ();
				treeview_node_with__aggregators.Text = AppResources.strAggregators;
				treeview_node_with__aggregators.ImageIndex = 7;
				treeview_node_with__aggregators.SelectedImageIndex = 7;
				treeview_node_with__aggregators.Tag = "treeview_node_with__aggregators";

				foreach (NamedItem current_agg_file in this.Aggregators)
				{
					System.Windows.Forms.TreeNode new_control_agg_node = new System.Windows.Forms.TreeNode ();
					new_control_agg_node.Text = current_agg_file.Name;
					new_control_agg_node.ImageIndex = 9;
					new_control_agg_node.SelectedImageIndex = 9;
					TreeNodeTooltipProvider aggregatorProvider = new TreeNodeTooltipProvider (new_control_agg_node);
					aggregatorProvider.DisplayTooltip += new EventHandler (OnAggregatorTooltip);
					LabeledData aggregatorData = new LabeledData ("control_feed_node", aggregatorProvider);
					new_control_agg_node.Tag = aggregatorData;
					treeview_node_with__aggregators.Nodes.Add (new_control_agg_node);
				}
				new_treeview_node_with_projects.Nodes.Add (treeview_node_with__aggregators);
			}

			// Folder mit Mediendateien
			if (this.Enclosures.Count > 0)
			{
				// Sorts the Enclosures list itself by Name with the default string comparer. This
				// changes the indexes IndexOfEnclosure returns and the order the next SaveXml
				// writes.
				this.Enclosures.Sort(new Comparison<DetailedItem> ( (first, second) => 
				                                                 Comparer<string>.Default.Compare(first.Name, second.Name) ) );
				System.Windows.Forms.TreeNode treeview_node_with_files = new System.Windows.Forms.TreeNode ();
				treeview_node_with_files.Text = AppResources.strEnclosuresPathSegment;
				treeview_node_with_files.ImageIndex = 2;
				treeview_node_with_files.SelectedImageIndex = 2;
				int count_imagefiles = 0;
				int count_videofiles = 0;
				int count_musicfiles = 0;
				int count_otherfiles = 0;
				int count_unknown = 0;
				foreach (DetailedItem current_encl_file in this.Enclosures)
				{
					System.Windows.Forms.TreeNode new_control_enclosure_node = new System.Windows.Forms.TreeNode ();
					new_control_enclosure_node.Text = current_encl_file.Name;
					TreeNodeTooltipProvider enclosureProvider = new TreeNodeTooltipProvider (new_control_enclosure_node);
					LabeledData enclosureData = new LabeledData ("control_enclosure_node", enclosureProvider);
					new_control_enclosure_node.Tag = enclosureData;

					enclosureProvider.DisplayTooltip += new EventHandler (OnEnclosureTooltip);
					// Only the image, video and sound cases raise a counter. Any other Title,
					// including an empty one, gets icon 1.
					switch (current_encl_file.Title)
					{
						case "image":
					    {
							   count_imagefiles++;
							new_control_enclosure_node.ImageIndex = 3;
							new_control_enclosure_node.SelectedImageIndex = 3;
					    }
						break;
						case "video":
					    {
							   count_videofiles++;
							new_control_enclosure_node.ImageIndex = 4;
							new_control_enclosure_node.SelectedImageIndex = 4;
					    }
						break;
						case "sound":
					    {
							   count_musicfiles++;
							new_control_enclosure_node.ImageIndex = 5;
							new_control_enclosure_node.SelectedImageIndex = 5;
						}
						break;
					    default:
						{
							new_control_enclosure_node.ImageIndex = 1;
							new_control_enclosure_node.SelectedImageIndex = 1;
						}
						break;
						}

					treeview_node_with_files.Nodes.Add (new_control_enclosure_node);
				}
				// The counts are refreshed only when enclosures exist; OnEnclosureFolderTooltip
				// reads them.
				this.imageCount = count_imagefiles;
				this.videoCount = count_videofiles;
				this.soundCount = count_musicfiles;
				this.otherCount = count_otherfiles;
				this.unknownCount = count_unknown;

				TreeNodeTooltipProvider folderProvider = new TreeNodeTooltipProvider (treeview_node_with_files);
				LabeledData folderData = new LabeledData ("control_enclosure_folder_node", folderProvider);
				treeview_node_with_files.Tag = folderData;
				folderProvider.DisplayTooltip += new EventHandler (OnEnclosureFolderTooltip);

				new_treeview_node_with_projects.Nodes.Add (treeview_node_with_files);
			}
			
			// projekt expandieren
			new_treeview_node_with_projects.ExpandAll ();
			treeView.Nodes.Add (new_treeview_node_with_projects);
			treeView.EndUpdate ();
		}

		/// <summary>
		/// Builds the aggregator tooltip from the file ProjectFolder\name. An existing file shows
		/// its last write time in the footer; a missing one changes the body text to the not-found
		/// message.
		/// </summary>
		void OnAggregatorTooltip(object sender, EventArgs e)
		{
			TreeNodeTooltipProvider ctn = (TreeNodeTooltipProvider)sender;
			System.Windows.Forms.TreeNode node = ctn.TargetNode;
			if (node == null)
			{
				return;
			}
			string name = node.Text;
			// Aggregator files are looked up directly in the project folder, not in the enclosure
			// folder.
			string file_path = this.ProjectFolder + @"\" + name;
			DevComponents.DotNetBar.SuperTooltipInfo tooltipInfo = new DevComponents.DotNetBar.SuperTooltipInfo ();
			tooltipInfo.HeaderText = name;
			tooltipInfo.Color = DevComponents.DotNetBar.eTooltipColor.Yellow;
			FileInfo fi = null;
			tooltipInfo.BodyText = AppResources.strAggregator;
			tooltipInfo.BodyImage = AppResources.rss_icon;
			
			if (File.Exists (file_path))
			{
				fi = new FileInfo (file_path);
				tooltipInfo.FooterText = AppResources.strLastModified + ": " + fi.LastWriteTime;
			}
			else
				tooltipInfo.BodyText = AppResources.strFileNotFound;
			tooltip.SetSuperTooltip (ctn, tooltipInfo);
		}

        /// <summary>
        /// Works like OnAggregatorTooltip but with the stylesheet text in the body.
        /// </summary>
        void OnStylesheetTooltip(object sender, EventArgs e)
        {
            TreeNodeTooltipProvider ctn = (TreeNodeTooltipProvider)sender;
			System.Windows.Forms.TreeNode node = ctn.TargetNode;
            if (node == null) { return; }
            string name = node.Text;
            string file_path = this.ProjectFolder + @"\" + name;
            DevComponents.DotNetBar.SuperTooltipInfo tooltipInfo = new DevComponents.DotNetBar.SuperTooltipInfo();
            tooltipInfo.HeaderText = name;
            tooltipInfo.Color = DevComponents.DotNetBar.eTooltipColor.Yellow;
            FileInfo fi = null;
            tooltipInfo.BodyText = AppResources.strStylesheet;

			tooltipInfo.BodyImage = AppResources.rss_icon;

			if (File.Exists (file_path))
			{
				fi = new FileInfo (file_path);
				tooltipInfo.FooterText = AppResources.strLastModified + ": " + fi.LastWriteTime;
			}
			else
				tooltipInfo.BodyText = AppResources.strFileNotFound;
            tooltip.SetSuperTooltip(ctn, tooltipInfo);
        }

        /// <summary>
        /// Looks up the enclosure by the node's text to get its Title, then fills the tooltip by
        /// type: a scaled preview for images, a length for video and sound. For any other type only
        /// the header and footer are set.
        /// </summary>
        void OnEnclosureTooltip(object sender, EventArgs e)
        {
            TreeNodeTooltipProvider ctn = (TreeNodeTooltipProvider)sender;
            System.Windows.Forms.TreeNode node = ctn.TargetNode;
            if (node == null) { return; }

            {
	            string name = node.Text;
	            string file_path = this.EnclosureFolder + @"\" + name;
	            // Depends on the node text equaling an entry's Name, which BuildTree ensures by
	            // setting Text from Name.
	            DetailedItem encl_file = this.Enclosures [this.IndexOfEnclosure (name)];
				
	            DevComponents.DotNetBar.SuperTooltipInfo tooltipInfo = new DevComponents.DotNetBar.SuperTooltipInfo ();
				tooltipInfo.HeaderText = name;
				tooltipInfo.Color = DevComponents.DotNetBar.eTooltipColor.Yellow;
	            FileInfo fi = null;

				string fileTypeName = "";

				if (File.Exists (file_path))
				{
		            try
		            {
						fi = new FileInfo (file_path);

						if (fi != null)
						{
							string strFileExtension = fi.Extension;
							// Reads the default value of the extension's key under
							// HKEY_CLASSES_ROOT to get the type's ProgID, then the default value
							// of that ProgID key for its display name. If either key is missing,
							// the exception leads to the return below and no tooltip is set.
							Microsoft.Win32.RegistryKey new_key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey (strFileExtension);
							string strExtensionType = new_key.GetValue ("") as string;
							new_key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey (strExtensionType);
							fileTypeName = new_key.GetValue ("") as string;
							tooltipInfo.FooterText = AppResources.strLastModified + ": " + fi.LastWriteTime.ToString ();
						}
					}
					catch
					{
						return;
					}
				}
                else
                    tooltipInfo.BodyText = AppResources.strFileNotFound;

	            // The switch uses the same Title values as the icon choice in BuildTree.
	            switch (encl_file.Title)
	            {
	            	case "image":
	            	{
	            		if (File.Exists (file_path))
	            		{
	            			Image imgPreview = null;

	            			try
	            			{
	            				imgPreview = Image.FromFile (file_path);
	            				// Fits the preview within 128x128; a 1024x768 image becomes
	            				// 128x96. The resized bitmap is a new object, so disposing
	            				// imgPreview in finally does not affect it.
	            				tooltipInfo.BodyImage = (Image)Project.ResizeImage (imgPreview, 128, 128);
	            				// The size uses integer division, so 1500 bytes shows as "1k" and
	            				// 500 bytes as "0k".
	            				tooltipInfo.BodyText = AppResources.strResolution + ": " + imgPreview.Width.ToString () + "x" + imgPreview.Height.ToString () + "\n"
	            					+ AppResources.strFileType + ": " + fileTypeName + "\n"
	            					+ AppResources.strSize + ": " + (fi.Length / 1024).ToString () + "k";
	            			}
	            			catch (Exception)
	            			{
	            				tooltipInfo.BodyText = AppResources.strErrorWhileReadingImageInformation;
	            			}
	            			finally
	            			{
	            				if (imgPreview != null)
	            					imgPreview.Dispose ();
	            			}
	            		}
	            	}
	            	break;
	            	case "video":
	            	{
	            		if (File.Exists (file_path))
	            		{
	            			MciPlayer player = new MciPlayer ();
	            			try
	            			{
	            				player.OpenWithAlias (file_path, ResourceStrings.ReadPackedString (40853));
	            				// The text from GetMode is parsed as an integer, and the TimeSpan
	            				// below reads it as milliseconds, so 125000 becomes 0 hours, 2
	            				// minutes, 5 seconds. Text that is not a number throws and leads
	            				// to the error message.
	            				int duration = int.Parse (player.GetMode ());
	            				TimeSpan length = new TimeSpan (0, 0, 0, 0, duration);
	            				string strDuration = string.Format (ResourceStrings.ReadPackedString (40872), length.Hours, length.Minutes, length.Seconds);

	            				tooltipInfo.BodyImage = AppResources.resource_video;

	            				tooltipInfo.BodyText = AppResources.strLength + ": " + strDuration + "\n"
	            					+ AppResources.strFileType + ": " + fileTypeName + "\n"
	            					+ AppResources.strSize + ": " + (fi.Length / 1024).ToString () + "k";
	            			}
	            			catch (Exception)
	            			{
	            				tooltipInfo.BodyText = AppResources.strErrorWhileReadingVideoInformation;
	            			}
	            			finally
	            			{
	            				// The player is closed and disposed whether or not reading the
	            				// duration succeeded.
	            				player.Close ();
	            				player.Dispose ();
	            			}
	            		}
	            	}
	            	break;
	            	case "sound":
	            	{
	            		if (File.Exists (file_path))
	            		{
	            			MciPlayer player = new MciPlayer ();
	            			try
	            			{
	            				player.OpenWithAlias (file_path, ResourceStrings.ReadPackedString (40853));
	            				// Uses the same duration logic as the video case; only the image
	            				// and the error text differ.
	            				int duration = int.Parse (player.GetMode ());
	            				TimeSpan length = new TimeSpan (0, 0, 0, 0, duration);
	            				string strDuration = string.Format (ResourceStrings.ReadPackedString (40872), length.Hours, length.Minutes, length.Seconds);

	            				tooltipInfo.BodyImage = AppResources.resource_music;

	            				tooltipInfo.BodyText = AppResources.strLength + ": " + strDuration + "\n"
	            					+ AppResources.strFileType + ": " + fileTypeName + "\n"
	            					+ AppResources.strSize + ": " + (fi.Length / 1024).ToString () + "k";
	            			}
	            			catch
	            			{
	            				tooltipInfo.BodyText = AppResources.strErrorWhileReadingAudioInformation;
	            			}
	            			finally
	            			{
	            				player.Close ();
	            				player.Dispose ();
	            			}
	            		}
	            	}
	            	break;
	            }

				// sender is the provider that raised DisplayTooltip, so the tooltip attaches to
				// the hovered node.
				tooltip.SetSuperTooltip((TreeNodeTooltipProvider)sender, tooltipInfo);
            }
        }

		/// <summary>
		/// Shows the counters from the last BuildTree and their sum; 3 images, 1 video and 2 sounds
		/// give a total of 6.
		/// </summary>
		void OnEnclosureFolderTooltip(object sender, EventArgs e)
		{
			if (sender != null)
			{
				DevComponents.DotNetBar.SuperTooltipInfo tooltipInfo = new DevComponents.DotNetBar.SuperTooltipInfo ();
				tooltipInfo.HeaderText = AppResources.strEnclosuresPathSegment;
				tooltipInfo.Color = DevComponents.DotNetBar.eTooltipColor.Yellow;

				tooltipInfo.BodyText = string.Format(AppResources.strFileFormatString, imageCount.ToString(), videoCount.ToString(), soundCount.ToString(), otherCount.ToString(), unknownCount.ToString());
				tooltipInfo.BodyImage = AppResources.ResourceFolder;
				var all = imageCount + videoCount + soundCount + otherCount + unknownCount;
				tooltipInfo.FooterText = AppResources.strAllFiles + ": " + all.ToString ();
				tooltip.SetSuperTooltip (sender as TreeNodeTooltipProvider, tooltipInfo);
			}
		}

		/// <summary>
		/// Parses the feed file in the project folder through the shared cache. Because the cache
		/// is keyed by path, later tooltips show the data from the first parse.
		/// </summary>
		void OnFeedTooltip(object sender, EventArgs e)
		{
			TreeNodeTooltipProvider ctn = (TreeNodeTooltipProvider)sender;
			System.Windows.Forms.TreeNode node = ctn.TargetNode;
			if (node == null)
			{
				return;
			}
			string name = node.Text;
			string file_path = this.ProjectFolder + @"\" + name;
			DevComponents.DotNetBar.SuperTooltipInfo tooltipInfo = new DevComponents.DotNetBar.SuperTooltipInfo ();
			tooltipInfo.HeaderText = name;
			tooltipInfo.Color = DevComponents.DotNetBar.eTooltipColor.Yellow;

			branolix.FeedParser.Parser feedParser = FindOrAddFeed (file_path);
			string strFeedLength = AppResources.strUnknownFeedType;
			// This local hides the field of the same name. If the feed cannot be parsed, the
			// footer shows the current time and the body text stays unset.
			DateTime lastModified = DateTime.Now;
			if (feedParser != null)
			{
				int countFeeds = feedParser.FeedItems.Count;
				strFeedLength = countFeeds.ToString ();
				lastModified = feedParser.FeedInfos.lastBuildDate.DateTime;
				tooltipInfo.BodyText = AppResources.strType + ": " + feedParser.GetFeedTypeAsString () + "\n" + AppResources.strItems + ": " + strFeedLength;
			}
			tooltipInfo.BodyImage = AppResources.rss_icon;
			tooltipInfo.FooterText = AppResources.strLastModified + ": " + lastModified.ToShortDateString () + ": " + lastModified.ToLongTimeString ();

			tooltip.SetSuperTooltip (ctn, tooltipInfo);
		}

        /// <summary>
        /// Fills the body from a resource format string with rootFolder, ProjectFolder,
        /// EnclosureFolder and FilePath as arguments 0 to 3.
        /// </summary>
        void OnProjectTooltip(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.SuperTooltipInfo tooltipInfo = new DevComponents.DotNetBar.SuperTooltipInfo();
            tooltipInfo.HeaderText = ProjectName;
            tooltipInfo.CustomSize = new System.Drawing.Size(300, 200);
            tooltipInfo.Color = DevComponents.DotNetBar.eTooltipColor.Yellow;
            tooltipInfo.BodyText = string.Format(AppResources.strProjectRootTooltip,
                rootFolder,
                ProjectFolder,
                EnclosureFolder,
                FilePath);
            tooltipInfo.BodyImage = AppResources.project_new;
            tooltipInfo.FooterText = AppResources.strLastModified + ": " + lastModified;
            tooltip.SetSuperTooltip((TreeNodeTooltipProvider)sender, tooltipInfo);
        }
		#endregion
		#region method: resize image, ingroup Helper
		/// <summary>
		/// Draws the source onto a new bitmap that fits in width x height with the source's aspect
		/// ratio, using high-quality bicubic resampling. The caller keeps ownership of the source
		/// image.
		/// </summary>
		public static System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
		{
			var originalWidth = image.Width;
	        var originalHeight = image.Height;
	        // For a 300x600 image in a 128x128 box the ratio is 0.5. The width is min(128,
	        // 128*0.5) = 64 and the height is min(128, 128/0.5) = 128, giving 64x128.
	        var originalRatio = (float)originalWidth / (float)originalHeight;

	        var scaledBmp = new System.Drawing.Bitmap(image, 
	                                                  new System.Drawing.Size((int)Math.Round(Math.Min(width, height * originalRatio), 0), 
	                                                           			  (int)Math.Round(Math.Min(height, width / originalRatio),0)));
	        using (var g = System.Drawing.Graphics.FromImage(scaledBmp))
	        {
		        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
		        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
		        // Redraws the source over the whole new bitmap with the quality settings above,
		        // replacing the default scaling done by the Bitmap constructor.
		        g.DrawImage(image, 0, 0, scaledBmp.Width, scaledBmp.Height);
	        }
	        return scaledBmp;
		}
		#endregion
		#region method: check existence of a project item file, ingroup Features.Feed-Items
		/// <summary>
		/// Each Contains method scans its list in order and compares names with ==, which is exact
		/// and case-sensitive, stopping at the first match.
		/// </summary>
		public bool ContainsEnclosure(string fileName)
		{
			bool ret = false;
			foreach (DetailedItem current_encl_file in this.Enclosures)
			{
				if (current_encl_file.Name == fileName)
				{
					ret = true;
					break;
				}
			}
			return ret;
		}

		public bool ContainsStylesheet(string fileName)
		{
			bool ret = false;
			foreach (TitledItem current_stylesheet in this.Stylesheets)
			{
				if (current_stylesheet.Name == fileName)
				{
					ret = true;
					break;
				}
			}
			return ret;
		}
		
		public bool ContainsAggregator(string fileName)
		{
			bool ret = false;
			foreach (NamedItem current_agg_file in this.Aggregators)
			{
				if (current_agg_file.Name == fileName)
				{
					ret = true;
					break;
				}
			}
			return ret;
		}
		public bool ContainsPage(string fileName)
		{
			bool ret = false;
			foreach (ItemRecord current_feed_file in this.Pages)
			{
				if (current_feed_file.Name == fileName)
				{
					ret = true;
					break;
				}
			}
			return ret;
		}

		/// <summary>
		/// Ermittelt den Index einer Datei im Aggregationsregister des Projektes
		/// </summary>
		public int IndexOfAggregator(string name)
		{
			// Returns -1 when no name matches. Otherwise it returns the position that List.IndexOf
			// reports for the matched item.
			int ret = -1;
			foreach (NamedItem current_agg_file in this.Aggregators)
			{
				if (current_agg_file.Name == name)
				{
					ret = this.Aggregators.IndexOf (current_agg_file);
					break;
				}
			}
			return ret;
		}
		public int IndexOfStylesheet(string name)
		{
			int ret = -1;
			foreach (TitledItem current_stylesheet in this.Stylesheets)
			{
				if (current_stylesheet.Name == name)
				{
					ret = this.Stylesheets.IndexOf (current_stylesheet);
					break;
				}
			}
			return ret;
		}
		/// <summary>
		/// Ermittelt den Index einer Datei im Paketregister des Projektes
		/// </summary>
		public int IndexOfEnclosure(string fileName)
		{
			int ret = -1;
			foreach (DetailedItem current_encl_file in this.Enclosures)
			{
				if (current_encl_file.Name == fileName)
				{
					ret = this.Enclosures.IndexOf (current_encl_file);
					break;
				}
			}
			return ret;
		}

        public int IndexOfPage(string fileName)
        {
            int ret = -1;
            foreach (ItemRecord current_feed_file in this.Pages)
            {
                if (current_feed_file.Name == fileName)
                {
                    ret = this.Pages.IndexOf (current_feed_file);
                    break;
                }
            }
            return ret;
        }
		#endregion
		#region method: adds caable file, ingroup Features.Feed-Items
		/// <summary>
		/// Adds without a duplicate check, so callers use ContainsStylesheet first. Description
		/// keeps the value TitledItem gives it, and SaveXml writes whatever it holds.
		/// </summary>
		public void AddStylesheet(string name)
		{
			TitledItem new_stylesheet = new TitledItem ();
			new_stylesheet.Name = name;
			this.Stylesheets.Add (new_stylesheet);
		}
		#endregion
		#region method: adds aggregator, ingroup Features.Feed-Items
		/// <summary>
		/// Adds without a duplicate check, so callers use ContainsAggregator first.
		/// </summary>
		public void AddAggregator(string name)
		{
			NamedItem new_agg_file = new NamedItem ();
			new_agg_file.Name = name;
			this.Aggregators.Add (new_agg_file);
		}
		#endregion
		#region method: adds each media file to project, ingroup Features.Feed-Items
		/// <summary>
		/// type should be "image", "video" or "sound" for BuildTree to give a specific icon and for
		/// the tooltip to show type details. No duplicate check is made.
		/// </summary>
		public void AddEnclosure(string fileName, string type)
		{
			DetailedItem new_encl_file = new DetailedItem ();
			new_encl_file.Name = fileName;
			new_encl_file.Title = type;
			this.Enclosures.Add (new_encl_file);
		}
		#endregion
		#region method: list of reader objects for every feed, ingroup Features.Feed-Items
		/// <summary>
		/// Returns the cached parser whose Tag equals fileName exactly. Otherwise it parses the
		/// file, tags the result with fileName and caches it. Any failure, including a missing
		/// file, returns null. The same file under a differently cased path is parsed again.
		/// </summary>
		public static branolix.FeedParser.Parser FindOrAddFeed(string fileName)
		{
			branolix.FeedParser.Parser ret = null;
			
			if (SharedFeedParser == null) { return null; }
			
			ret = null;
			foreach (branolix.FeedParser.Parser current_item in SharedFeedParser.Feeds)
			{
				if (current_item != null)
				{
					if (current_item.Tag == fileName)
					{
						ret = current_item;
						break;
					}
				}
			}

			if (ret == null)
			{
				try
				{
					System.IO.FileStream new_stream = new System.IO.FileStream (fileName, System.IO.FileMode.Open);
					new_stream.Position = 0;
					new_stream.Seek (0, System.IO.SeekOrigin.Begin);
					ret = SharedFeedParser.AddFeed (new_stream);
					// The time setting is read from the application settings once, when the feed
					// is first parsed.
					ret.FeedInfos.TimeAsAbsoluteUT = branolix.FeedWriter.Properties.Settings.Default.TimeAsAbsoluteUT;
					ret.Tag = fileName;
					new_stream.Close ();
				}
				catch
				{
					ret = null;
				}
			}
			return ret;
		}
		/// <summary>
		/// Uses the same cache as FindOrAddFeed but keyed by URL, and keeps the last matching entry
		/// because the loop does not break. On a cache miss it downloads the feed and parses it.
		/// Any exception leaves ret null.
		/// </summary>
		public static branolix.FeedParser.Parser FetchFeed(string url)
		{
			branolix.FeedParser.Parser ret = null;

			ret = null;
			foreach (branolix.FeedParser.Parser current_item in SharedFeedParser.Feeds)
			{
				if (current_item != null && current_item.Tag == url)
				{
					ret = current_item;
				}
			}
			
			if (ret == null)
			{
				try
				{
					// versuche, die Feeddatei herunterzuladen...
					WebRequest request = WebRequest.Create (url);

					// Get the response.
					WebResponse response = request.GetResponse ();
					
					// Get the stream containing content returned by the server.
					Stream dataStream = response.GetResponseStream ();
					
					MemoryStream new_stream = new MemoryStream();
					byte[] bytes = new byte[1024];
					int downloadedNum;
					do {
						// Copies the response in 1 KB chunks until Read returns 0 at end of
						// stream. The final zero-length Write adds nothing.
						downloadedNum = dataStream.Read(bytes, 0, bytes.Length);
						new_stream.Write(bytes, 0, downloadedNum);
					} while (downloadedNum > 0);
					
					ret = SharedFeedParser.AddFeed (new_stream);
					ret.FeedInfos.TimeAsAbsoluteUT = branolix.FeedWriter.Properties.Settings.Default.TimeAsAbsoluteUT;
					// Tagging with the URL lets a later call with the same URL reuse this parse
					// instead of downloading again.
					ret.Tag = url;
					new_stream.Close ();
					
				}
				catch
				{
				}
			}
			return ret;
		}
		#endregion
		#region method: gibt die Web-Adressen der Mediendateien zurück
		public List<string> GetEnclosureUrls()
		{
			List<string> ret = null;
			if (Copyright != string.Empty)
			{
				ret = new List<string> ();
				foreach (DetailedItem current_encl_file in this.Enclosures)
				{
					ret.Add (Copyright + current_encl_file.Name);
				}
			}
			return ret;
		}

		/// <summary>
		/// gibt jeweils die zugehörigen web-Ergzänzung der Bilder zurück
		/// </summary>
		public List<string> GetEnclosureUrlsOfType()
		{
			// Works like GetEnclosureUrls but keeps only enclosures whose Title is exactly
			// "image".
			List<string> ret = null;
			if (Copyright != string.Empty)
			{
				ret = new List<string> ();
				foreach (DetailedItem current_encl_file in this.Enclosures)
				{
					if (current_encl_file.Title == "image")
						ret.Add (Copyright + current_encl_file.Name);
				}
			}
			return ret;
		}
		#endregion
		#endregion
	}
}
