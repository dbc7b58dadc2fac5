/*
 * Holds a PDF's viewer preferences as one int of PdfWriter flags and exposes them as boolean and
 * enum properties, with static helpers that turn the page mode and layout enums into display text
 * and back. The flags come from an int, from a document catalog's ViewerPreferences dictionary and
 * its PageMode and PageLayout names, or start at zero. Property setters edit the bits in place,
 * and Preferences returns the combined value. The layout and mode setters first clear their own
 * bit group, so one choice of each remains, and the getters fall back to single page and page-only
 * when no bit of a group is set.
 */
using System;
using System.Collections;
using iTextSharp.text.pdf;

namespace PDFMetadataEditor
{
	/// <summary>
	/// This class is a copy of iTextSharp PdfViewerPreferences.
	/// It is used to show PdfViewerPreferences on a property grid.
	/// </summary>
	public class PDFDisplayPreferences
	{
		/// <summary>
		/// Page and any value without its own case fall to the default text, which StringToPageMode
		/// maps back to Page, so every mode survives a round trip through these strings.
		/// </summary>
		public static string PageModeToString(PDFDocumentPageMode mode)
		{
			switch(mode)
			{
				case PDFDocumentPageMode.FullScreen: return "Display Document Full Screen";
				case PDFDocumentPageMode.PageAndBookmarks: return "Show Bookmarks Panel and Page";
				case PDFDocumentPageMode.PageAndPages: return "Show Pages Panel and Page";
				case PDFDocumentPageMode.PageAndLayers: return "Show Layers Panel and Page";
				case PDFDocumentPageMode.PageAndAttachments: return "Show Attachments Panel and Page";
				default: return "Show Page Only";
			}
		}


		/// <summary>
		/// The six texts come from PageModeToString rather than literals, so the list always
		/// matches the strings StringToPageMode accepts; the order here differs from the switch
		/// order.
		/// </summary>
		public static ArrayList AllPageModes()
		{
			ArrayList list = new ArrayList();
			list.Add(PageModeToString(PDFDocumentPageMode.FullScreen));
			list.Add(PageModeToString(PDFDocumentPageMode.Page));
			list.Add(PageModeToString(PDFDocumentPageMode.PageAndBookmarks));
			list.Add(PageModeToString(PDFDocumentPageMode.PageAndLayers));
			list.Add(PageModeToString(PDFDocumentPageMode.PageAndPages));
			list.Add(PageModeToString(PDFDocumentPageMode.PageAndAttachments));
			return list;
		}


		public static string PageLayoutToString(PDFDocumentPageLayout layout)
		{
			switch(layout)
			{
				case PDFDocumentPageLayout.TwoUpContinuousFacing: return "Two-Up Continuous (Facing)";
				case PDFDocumentPageLayout.TwoUpContinuousCover: return "Two-Up Continuous (Cover Page)";
				case PDFDocumentPageLayout.TwoUpFacing: return "Two-Up (Facing)";
				case PDFDocumentPageLayout.TwoUpCover: return "Two-Up (Cover Page)";
				// This text must match the case label in StringToPageLayout exactly; if only one
				// of them changes, choosing this entry maps back to SinglePage.
				case PDFDocumentPageLayout.SinglePageContinuous: return "Single Page Continious";
				default: return "Single Page";
			}
		}


		/// <summary>
		/// As in AllPageModes, each entry comes from PageLayoutToString, listed from single page
		/// through the two-up variants.
		/// </summary>
		public static ArrayList AllPageLayouts()
		{
			ArrayList list = new ArrayList();
			list.Add(PageLayoutToString(PDFDocumentPageLayout.SinglePage));
			list.Add(PageLayoutToString(PDFDocumentPageLayout.SinglePageContinuous));
			list.Add(PageLayoutToString(PDFDocumentPageLayout.TwoUpContinuousFacing));
			list.Add(PageLayoutToString(PDFDocumentPageLayout.TwoUpContinuousCover));
			list.Add(PageLayoutToString(PDFDocumentPageLayout.TwoUpFacing));
			list.Add(PageLayoutToString(PDFDocumentPageLayout.TwoUpCover));
			return list;
		}


