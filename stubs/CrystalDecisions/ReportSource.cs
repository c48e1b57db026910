// Stand-in for the report engine's CrystalDecisions.ReportSource types used by the typed report classes.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		ReportDocument CreateReport();
		string GetCustomizedCacheKey(RequestContext request);
	}

	public static class CachedReportConstants
	{
		public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(2);
	}
}
