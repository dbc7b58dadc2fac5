namespace PDFMetadataEditor
{
	/// <summary>
	/// How a viewer opens the document: the page alone, full screen, or with a side panel.
	/// </summary>
	public enum PDFDocumentPageMode
	{
		FullScreen,
		Page,
		PageAndBookmarks,
		PageAndPages,
		PageAndLayers,
		PageAndAttachments
	}
}