		/// <summary>
		/// Matching is exact and case-sensitive; a null or unknown string takes the default and
		/// yields Page.
		/// </summary>
		public static PDFDocumentPageMode StringToPageMode(string value)
		{
			switch(value)
			{
				case "Display Document Full Screen": return PDFDocumentPageMode.FullScreen;
				case "Show Page Only": return PDFDocumentPageMode.Page;
				case "Show Bookmarks Panel and Page": return PDFDocumentPageMode.PageAndBookmarks;
				case "Show Pages Panel and Page": return PDFDocumentPageMode.PageAndPages;
				case "Show Layers Panel and Page": return PDFDocumentPageMode.PageAndLayers;
				case "Show Attachments Panel and Page": return PDFDocumentPageMode.PageAndAttachments;
				default: return PDFDocumentPageMode.Page;
			}
		}

	
		/// <summary>
		/// Unknown, null or differently cased text falls to SinglePage, the same value the explicit
		/// "Single Page" case returns.
		/// </summary>
		public static PDFDocumentPageLayout StringToPageLayout(string value)
		{
			switch(value)
			{
				case "Two-Up Continuous (Facing)": return PDFDocumentPageLayout.TwoUpContinuousFacing;
				case "Two-Up Continuous (Cover Page)": return PDFDocumentPageLayout.TwoUpContinuousCover;
				case "Two-Up (Facing)": return PDFDocumentPageLayout.TwoUpFacing;
				case "Two-Up (Cover Page)": return PDFDocumentPageLayout.TwoUpCover;
				case "Single Page Continious": return PDFDocumentPageLayout.SinglePageContinuous;
				case "Single Page": return PDFDocumentPageLayout.SinglePage;
				default: return PDFDocumentPageLayout.SinglePage;
			}
		}


		/// <summary>
		/// Every property reads and writes this one int of PdfWriter flags; the layout and mode
		/// setters clear only the bits in PageLayoutBits and PageModeBits.
		/// </summary>
		private int prefs;


		/// <summary>
		/// The six page layout bits, PdfWriter.PageLayoutSinglePage to PageLayoutTwoPageRight.
		/// </summary>
		public const int PageLayoutBits = 0x003F;


		/// <summary>
		/// The six page mode bits, PdfWriter.PageModeUseNone to PageModeUseAttachments.
		/// </summary>
		public const int PageModeBits = 0x0FC0;


		/// <summary>
		/// Returns the raw combined flags, including any bits passed to the int constructor that no
		/// property here reads.
		/// </summary>
		public int Preferences
		{
			get{ return prefs;}
		}

		
		/// <summary>
		/// Each of the six boolean properties tests one PdfWriter flag, setting it with OR or
		/// clearing it with AND NOT, and leaves every other bit in prefs unchanged.
		/// </summary>
		public bool HideMenuBar
		{
			get 
			{ 
				return (prefs& (PdfWriter.HideMenubar)) != 0;
			}
			set 
			{ 
				if(value)
				{
					prefs |= PdfWriter.HideMenubar;
				}
				else
				{
					prefs &= ~(PdfWriter.HideMenubar);
				}
			}
		}


		public bool HideToolBar
		{
			get 
			{ 
				return (prefs& PdfWriter.HideToolbar) != 0;
			}
			set 
			{
				if(value)
				{
					prefs |= PdfWriter.HideToolbar;
				}
				else
				{
					prefs &= ~(PdfWriter.HideToolbar);
				}
			}
		}


		public bool HideWindowControls
		{
			get 
			{ 
				return (prefs&PdfWriter.HideWindowUI) != 0;
			}
			set 
			{
				if(value)
				{
					prefs |= PdfWriter.HideWindowUI;
				}
				else
				{
					prefs &= ~(PdfWriter.HideWindowUI);
				}
			}
		}


		public bool DisplayDocumentTitle
		{
			get 
			{ 
				return (prefs&PdfWriter.DisplayDocTitle) != 0;
			}
			set 
			{
				if(value)
				{
					prefs |= PdfWriter.DisplayDocTitle;
				}
				else
				{
					prefs &= ~(PdfWriter.DisplayDocTitle);
				}
			}
		}


		public bool CenterWindow
		{
			get 
			{ 
				return (prefs&PdfWriter.CenterWindow) != 0;
			}
			set 
			{
				if(value)
				{
					prefs |= PdfWriter.CenterWindow;
				}
				else
				{
					prefs &= ~(PdfWriter.CenterWindow);
				}
			}
		}


		public bool FitWindow
		{
			get 
			{ 
				return (prefs&PdfWriter.FitWindow) != 0;
			}
			set 
			{
				if(value)
				{
					prefs |= PdfWriter.FitWindow;
				}
				else
				{
					prefs &= ~(PdfWriter.FitWindow);
				}
			}
		}


