namespace PDFMetadataEditor
{
	/// <summary>
	/// How a viewer lays the pages out.
	/// </summary>
	public enum PDFDocumentPageLayout
	{
		SinglePage,
		SinglePageContinuous,
		TwoUpContinuousFacing,
		TwoUpContinuousCover,
		TwoUpFacing,
		TwoUpCover
	}
}
