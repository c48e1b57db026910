/*
 * Wraps the MarriageBureau report as a designer component that implements the Crystal Reports
 * ICachedReport interface, so a report source can ask whether and how long to cache it and call
 * CreateReport for a fresh instance. Every property returns a fixed value and ignores assignments.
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
	public class CachedMarriageBureau : Component, ICachedReport
	{
		public CachedMarriageBureau()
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
		/// Builds a new report on each call and hands it this component's Site, so the report sits
		/// in the same designer container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			MarriageBureau rpt= new MarriageBureau();
			rpt.Site=this.Site;
			return rpt;
		}
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}
