using iTextSharp.text.pdf;

namespace PDFMetadataEditor
{
	/// <summary>
	/// This class holds the security permissions of a PDF documnet.
	/// It is used to show the PDF document security permissions on a property grid.
	/// </summary>
	public class PDFSecurityPermissions
	{
		private int perms; // copy of the PdfWriter permission flags


		/// <summary>
		/// Returns the permission flags of this instance
		/// </summary>
		public int Permissions
		{
			get{ return perms; }
		}

		/// <summary>
		/// Allow/deny content modifications
		/// </summary>
		public bool AllowContentModify
		{
			get 
			{ 
				// Each property tests and sets only its own PdfWriter bit, leaving the other bits
				// as they were.
				return (perms & (PdfWriter.AllowModifyContents)) != 0;
			}
			set 
			{ 
				if(value)
				{
					perms |= PdfWriter.AllowModifyContents;
				}
				else
				{
					perms &= ~(PdfWriter.AllowModifyContents);
				}
			}
		}


		/// <summary>
		/// Allow/deny copy and extraction
		/// </summary>
		public bool AllowCopy
		{
			get 
			{ 
				return (perms & PdfWriter.AllowCopy) != 0;
			}
			set 
			{
				if(value)
				{
					perms |= PdfWriter.AllowCopy;
				}
				else
				{
					perms &= ~(PdfWriter.AllowCopy);
				}
			}
		}


		/// <summary>
		/// Allow/deny fill in forms
		/// </summary>
		public bool AllowFillInForms
		{
			get 
			{ 
				return (perms & PdfWriter.AllowFillIn) != 0;
			}
			set 
			{
				if(value)
				{
					perms |= PdfWriter.AllowFillIn;
				}
				else
				{
					perms &= ~(PdfWriter.AllowFillIn);
				}
			}
		}


		/// <summary>
		/// Allow/deny printing
		/// </summary>
		public bool AllowPrinting
		{
			get 
			{ 
				// Some PdfWriter permission constants share bits, so setting or clearing one can
				// change what another property reports; printing is allowed only with all its bits.
				return (perms & (PdfWriter.AllowPrinting)) == PdfWriter.AllowPrinting;
			}
			set 
			{
				if(value)
				{
					perms |= (PdfWriter.AllowPrinting);
				}
				else
				{
					perms &= ~(PdfWriter.AllowPrinting);
				}
			}
		}


		/// <summary>
		/// Allow/deny annotations modification
		/// </summary>
		public bool AllowModifyAnnotations
		{
			get
			{
				return (perms & (PdfWriter.AllowModifyAnnotations)) != 0;
			}
			set 
			{
				if(value)
				{
					perms |= (PdfWriter.AllowModifyAnnotations);
				}
				else
				{
					perms &= ~(PdfWriter.AllowModifyAnnotations);
				}
			}
		}

		/// <summary>
		/// Allow/deny degraded printing.
		/// Degraded printing means printing at a low resolution i.e. printing as image
		/// </summary>
		public bool AllowDegradedPrinting
		{
			get
			{
				// Clearing this flag in the setter also clears any bit it shares with
				// AllowPrinting.
				return (perms & (PdfWriter.AllowDegradedPrinting)) != 0;
			}
			set 
			{
				if(value)
				{
					perms |= (PdfWriter.AllowDegradedPrinting);
				}
				else
				{
					perms &= ~(PdfWriter.AllowDegradedPrinting);
				}
			}
		}


		/// <summary>
		/// Allow/deny document assembly
		/// </summary>
		public bool AllowAssembly
		{
			get 
			{ 
				return (perms & (PdfWriter.AllowAssembly)) != 0;
			}
			set 
			{
				if(value)
				{
					perms |= PdfWriter.AllowAssembly;
				}
				else
				{
					perms &= ~(PdfWriter.AllowAssembly);
				}
			}
		}


		/// <summary>
		/// Allow/deny screen reader content extraction
		/// </summary>
		public bool AllowScreenReaders
		{
			get 
			{ 
				return (perms & PdfWriter.AllowScreenReaders) != 0;
			}
			set 
			{
				if(value)
				{
					perms |= PdfWriter.AllowScreenReaders;
				}
				else
				{
					perms &= ~(PdfWriter.AllowScreenReaders);
				}
			}
		}


		/// <summary>
		/// Starts with no bits set, so every Allow property reads false until set.
		/// </summary>
		public PDFSecurityPermissions()
		{
			perms = 0;
		}


		/// <summary>
		/// The mask is stored as given; bits not exposed by any property are kept and returned by
		/// Permissions.
		/// </summary>
		public PDFSecurityPermissions(int p)
		{
			perms = p;
		}
	}
}
