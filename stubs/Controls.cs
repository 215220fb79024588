// Stand-in of the host runtime (Ramco.VW.RT.Web.Controls): controls that hold a value per view
// and instance, and render and read them back in one XML format of the stand-in's own:
//   <c n="id"><v n="view">value</v><li v="view" i="1">text</li></c>            (Edit, Combo)
//   <c n="id" pg="1" rc="2" sel="1 2"><r i="1"><v n="1">value</v></r></c>       (Multiline)
namespace Ramco.VW.RT.Web.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using Ramco.VW.RT.Web.Core;

	/// <summary>What the host reads and writes of any control (services, links).</summary>
	public interface IControl
	{
		bool IsMultiInstance { get; }
		long RowCount { get; }
		string GetControlValue(string view, long instance);
		void SetControlValue(string view, string value, long instance);
	}

	public interface IGlobalVariable { }

	public enum ControlType
	{
		Edit = 0, RTEDIT = 0, HTML = 0,
		Combo = 1, RTCOMBO = 1, COMBOBOX = 1,
		DisplayOnly = 2, Span = 2, RTEDITEX = 2, DISPLAY = 2,
		TextArea = 3, RTEDITLONG = 3, CKEDITOR = 3,
		Multiline = 4, MultiLine = 4, RTMULTILINE = 4, MULTILINE = 4
	}

	public enum ConversionType { None, Date, Number, LongText }
	public enum ColumnProperty { EditBox }

	/// <summary>A single-value control: the instance is ignored.</summary>
	[Serializable]
	public class Edit : IControl
	{
		protected string id;
		protected readonly List<string> views = new List<string>();
		// view -> instance -> value; single-value controls keep instance 0 only.
		protected readonly Dictionary<string, Dictionary<long, string>> values = new Dictionary<string, Dictionary<long, string>>();

		public virtual bool IsMultiInstance { get { return false; } }
		public virtual long RowCount { get { return 1; } }
		protected virtual long Row(long instance) { return 0; }

		public void SetIdentity(string controlId, ControlType controlType) { id = controlId; }

		public virtual void Clear() { values.Clear(); }

		public void AddView(string view, bool visible, string dataType, string format, string precision)
		{
			if (!views.Contains(view)) views.Add(view);
		}

		public void AddView(string view, bool visible, string dataType, string format, string precision, ConversionType conv)
		{
			AddView(view, visible, dataType, format, precision);
		}

		public void SetControlValue(string view, string value) { SetControlValue(view, value, 0); }

		public void SetControlValue(string view, string value, long instance)
		{
			Dictionary<long, string> cells;
			if (!values.TryGetValue(view, out cells)) values[view] = cells = new Dictionary<long, string>();
			cells[Row(instance)] = value;
		}

		public string GetControlValue(string view) { return GetControlValue(view, 0); }

		public string GetControlValue(string view, long instance)
		{
			Dictionary<long, string> cells;
			string value;
			return values.TryGetValue(view, out cells) && cells.TryGetValue(Row(instance), out value) ? value : string.Empty;
		}

		public virtual void RenderAsXML(RenderType renderType, XmlNode parent)
		{
			XmlElement control = Element(parent, "c", "n", id);
			foreach (string view in views)
				Element(control, "v", "n", view).InnerText = GetControlValue(view);
		}

		public virtual void UpdateControlData(XmlNode node)
		{
			foreach (XmlElement view in node.SelectNodes("v"))
				SetControlValue(view.GetAttribute("n"), view.InnerText);
		}

		protected static XmlElement Element(XmlNode parent, string name, string attribute, string value)
		{
			XmlElement element = parent.OwnerDocument.CreateElement(name);
			element.SetAttribute(attribute, value);
			parent.AppendChild(element);
			return element;
		}
	}

	/// <summary>An Edit with a list of items per view.</summary>
	[Serializable]
	public class Combo : Edit
	{
		private readonly SortedDictionary<string, SortedDictionary<long, string>> lists = new SortedDictionary<string, SortedDictionary<long, string>>();

		public void AddListItem(string view, long index, string text)
		{
			SortedDictionary<long, string> list;
			if (!lists.TryGetValue(view, out list)) lists[view] = list = new SortedDictionary<long, string>();
			list[index] = text;
		}

		public override void RenderAsXML(RenderType renderType, XmlNode parent)
		{
			base.RenderAsXML(renderType, parent);
			XmlNode control = parent.LastChild;
			foreach (var list in lists)
				foreach (var item in list.Value)
				{
					XmlElement li = Element(control, "li", "v", list.Key);
					li.SetAttribute("i", item.Key.ToString());
					li.InnerText = item.Value;
				}
		}
	}

	/// <summary>A grid: a view is a column, an instance a row (from 1), shown a page at a time.</summary>
	[Serializable]
	public class Multiline : Edit
	{
		private long rowCount, pageRowCount, visibleRowCount, page = 1;
		private readonly List<long> selected = new List<long>();

		public override bool IsMultiInstance { get { return true; } }
		public override long RowCount { get { return rowCount; } }
		protected override long Row(long instance)
		{
			rowCount = Math.Max(rowCount, instance);
			return instance;
		}

		public override void Clear()
		{
			base.Clear();
			rowCount = 0;
			page = 1;
			selected.Clear();
		}

		public void AddView(string view, bool visible, string dataType, string format, string precision, ConversionType conv, ColumnProperty prop)
		{
			AddView(view, visible, dataType, format, precision);
		}

		public void SetPageRowCount(long n) { pageRowCount = n; }
		public void SetVisibleRowCount(long n) { visibleRowCount = n; }
		public void SetColumnProperties(string view, string columnType, string extra) { }
		public void SetPagedControlValue(string view, string value, long instance) { SetControlValue(view, value, instance); }

		public long GetNumSelectedRows() { return selected.Count; }
		public long GetNthSelectedRow(long n) { return selected[(int)n - 1]; }

		public override void RenderAsXML(RenderType renderType, XmlNode parent)
		{
			XmlElement control = Element(parent, "c", "n", id);
			control.SetAttribute("pg", page.ToString());
			control.SetAttribute("rc", rowCount.ToString());
			control.SetAttribute("vrc", visibleRowCount.ToString());
			control.SetAttribute("sel", string.Join(" ", selected));
			long first = pageRowCount > 0 ? (page - 1) * pageRowCount + 1 : 1;
			long last = pageRowCount > 0 ? Math.Min(rowCount, page * pageRowCount) : rowCount;
			for (long row = first; row <= last; row++)
			{
				XmlElement r = Element(control, "r", "i", row.ToString());
				foreach (string view in views)
					Element(r, "v", "n", view).InnerText = GetControlValue(view, row);
			}
		}

		/// <summary>Posted rows set their cells; "sel" (row numbers) and "pg" replace selection and page.</summary>
		public override void UpdateControlData(XmlNode node)
		{
			XmlElement control = (XmlElement)node;
			foreach (XmlElement r in control.SelectNodes("r"))
			{
				long row = long.Parse(r.GetAttribute("i"));
				foreach (XmlElement view in r.SelectNodes("v"))
					SetControlValue(view.GetAttribute("n"), view.InnerText, row);
			}
			if (control.HasAttribute("sel"))
			{
				selected.Clear();
				selected.AddRange(control.GetAttribute("sel").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse));
			}
			if (control.HasAttribute("pg")) page = long.Parse(control.GetAttribute("pg"));
		}
	}
}
