// Stand-in for the report engine's CrystalDecisions.CrystalReports.Engine types. No .rpt file is read:
// sections, objects and formula fields come into being on first use by name, and the report renders as plain text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument : Component
	{
		private string name = "";
		private DataSet dataSet;

		public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
		public DataDefinition DataDefinition { get; } = new DataDefinition();

		/// <summary>Records the report's file name; the file is not read.</summary>
		public void Load(string filename)
		{
			name = filename.Substring(filename.LastIndexOfAny(new[] { '\\', '/' }) + 1);
		}

		public void SetDataSource(DataSet dataSet)
		{
			this.dataSet = dataSet;
		}

		/// <summary>The report as text: name, unsuppressed sections with their object texts, formula values, data rows.</summary>
		internal string Render()
		{
			StringBuilder sb = new StringBuilder(name + "\n");
			foreach (Section s in ReportDefinition.Sections.Items.Where(s => !s.SectionFormat.EnableSuppress))
			{
				sb.Append("\n[" + s.Name + "]\n");
				foreach (TextObject o in s.ReportObjects.Items.Cast<TextObject>().Where(o => !o.ObjectFormat.EnableSuppress && o.Text != null))
					sb.Append(o.Text + "\n");
			}
			foreach (FormulaFieldDefinition f in DataDefinition.FormulaFields.Items)
				sb.Append("\n{@" + f.Name + "}\n" + f.Value() + "\n");
			foreach (DataTable t in dataSet == null ? new DataTable[0] : dataSet.Tables.Cast<DataTable>())
			{
				sb.Append("\n[" + t.TableName + "]\n" + string.Join(" | ", t.Columns.Cast<DataColumn>()) + "\n");
				foreach (DataRow r in t.Rows)
					sb.Append(string.Join(" | ", r.ItemArray) + "\n");
			}
			return Regex.Replace(sb.ToString(), "\r?\n", "\r\n");
		}
	}

	public class ReportClass : ReportDocument
	{
		public ReportClass()
		{
			// A typed report's Section properties (in declared order) are its sections, so Sections[i] and
			// Sections[name] reach the same section.
			foreach (PropertyInfo p in GetType().GetProperties().Where(p => p.PropertyType == typeof(Section)))
			{
				Section s = ReportDefinition.Sections[p.Name];
			}
		}

		public virtual string ResourceName { get; set; }
		public virtual bool NewGenerator { get; set; }
		public virtual string FullResourceName { get; set; }
	}

	/// <summary>Items by name (made on first use) and by position (made up to it, named by position).</summary>
	public class ReportCollection<T>
	{
		private readonly Func<string, T> make;
		private readonly Dictionary<string, T> byName = new Dictionary<string, T>();
		internal readonly List<T> Items = new List<T>();

		internal ReportCollection(Func<string, T> make)
		{
			this.make = make;
		}

		public T this[string name]
		{
			get
			{
				T item;
				if (!byName.TryGetValue(name, out item))
				{
					item = byName[name] = make(name);
					Items.Add(item);
				}
				return item;
			}
		}

		public T this[int index]
		{
			get
			{
				while (Items.Count <= index)
				{
					T item = this[Items.Count.ToString()];
				}
				return Items[index];
			}
		}
	}

	public class ReportDefinition
	{
		internal ReportDefinition() { }
		public ReportCollection<Section> Sections { get; } = new ReportCollection<Section>(n => new Section(n));
	}

	public class DataDefinition
	{
		internal DataDefinition() { }
		public ReportCollection<FormulaFieldDefinition> FormulaFields { get; } = new ReportCollection<FormulaFieldDefinition>(n => new FormulaFieldDefinition(n));
	}

	public class Section
	{
		internal Section(string name) { Name = name; }
		internal string Name { get; }
		public SectionFormat SectionFormat { get; } = new SectionFormat();
		/// <summary>Every object is made as a FieldObject, which is also a TextObject, so it fits every cast.</summary>
		public ReportCollection<ReportObject> ReportObjects { get; } = new ReportCollection<ReportObject>(n => new FieldObject());
	}

	public class SectionFormat
	{
		public bool EnableSuppress { get; set; }
	}

	public class ReportObject
	{
		public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
	}

	public class ObjectFormat
	{
		public bool EnableSuppress { get; set; }
		public Alignment HorizontalAlignment { get; set; }
	}

	public class TextObject : ReportObject
	{
		public string Text { get; set; }

		/// <summary>The rendering is plain text in one font, so the font is not kept.</summary>
		public void ApplyFont(Font font)
		{
		}
	}

	public class FieldObject : TextObject
	{
	}

	public class FormulaFieldDefinition
	{
		internal FormulaFieldDefinition(string name) { Name = name; }
		internal string Name { get; }
		public string Text { get; set; }

		/// <summary>The text the formula makes: quoted literals ('' is a quote) joined by + and chr(n).</summary>
		internal string Value()
		{
			StringBuilder sb = new StringBuilder();
			string t = Text ?? "";
			for (int i = 0; i < t.Length; i++)
			{
				if (t[i] == '\'')
				{
					for (i++; i < t.Length; i++)
					{
						if (t[i] == '\'')
						{
							if (i + 1 < t.Length && t[i + 1] == '\'')
								i++;
							else
								break;
						}
						sb.Append(t[i]);
					}
				}
				else if (string.Compare(t, i, "chr(", 0, 4, true) == 0)
				{
					int end = t.IndexOf(')', i);
					sb.Append((char)int.Parse(t.Substring(i + 4, end - i - 4)));
					i = end;
				}
			}
			return sb.ToString();
		}
	}
}
