namespace Editing
{
	/// <summary>
	/// The editor that the canvas window made active.
	/// </summary>
	internal static class EditorRegistry
	{
		internal static PixelEditor ActiveEditor;

		internal static PixelEditor GetActiveEditor()
		{
			return ActiveEditor;
		}
	}
}
