/*
 * Couples the embedded Prasnam.rpt layout with a typed report class and a component that hands out
 * instances for caching. Prasnam names its resource for the Crystal engine and exposes six layout
 * sections by position in ReportDefinition.Sections. CachedPrasnam returns fixed caching answers
 * through ICachedReport and constructs a new Prasnam in CreateReport. Every setter in both classes
 * is empty.
 */
using System; 
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine; 
using System.ComponentModel;
using CrystalDecisions.ReportSource;

namespace PROPHET2015.Reports 
{
	public class Prasnam : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public Prasnam()
		{
		}

#region Properties
		public override string ResourceName
		{
			get
			{
				return "Prasnam.rpt";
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
		/// The namespace prefix here must match the assembly's embedded resource path, or the
		/// report cannot locate Prasnam.rpt.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "PROPHET2015.Reports.Prasnam.rpt";
			}
			set
			{
    			// do nothing
			}
		}
		/// <summary>
		/// Each getter indexes ReportDefinition.Sections directly, so the property names are only
		/// as accurate as the section order saved in Prasnam.rpt; adding or moving a section there
		/// changes what every later property returns. The attributes hide these lookups from the
		/// designer.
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
		public CrystalDecisions.CrystalReports.Engine.Section Section6
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailesA
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section9
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		/// <summary>
		/// Position 5 is the last read, so the layout must contain at least six sections.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section7
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
#endregion
	}

	/// <summary>
	/// System.Drawing.ToolboxBitmap(typeof(ExportOptions))
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedPrasnam : Component, ICachedReport
	{
		public CachedPrasnam()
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
		/// A new Prasnam is built per call and shares this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			Prasnam rpt= new Prasnam();
			rpt.Site=this.Site;
			return rpt;
		}
		/// <summary>
		/// The request is not read; null is returned in every case.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}
