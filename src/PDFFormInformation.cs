using System.Collections;

namespace PDFMetadataEditor
{
	/// <summary>
	/// This class holds information about fields in PDF Form
    /// This is just a wraper around the native hashtable type
	/// </summary>
	public class PDFFormInformation
	{
		// holds field information
		private Hashtable fields;


		/// <summary>
		/// Number of fields
		/// </summary>
		public int NumFields
		{
			get{ return fields.Count;}
		}


		/// <summary>
		/// The map holding form fields
		/// </summary>
		public Hashtable Fields
		{
			get{ return fields; }
		}


		/// <summary>
		/// Constructs a new instance of this class
		/// </summary>
		public PDFFormInformation()
		{
			// Initial capacity only; the table grows past 32 entries.
			fields = new Hashtable(32); // buffer
		}


		/// <summary>
		/// Constructs a new instance of this class using strings
		/// </summary>
		public PDFFormInformation(Hashtable map)
		{
			fields = new Hashtable(32); // buffer
			SetFrom(map);
		}


		/// <summary>
		/// Sets this property map from the specified properties
		/// </summary>
		public void SetFrom(Hashtable table)
		{
			fields.Clear();
			try
			{
				// Any exception stops the copy part-way and leaves only the entries added so far,
				// with no error reported; a null table ends up empty.
				foreach(string key in table.Keys)
				{
					string newKey = string.Copy(key);
					object val = table[key];
					if(val is string)
					{
						string strCopy = string.Copy((string)val);
						fields.Add(newKey, strCopy);
					}
					else
					{
						fields.Add(newKey, val);
					}
				}
			}
			catch{} // dont care
		}


		/// <summary>
		/// Returns all field names as an ArrayList
		/// </summary>
		public ArrayList GetFieldNames()
		{
			ArrayList list = new ArrayList();
			foreach(string name in fields.Keys)
			{
				list.Add(name);
			}
			return list;
		}


		/// <summary>
		/// Returns the top-level field value given fields's fieldname
		/// </summary>
		public string GetFieldValue(string fieldname)
		{
			// Returns null both for a missing field and for a value that is not a string.
			return fields[fieldname] as string;
		}
	}
}
