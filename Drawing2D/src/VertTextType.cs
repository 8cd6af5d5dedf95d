namespace Drawing2D
{
	/// <summary>
	/// Relative Textposition to Pointf
	/// </summary>
	public enum HorTextType
	{
		/// <summary>
		/// Vertical placement of text relative to a point.
		/// </summary>
		Top,Middle,Bottom,
		Center = Middle, Left = Bottom  // names VLoad's DynamicDrawing uses
	}
    /// <summary>
    /// Relative TextPosition to pointf
    /// </summary>
	public enum VertTextType
	{
		/// <summary>
		/// Horizontal placement of text relative to a point.
		/// </summary>
		Left,Middle,Right,
		Top = Right, Bottom = Left  // names VLoad's DynamicDrawing uses
	}
}
