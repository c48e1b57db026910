/*
 * Exposes the Panchanga report through ICachedReport: caching is always on, database logon details
 * are not shared, and the timeout is the library's default constant. Assignments to these
 * properties are silently dropped.
 */
using System;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using CrystalDecisions.ReportSource;

namespace PROPHET2015.Reports
{
	/// <summary>
	/// System.Drawing.ToolboxBitmap(typeof(ExportOptions))
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedPanchanga : Component, ICachedReport
	{
		public CachedPanchanga()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get 
			{
				return true;
			}
			set 
			{
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get 
			{
				return false;
			}
			set 
			{
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get 
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set 
			{
			}
		}
		/// <summary>
		/// Each call constructs a separate Panchanga report; copying Site places it in this
		/// component's container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			Panchanga rpt= new Panchanga();
			rpt.Site=this.Site;
			return rpt;
		}
		/// <summary>
		/// Ignores the request and always returns null, so no request-specific key is produced
		/// here.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}