		public PDFDocumentPageLayout PageLayout
		{
			get 
			{
				// Bits are tested in this order and the first one set wins; with none set, as
				// after the parameterless constructor, the result falls through to SinglePage.
				// Example: flags holding both PageLayoutOneColumn and PageLayoutTwoPageLeft read
				// as SinglePageContinuous.
				if((prefs&PdfWriter.PageLayoutSinglePage) != 0)
				{
					return PDFDocumentPageLayout.SinglePage;
				}
				else if((prefs&PdfWriter.PageLayoutOneColumn) != 0)
				{
					return PDFDocumentPageLayout.SinglePageContinuous;
				}
				else if((prefs&PdfWriter.PageLayoutTwoColumnLeft) != 0)
				{
					return PDFDocumentPageLayout.TwoUpContinuousFacing;
				}
				else if((prefs&PdfWriter.PageLayoutTwoColumnRight) != 0)
				{
					return PDFDocumentPageLayout.TwoUpContinuousCover;
				}
				else if((prefs&PdfWriter.PageLayoutTwoPageLeft) != 0)
				{
					return PDFDocumentPageLayout.TwoUpFacing;
				}
				else if((prefs&PdfWriter.PageLayoutTwoPageRight) != 0)
				{
					return PDFDocumentPageLayout.TwoUpCover;
				}
				return PDFDocumentPageLayout.SinglePage;
			}
			set 
			{
				// Clearing every layout bit first leaves at most one set after the checks below.
				// Without it, an old bit earlier in the getter's order could hide the new one:
				// OneColumn left set would keep reporting SinglePageContinuous after TwoUpFacing
				// is chosen.
				prefs &= ~PageLayoutBits;
				if(value == PDFDocumentPageLayout.SinglePage)
				{
					prefs |= PdfWriter.PageLayoutSinglePage;
				}
				if(value == PDFDocumentPageLayout.SinglePageContinuous)
				{
					prefs |= PdfWriter.PageLayoutOneColumn;
				}
				if(value == PDFDocumentPageLayout.TwoUpContinuousFacing)
				{
					prefs |= PdfWriter.PageLayoutTwoColumnLeft;
				}
				if(value == PDFDocumentPageLayout.TwoUpContinuousCover)
				{
					prefs |= PdfWriter.PageLayoutTwoColumnRight;
				}
				if(value == PDFDocumentPageLayout.TwoUpFacing)
				{
					prefs |= PdfWriter.PageLayoutTwoPageLeft;
				}
				if(value == PDFDocumentPageLayout.TwoUpCover)
				{
					prefs |= PdfWriter.PageLayoutTwoPageRight;
				}
			}
		}
        

		public PDFDocumentPageMode PageMode
		{
			get 
			{
				// PageModeFullScreen is tested before the others, so it wins over any other mode
				// bit left set.
				if((prefs & PdfWriter.PageModeFullScreen) != 0)
				{
					return PDFDocumentPageMode.FullScreen;
				}
				else if((prefs & PdfWriter.PageModeUseNone) != 0)
				{
					return PDFDocumentPageMode.Page;
				}
				else if((prefs & PdfWriter.PageModeUseOutlines) != 0)
				{
					return PDFDocumentPageMode.PageAndBookmarks;
				}
				else if((prefs & PdfWriter.PageModeUseOC) != 0)
				{
					return PDFDocumentPageMode.PageAndLayers;
				}
				else if((prefs & PdfWriter.PageModeUseThumbs) != 0)
				{
					return PDFDocumentPageMode.PageAndPages;
				}
				else if((prefs & PdfWriter.PageModeUseAttachments) != 0)
				{
					return PDFDocumentPageMode.PageAndAttachments;
				}
				// No mode bit set, as with zero flags or a catalog without a recognized PageMode
				// name, also reads as Page.
				return PDFDocumentPageMode.Page;
			}
			set 
			{
				// PageModeBits covers bits 0x0040 through 0x0800, the six mode bits, leaving layout
				// and viewer flags untouched.
				prefs &= ~PageModeBits;
				// The switch has no default, so a value outside the six enum names leaves every
				// mode bit cleared, which the getter reports as Page.
				switch(value)
				{
					case PDFDocumentPageMode.FullScreen: prefs |= PdfWriter.PageModeFullScreen; break;
					case PDFDocumentPageMode.Page: prefs |= PdfWriter.PageModeUseNone; break;
					case PDFDocumentPageMode.PageAndBookmarks: prefs |= PdfWriter.PageModeUseOutlines; break;
					case PDFDocumentPageMode.PageAndLayers: prefs |= PdfWriter.PageModeUseOC; break;
					case PDFDocumentPageMode.PageAndPages: prefs |= PdfWriter.PageModeUseThumbs; break;
					case PDFDocumentPageMode.PageAndAttachments: prefs |= PdfWriter.PageModeUseAttachments; break;
				}
			}
		}


