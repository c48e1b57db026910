/*
 * Names the embedded Panchanga.rpt layout for the report engine and gives typed access to five of
 * its sections. Each property reads ReportDefinition.Sections by index on every call. No state is
 * kept: every getter returns either a fixed value or a fresh lookup.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace PROPHET2015.Reports
{
	/// <summary>
	/// Typed wrapper over the Panchanga.rpt layout; section properties index ReportDefinition.Sections
	/// by position, in the order of the sections the yearly panchanga fills.
	/// </summary>
	public class Panchanga : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public Panchanga()
		{
		}

#region Properties
		public override string ResourceName
		{
			get
			{
				return "Panchanga.rpt";
			}
			// The setter is empty, so the resource name cannot be changed at run time.
			set
			{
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
			}
		}
		public override string FullResourceName
		{
			get
			{
				// This must stay in step with ResourceName and with the namespace the .rpt is
				// embedded under.
				return "PROPHET2015.Reports.Panchanga.rpt";
			}
			set
			{
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Details
		{
			get
			{
				// Details is the third section; adding or removing a section earlier in the layout
				// would make this property and every later one return a different section.
				return this.ReportDefinition.Sections[2];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
#endregion
	}
}
