// Stand-in for the report engine's CrystalDecisions.Shared types used by the program.
namespace CrystalDecisions.Shared
{
	public enum Alignment { DefaultAlign, LeftAlign, Justified }

	/// <summary>Named only in ToolboxBitmap attributes of the typed report classes.</summary>
	public class ExportOptions { }

	/// <summary>Parameter type of ICachedReport.GetCustomizedCacheKey.</summary>
	public class RequestContext { }
}
