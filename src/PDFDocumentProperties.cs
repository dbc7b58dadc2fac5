/*
 * Loads one PDF's info entries, permissions, viewer preferences, bookmarks, named destinations and
 * form fields, and writes edited metadata and preferences back. Load fills every field from a
 * PdfReader and snapshots metadata and preferences as the originals. The property setters change
 * the working copies and set modified. SaveToFile stamps the working copies into a temporary file,
 * copies it over the document, then calls Load so the saved state becomes the new original.
 * RestoreOriginal reverts to the last snapshot without touching the file. The three converter
 * classes control how the property grid shows the Permissions, PageMode and PageLayout properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.util;
using iTextSharp.text.pdf;

namespace PDFMetadataEditor
{
	/// <summary>
	/// Everything read from one PDF document. The property grid shows and edits it; an edit
	/// marks the document modified, of Title, Author, Subject and Keywords only a changed value.
	/// </summary>
	public class PDFDocumentProperties
	{
		private string path = "";
		private PDFMetadata metadata = new PDFMetadata();
		/// <summary>
		/// Snapshot taken at the end of Load, and read back by RestoreOriginal.
		/// </summary>
		private PDFMetadata originalMetadata = new PDFMetadata();
		private PDFSecurityPermissions permissions = new PDFSecurityPermissions();
		private PDFDisplayPreferences preferences = new PDFDisplayPreferences();
		private PDFDisplayPreferences originalPreferences = new PDFDisplayPreferences();
		/// <summary>
		/// Set by the setters and SetProperties, and cleared by Load and RestoreOriginal. Other
		/// classes read it to decide what needs saving.
		/// </summary>
		private bool modified;

		// Read for the side panels of the main window.
		public IList<INullValueDictionary<string, object>> bookmarks;
		public INullValueDictionary<string, string> destinations;
		public PDFFormInformation formInformation;


		public PDFDocumentProperties()
		{
		}


		/// <summary>
		/// Reads the document; a password-protected or malformed file throws.
		/// </summary>
		public PDFDocumentProperties(string path)
		{
			// The path must be set before Load, because Load opens the reader from it.
			this.path = path;
			Load();
		}


		[Category("File"), Description("Full path of the document")]
		public string Path
		{
			get{ return path; }
		}


		[Browsable(false)]
		public bool Modified
		{
			get{ return modified; }
			set{ modified = value; }
		}


		[Category("Document Information")]
		public string Title
		{
			get{ return metadata.Title; }
			// The flag is ORed, so it only ever turns on here. Setting Title to "A" when it is
			// already "A" leaves the flag as it was, and once the flag is true, setting the old
			// value back does not clear it.
			set{ modified |= Title != value; metadata.Title = value; }
		}


		[Category("Document Information")]
		public string Author
		{
			get{ return metadata.Author; }
			set{ modified |= Author != value; metadata.Author = value; }
		}


		[Category("Document Information")]
		public string Subject
		{
			get{ return metadata.Subject; }
			set{ modified |= Subject != value; metadata.Subject = value; }
		}


		[Category("Document Information")]
		public string Keywords
		{
			get{ return metadata.Keywords; }
			set{ modified |= Keywords != value; metadata.Keywords = value; }
		}


		[Category("Document Information")]
		public string Creator
		{
			get{ return metadata.Creator; }
			// Unlike the four entries above, this setter marks the document modified even when the
			// value is unchanged. The same holds for every setter from here on.
			set{ metadata.Creator = value; modified = true; }
		}


		[Category("Document Information")]
		public string Producer
		{
			get{ return metadata.Producer; }
			set{ metadata.Producer = value; modified = true; }
		}


		[Category("Document Information"), DisplayName("Creation Date")]
		public string CreationDate
		{
			get{ return metadata.CreationDate; }
			set{ metadata.CreationDate = value; modified = true; }
		}


		[Category("Document Information"), DisplayName("Modification Date")]
		public string ModDate
		{
			get{ return metadata.ModDate; }
			set{ metadata.ModDate = value; modified = true; }
		}


		/// <summary>
		/// There is no setter, and the converter makes every sub-property read-only, so the grid
		/// cannot change permissions.
		/// </summary>
		[Category("Security"), DisplayName("Security Permissions"), TypeConverter(typeof(ReadOnlyExpandableConverter))]
		public PDFSecurityPermissions Permissions
		{
			get{ return permissions; }
		}


		[Category("Display Preferences"), DisplayName("Hide Menu Bar")]
		public bool HideMenuBar
		{
			get{ return preferences.HideMenuBar; }
			set{ preferences.HideMenuBar = value; modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Hide Tool Bar")]
		public bool HideToolBar
		{
			get{ return preferences.HideToolBar; }
			set{ preferences.HideToolBar = value; modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Hide Window Controls")]
		public bool HideWindowControls
		{
			get{ return preferences.HideWindowControls; }
			set{ preferences.HideWindowControls = value; modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Display Document Title")]
		public bool DisplayDocumentTitle
		{
			get{ return preferences.DisplayDocumentTitle; }
			set{ preferences.DisplayDocumentTitle = value; modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Center Window")]
		public bool CenterWindow
		{
			get{ return preferences.CenterWindow; }
			set{ preferences.CenterWindow = value; modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Fit Window")]
		public bool FitWindow
		{
			get{ return preferences.FitWindow; }
			set{ preferences.FitWindow = value; modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Page Mode"), TypeConverter(typeof(PageModeConverter))]
		public string PageMode
		{
			// The grid works in strings. The getter converts the stored value to its display text,
			// and the setter parses the chosen text back.
			get{ return PDFDisplayPreferences.PageModeToString(preferences.PageMode); }
			set{ preferences.PageMode = PDFDisplayPreferences.StringToPageMode(value); modified = true; }
		}


		[Category("Display Preferences"), DisplayName("Page Layout"), TypeConverter(typeof(PageLayoutConverter))]
		public string PageLayout
		{
			get{ return PDFDisplayPreferences.PageLayoutToString(preferences.PageLayout); }
			set{ preferences.PageLayout = PDFDisplayPreferences.StringToPageLayout(value); modified = true; }
		}


		/// <summary>
		/// Sets each entry of values (an entry name and its text) on the metadata.
		/// </summary>
		public void SetProperties(Hashtable values)
		{
			// Every entry sets modified, even one that matches the current value. An empty table
			// changes nothing and leaves modified as it was.
			foreach(DictionaryEntry entry in values)
			{
				metadata.SetProperty((string)entry.Key, (string)entry.Value);
				modified = true;
			}
		}


		/// <summary>
		/// Brings back the metadata and display preferences as they were loaded or last saved.
		/// </summary>
		public void RestoreOriginal()
		{
			// Changes only the working fields. The file on disk stays as it is until SaveToFile
			// runs.
			metadata = originalMetadata.Copy();
			preferences = originalPreferences.Copy();
			modified = false;
		}


		/// <summary>
		/// Writes the metadata and display preferences into the file, replacing it, then reads it
		/// back so that what was saved becomes the original.
		/// </summary>
		public void SaveToFile()
		{
			// For example, a document at C:\a.pdf is written to C:\a.pdf.tmp first, because the
			// reader is still reading the original path while the stamper writes.
			string temp = path + ".tmp";
			PdfReader reader = new PdfReader(path);
			try
			{
				WritePreferences(reader.Catalog);
				NullValueDictionary<string, string> info = new NullValueDictionary<string, string>();
				foreach(DictionaryEntry entry in metadata.All)
				{
					info[(string)entry.Key] = (string)entry.Value;
				}
				// The stamper is closed inside the using block, so the output is complete before
				// the stream closes and before the reader closes in finally.
				using(FileStream output = new FileStream(temp, FileMode.Create))
				{
					PdfStamper stamper = new PdfStamper(reader, output);
					stamper.MoreInfo = info;
					stamper.Close();
				}
			}
			finally
			{
				reader.Close();
			}
			// The copy happens only after the try block completes. If reading or stamping throws,
			// the document at path is left unchanged.
			File.Copy(temp, path, true);
			File.Delete(temp);
			// Re-reading makes the saved values the new originals and clears modified, so a later
			// RestoreOriginal goes back to what was saved.
			Load();
		}


		private void Load()
		{
			PdfReader reader = new PdfReader(path);
			try
			{
				// The reader's info entries are copied into a Hashtable because PDFMetadata is
				// built from one.
				Hashtable info = new Hashtable();
				foreach(KeyValuePair<string, string> entry in reader.Info)
				{
					info[entry.Key] = entry.Value;
				}
				metadata = new PDFMetadata(info);
				// An unencrypted document allows everything.
				permissions = new PDFSecurityPermissions(reader.IsEncrypted() ? reader.Permissions : -1);
				preferences = new PDFDisplayPreferences(reader.Catalog);
				bookmarks = SimpleBookmark.GetBookmark(reader);
				destinations = SimpleNamedDestination.GetNamedDestination(reader, false);
				Hashtable fields = new Hashtable();
				// Maps each form field name to its current value as text for PDFFormInformation.
				foreach(string name in reader.AcroFields.Fields.Keys)
				{
					fields[name] = reader.AcroFields.GetField(name);
				}
				formInformation = new PDFFormInformation(fields);
			}
			finally
			{
				reader.Close();
			}
			// Snapshots are taken only after all reads succeed. If the reader throws, the earlier
			// originals and modified stay as they were.
			originalMetadata = metadata.Copy();
			originalPreferences = preferences.Copy();
			modified = false;
		}


		/// <summary>
		/// Puts the display preferences into the catalog: each viewer flag set or removed, the page
		/// mode and layout named where one is chosen.
		/// </summary>
		private void WritePreferences(PdfDictionary catalog)
		{
			// Reuses the catalog's existing viewer preferences dictionary, so entries this class
			// does not manage are kept. Without one, it starts from an empty dictionary.
			PdfDictionary vp = catalog.GetAsDict(PdfName.Viewerpreferences) ?? new PdfDictionary();
			WriteFlag(vp, PdfName.Hidemenubar, preferences.HideMenuBar);
			WriteFlag(vp, PdfName.Hidetoolbar, preferences.HideToolBar);
			WriteFlag(vp, PdfName.Hidewindowui, preferences.HideWindowControls);
			WriteFlag(vp, PdfName.Fitwindow, preferences.FitWindow);
			WriteFlag(vp, PdfName.Displaydoctitle, preferences.DisplayDocumentTitle);
			WriteFlag(vp, PdfName.Centerwindow, preferences.CenterWindow);
			// If every flag is false and nothing else remains, the dictionary is removed rather
			// than written empty.
			if(vp.Size > 0)
			{
				catalog.Put(PdfName.Viewerpreferences, vp);
			}
			else
			{
				catalog.Remove(PdfName.Viewerpreferences);
			}
			// Both arrays follow the order of the enums' members.
			if((preferences.Preferences & PDFDisplayPreferences.PageModeBits) != 0)
			{
				// Written only when the preference bits show a page mode was chosen. Otherwise any
				// page mode already in the catalog is left in place. Indexing uses the enum's
				// integer value, so value 2 writes Useoutlines.
				PdfName[] modes = { PdfName.Fullscreen, PdfName.Usenone, PdfName.Useoutlines, PdfName.Usethumbs, PdfName.Useoc, PdfName.Useattachments };
				catalog.Put(PdfName.Pagemode, modes[(int)preferences.PageMode]);
			}
			// Same rule as the page mode: an existing page layout is kept unless a layout bit is
			// set.
			if((preferences.Preferences & PDFDisplayPreferences.PageLayoutBits) != 0)
			{
				PdfName[] layouts = { PdfName.Singlepage, PdfName.Onecolumn, PdfName.Twocolumnleft, PdfName.Twocolumnright, PdfName.Twopageleft, PdfName.Twopageright };
				catalog.Put(PdfName.Pagelayout, layouts[(int)preferences.PageLayout]);
			}
		}


		private static void WriteFlag(PdfDictionary vp, PdfName name, bool value)
		{
			// A false flag is removed rather than written as false, because PDF viewers treat a
			// missing viewer preference flag as false.
			if(value)
			{
				vp.Put(name, PdfBoolean.Pdftrue);
			}
			else
			{
				vp.Remove(name);
			}
		}
	}


	/// <summary>
	/// Shows an object's properties expanded and read-only.
	/// </summary>
	public class ReadOnlyExpandableConverter : ExpandableObjectConverter
	{
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			List<PropertyDescriptor> list = new List<PropertyDescriptor>();
			foreach(PropertyDescriptor pd in base.GetProperties(context, value, attributes))
			{
				// Each descriptor is rebuilt with ReadOnlyAttribute.Yes, so the grid can expand
				// and show the sub-properties but not edit them.
				list.Add(TypeDescriptor.CreateProperty(value.GetType(), pd, ReadOnlyAttribute.Yes));
			}
			return new PropertyDescriptorCollection(list.ToArray());
		}
	}


	/// <summary>
	/// Offers the page modes in the order PDFDisplayPreferences.AllPageModes gives.
	/// </summary>
	public class PageModeConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
		/// <summary>
		/// Exclusive values make the grid show a drop-down list and reject any text that is not one
		/// of the listed modes.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(PDFDisplayPreferences.AllPageModes());
		}
	}


	/// <summary>
	/// Offers the page layouts in the order PDFDisplayPreferences.AllPageLayouts gives.
	/// </summary>
	public class PageLayoutConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(PDFDisplayPreferences.AllPageLayouts());
		}
	}
}
