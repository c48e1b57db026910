/*
 * Ties the embedded MatSouth.rpt layout to a typed report class and supplies a cacheable component
 * that creates it. MatSouth reports its resource names to the Crystal engine and maps named
 * properties to layout sections by index. CachedMatSouth reports caching on, no shared logon and
 * the library's default timeout, then builds a new MatSouth on request. Its property setters are
 * all empty, so values assigned in code or the designer have no effect.
 */
using System; 
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine; 
using System.ComponentModel;
using CrystalDecisions.ReportSource;

namespace PROPHET2015.Reports 
{
	public class MatSouth : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public MatSouth()
		{
		}

#region Properties
		/// <summary>
		/// File name of the embedded layout; the setter keeps no value, so this string is the only
		/// source.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "MatSouth.rpt";
			}
			set
			{
				// do nothing
			}
		}
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
    			// do nothing
			}
		}
		/// <summary>
		/// Must equal the manifest resource name of the embedded .rpt, namespace included; if the
		/// build embeds it under another name, loading the layout fails.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "PROPHET2015.Reports.MatSouth.rpt";
			}
			set
			{
    			// do nothing
			}
		}
		/// <summary>
		/// Sections are fetched by position from ReportDefinition, not by name, so each property
		/// depends on the section order inside MatSouth.rpt; editing that order in the designer
		/// silently remaps these properties. Both attributes hide them from the property grid and
		/// from serialized designer code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section8
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecPagHD
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecFace
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecStar
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecPapa
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecDhasa
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecFinal
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section9
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}
		/// <summary>
		/// Reads position 8, the last one used here, so MatSouth.rpt needs at least nine sections
		/// for this getter to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecPageFoot
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}
#endregion
	}

	/// <summary>
	/// System.Drawing.ToolboxBitmap(typeof(ExportOptions))
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedMatSouth : Component, ICachedReport
	{
		public CachedMatSouth()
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
		/// Creates a fresh MatSouth for each call and gives it this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			MatSouth rpt= new MatSouth();
			rpt.Site=this.Site;
			return rpt;
		}
		/// <summary>
		/// No request-dependent key is built; the request argument is never read.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}