		/// <summary>
		/// The flags are stored as given, with no masking; if several layout or mode bits are set,
		/// the getters' test order decides what they report.
		/// </summary>
		public PDFDisplayPreferences(int flags)
		{
			prefs = flags;
		}


		/// <summary>
		/// A missing key, or a key present with a non-boolean value (GetAsBoolean returns null),
		/// reads as false.
		/// </summary>
		private bool GetBoolean(PdfDictionary dict, PdfName name)
		{
			if(dict.Contains(name))
			{
				PdfBoolean b = dict.GetAsBoolean(name);
				return b != null && b.BooleanValue;
			}
			return false;
		}


		/// <summary>
		/// Starts from zero and ORs in one flag for each true boolean entry in ViewerPreferences,
		/// then at most one mode bit and one layout bit from the PageMode and PageLayout names.
		/// </summary>
		public PDFDisplayPreferences(PdfDictionary Catalog)
		{
			prefs = 0;
			// If the entry is absent or is not a PdfDictionary, the as cast gives null and no
			// viewer flags are set.
			PdfDictionary vp = Catalog.Get(PdfName.Viewerpreferences) as PdfDictionary;
			if(vp != null)
			{
				if(GetBoolean(vp, PdfName.Hidemenubar))
				{
					prefs |= PdfWriter.HideMenubar;
				}
				if(GetBoolean(vp, PdfName.Hidetoolbar))
				{
					prefs |= PdfWriter.HideToolbar;
				}
				if(GetBoolean(vp, PdfName.Hidewindowui))
				{
					prefs |= PdfWriter.HideWindowUI;
				}
				if(GetBoolean(vp, PdfName.Fitwindow))
				{
					prefs |= PdfWriter.FitWindow;
				}
				if(GetBoolean(vp, PdfName.Displaydoctitle))
				{
					prefs |= PdfWriter.DisplayDocTitle;
				}
				if(GetBoolean(vp, PdfName.Centerwindow))
				{
					prefs |= PdfWriter.CenterWindow;
				}
			}
			if(Catalog.Contains(PdfName.Pagemode))
			{
				// A value that is not a PdfName, or a name that matches none of the six, adds no
				// mode bit, so PageMode then reads Page.
				PdfName modeName = Catalog.Get(PdfName.Pagemode) as PdfName;
				if(modeName == PdfName.Usenone)
				{
					prefs |= PdfWriter.PageModeUseNone;
				}
				if(modeName == PdfName.Useoutlines)
				{
					prefs |= PdfWriter.PageModeUseOutlines;
				}
				if(modeName == PdfName.Useoc)
				{
					prefs |= PdfWriter.PageModeUseOC;
				}
				if(modeName == PdfName.Useattachments)
				{
					prefs |= PdfWriter.PageModeUseAttachments;
				}
				if(modeName == PdfName.Usethumbs)
				{
					prefs |= PdfWriter.PageModeUseThumbs;
				}
				if(modeName == PdfName.Fullscreen)
				{
					prefs |= PdfWriter.PageModeFullScreen;
				}
			}
			if(Catalog.Contains(PdfName.Pagelayout))
			{
				// Layout follows the same pattern: an unmatched value adds no bit, and PageLayout
				// reads SinglePage.
				PdfName layoutName = Catalog.Get(PdfName.Pagelayout) as PdfName;
				if(layoutName == PdfName.Singlepage)
				{
					prefs |= PdfWriter.PageLayoutSinglePage;
				}
				if(layoutName == PdfName.Onecolumn)
				{
					prefs |= PdfWriter.PageLayoutOneColumn;
				}
				if(layoutName == PdfName.Twocolumnleft)
				{
					prefs |= PdfWriter.PageLayoutTwoColumnLeft;
				}
				if(layoutName == PdfName.Twocolumnright)
				{
					prefs |= PdfWriter.PageLayoutTwoColumnRight;
				}
				if(layoutName == PdfName.Twopageleft)
				{
					prefs |= PdfWriter.PageLayoutTwoPageLeft;
				}
				if(layoutName == PdfName.Twopageright)
				{
					prefs |= PdfWriter.PageLayoutTwoPageRight;
				}
			}
		}


		/// <summary>
		/// With zero flags, no viewer flag is set, and the layout and mode getters return
		/// SinglePage and Page.
		/// </summary>
		public PDFDisplayPreferences()
		{
			prefs = 0;
		}


		/// <summary>
		/// Only the int is copied, so later changes to either instance leave the other untouched.
		/// </summary>
		public PDFDisplayPreferences Copy()
		{
			PDFDisplayPreferences ret = new PDFDisplayPreferences();
			ret.prefs = prefs;
			return ret;
		}

	} 
}
