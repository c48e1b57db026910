/*
 * Binds the embedded MatNorth.rpt layout to a typed report class and pairs it with a cacheable
 * component that creates it. MatNorth tells the Crystal engine which resource to load and exposes
 * each layout section by its position in ReportDefinition.Sections. CachedMatNorth answers the
 * ICachedReport questions with fixed values and returns a fresh MatNorth from CreateReport. Every
 * setter in both classes discards its value, so none of these settings can be changed at runtime.
 */
using System; 
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine; 
using System.ComponentModel;
using CrystalDecisions.ReportSource;

namespace PROPHET2015.Reports 
{
	public class MatNorth : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public MatNorth()
		{
		}

#region Properties
		/// <summary>
		/// The short name of the layout file; the empty setter means the name cannot be redirected
		/// after construction.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "MatNorth.rpt";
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
		/// Namespace-qualified name under which the .rpt must be embedded in the assembly; renaming
		/// the file or moving the namespace without updating this string leaves the report unable
		/// to find its layout.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "PROPHET2015.Reports.MatNorth.rpt";
			}
			set
			{
    			// do nothing
			}
		}
		/// <summary>
		/// Each section property reads ReportDefinition.Sections by position, so a name points to
		/// the right section only while the .rpt keeps its sections in this order; inserting or
		/// reordering sections in the designer shifts every property after the change. The
		/// attributes keep these read-only lookups out of the property grid and out of
		/// designer-generated code.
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
		/// Index 8 is the highest position this class reads, so the loaded layout must hold at
		/// least nine sections.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section7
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
	public class CachedMatNorth : Component, ICachedReport
	{
		public CachedMatNorth()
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
		/// Returns a new MatNorth on every call, sharing this component's Site rather than reusing
		/// one instance.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			MatNorth rpt= new MatNorth();
			rpt.Site=this.Site;
			return rpt;
		}
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}
