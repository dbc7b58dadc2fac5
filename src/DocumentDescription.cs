using System;
using System.ComponentModel;
using System.IO;

namespace PDFMetadataEditor
{
	/// <summary>
	/// One row of the main grid: the file and the metadata entries that can be edited there.
	/// </summary>
	public class DocumentDescription
	{
		// Shown in the property grid and read for the side panels.
		public PDFDocumentProperties props;


		public DocumentDescription()
		{
			props = new PDFDocumentProperties();
		}


		/// <summary>
		/// Reads the document; a password-protected or malformed file throws.
		/// </summary>
		public DocumentDescription(string path)
		{
			props = new PDFDocumentProperties(path);
		}


		public string Filename
		{
			get{ return props.Path; }
		}


		public string Title
		{
			get{ return props.Title; }
			set{ props.Title = value; }
		}


		public string Author
		{
			get{ return props.Author; }
			set{ props.Author = value; }
		}


		public string Subject
		{
			get{ return props.Subject; }
			set{ props.Subject = value; }
		}


		public string Keywords
		{
			get{ return props.Keywords; }
			set{ props.Keywords = value; }
		}


		[Browsable(false)]
		public bool Modified
		{
			get{ return props.Modified; }
			set{ props.Modified = value; }
		}


		public bool SamePath(string f)
		{
			return string.Equals(Path.GetFullPath(f), Path.GetFullPath(props.Path), StringComparison.OrdinalIgnoreCase);
		}


		public void SaveToFile()
		{
			props.SaveToFile();
		}


		public void RestoreOriginal()
		{
			props.RestoreOriginal();
		}


		/// <summary>
		/// One record: path, Title, Author, Subject and Keywords.
		/// </summary>
		public string GetAsDelimitedString(char delim)
		{
			return string.Join(delim.ToString(), new string[] { props.Path, Title, Author, Subject, Keywords });
		}


		/// <summary>
		/// Reads a record written by GetAsDelimitedString: loads the document at its path, then
		/// sets the four entries. On failure error tells what is wrong with which file.
		/// </summary>
		public bool SetFromDelimitedString(string data, char[] delim, ref string error)
		{
			string[] fields = data.Split(delim);
			if(fields.Length != 5)
			{
				error = string.Format("Expected 5 fields but found {0} in record: {1}", fields.Length, data);
				return false;
			}
			try
			{
				props = new PDFDocumentProperties(fields[0]);
			}
			catch(Exception ex)
			{
				error = string.Format("Cannot load {0}: {1}", fields[0], ex.Message);
				return false;
			}
			Title = fields[1];
			Author = fields[2];
			Subject = fields[3];
			Keywords = fields[4];
			return true;
		}
	}
}
