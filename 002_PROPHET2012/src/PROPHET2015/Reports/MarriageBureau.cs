/*
 * Names the embedded report layout that the report engine loads and gives typed access to its
 * first section; the class keeps no state of its own.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace PROPHET2015.Reports
{
	/// <summary>
	/// Typed wrapper over the MarriageBureau.rpt layout; the section the bureau list fills is SecAstro.
	/// </summary>
	public class MarriageBureau : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public MarriageBureau()
		{
		}

#region Properties
		public override string ResourceName
		{
			get
			{
				return "MarriageBureau.rpt";
			}
			// Assignments are dropped, so ResourceName always reads the fixed file name.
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
				// This is the namespace followed by ResourceName, so renaming or moving the .rpt
				// means changing both strings.
				return "PROPHET2015.Reports.MarriageBureau.rpt";
			}
			set
			{
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section SecAstro
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
#endregion
	}
}
