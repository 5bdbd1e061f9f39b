/// <summary>
/// The raster operation that GdiHelper and Interop.NativeMethods pass to BitBlt and StretchBlt.
/// </summary>
public enum RasterOperation
{
}
