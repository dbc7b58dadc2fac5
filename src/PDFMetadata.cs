using System.Collections;
namespace PDFMetadataEditor
{
	/// <summary>
	/// Document information entries keyed by name; values are expected to be strings.
	/// </summary>
	public class PDFMetadata
	{
		private Hashtable table;


		/// <summary>
		/// Returns an Hashtable with all metadata properties.
		/// </summary>
		public Hashtable All
		{
			get{ return table; }
		}

		
		/// <summary>
		/// Title of a document.
		/// </summary>
		public string Title
		{
			get{ return GetProperty("Title"); }
			set{ SetProperty("Title", value); }
		}


		/// <summary>
		/// Author of a document.
		/// </summary>
		public string Author
		{
			get{ return GetProperty("Author"); }
			set{ SetProperty("Author", value); }
		}


		/// <summary>
		/// Subject of a document.
		/// </summary>
		public string Subject
		{
			get{ return GetProperty("Subject"); }
			set{ SetProperty("Subject", value); }
		}


		/// <summary>
		/// Keywords of a document.
		/// </summary>
		public string Keywords
		{
			get{ return GetProperty("Keywords"); }
			set{ SetProperty("Keywords", value); }
		}


		/// <summary>
		/// The app this file was produced with.
		/// </summary>
		public string Producer
		{
			get{ return GetProperty("Producer"); }
			set{ SetProperty("Producer", value); }
		}


		/// <summary>
		/// The app in which this file was created.
		/// </summary>
		public string Creator
		{
			get{ return GetProperty("Creator"); }
			set{ SetProperty("Creator", value); }
		}


		/// <summary>
		/// Date of modification of the document.
		/// </summary>
		public string ModDate
		{
			get{ return GetProperty("ModDate"); }
			set{ SetProperty("ModDate", value); }
		}


		/// <summary>
		/// Date of creation of the document.
		/// </summary>
		public string CreationDate
		{
			get{ return GetProperty("CreationDate"); }
			set{ SetProperty("CreationDate", value); }
		}


		/// <summary>
		/// Constructs a new instance of this class
		/// </summary>
		public PDFMetadata()
		{
			table = new Hashtable(32); // buffer to hold the properties
		}


		/// <summary>
		/// Constructs a new instance of this class
		/// </summary>
		public PDFMetadata(Hashtable map)
		{
			// Keeps the caller's table itself, so later edits through either reference affect
			// both.
			table = map;
		}


		/// <summary>
		/// Copies this metadata
		/// </summary>
		public PDFMetadata Copy()
		{
			PDFMetadata copy = new PDFMetadata();
			foreach(string prop in  table.Keys)
			{
				string name = string.Copy(prop);
				string val = (string)table[prop];
				string valCopy = val == null ? null : string.Copy(val);
				copy.table.Add(name, valCopy);
			}
			return copy;
		}


		/// <summary>
		/// Gets a property by its name. If property dont exists then returns ""
		/// </summary>
		public string GetProperty(string name)
		{
			// A missing key and a stored null both give "", but a non-string value gives null.
			object val = table[name];
			if(val == null)
			{
				return "";
			}
			return val as string;
		}


		/// <summary>
		/// Checks if the specified property exists
		/// </summary>
		public bool HasProperty(string name)
		{
			return table.ContainsKey(name);
		}


		/// <summary>
		/// Sets a property by name
		/// </summary>
		public void SetProperty(string name, string value)
		{
			table[name] = value;
		}


		/// <summary>
		/// Returns an ArrayList containing all properties names
		/// </summary>
		public ArrayList GetAllPropertiesNames()
		{
			ArrayList list = new ArrayList();
			foreach(string name in table.Keys)
			{
				list.Add(name);
			}
			return list;
		}


		/// <summary>
		/// Returns an ArrayList containing all properties values
		/// </summary>
		public ArrayList GetAllPropertiesValues()
		{
			ArrayList list = new ArrayList();
			foreach(string value in table.Values)
			{
				list.Add(value);
			}
			return list;
		}
	}
}
