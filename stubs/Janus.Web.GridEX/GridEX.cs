// Stand-in for the Janus GridEX web grid, a commercial control that no package registry serves.
// It holds only the members the CalvaLix pages use: it binds its rows from its data source on
// every request, keeps those that meet the table's FilterCondition and renders them as a table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Janus.Web.GridEX
{
    public enum ConditionOperator { Like, Contains }

    public class GridEXColumn
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
    }

    public class GridEXColumnCollection : List<GridEXColumn>
    {
        public GridEXColumn this[string key]
        {
            get { return Find(c => c.Key == key) ?? throw new ArgumentException("No column with key " + key, "key"); }
        }
    }

    public class GridEXFilterCondition
    {
        private readonly GridEXColumn column;
        private readonly Regex pattern;

        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value)
        {
            this.column = column;
            string text = Regex.Escape(Convert.ToString(value));
            if (conditionOperator == ConditionOperator.Like)
                text = "^" + text.Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
            pattern = new Regex(text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        internal bool Meets(object row)
        {
            return pattern.IsMatch(Convert.ToString(DataBinder.Eval(row, column.Key)));
        }
    }

    [ParseChildren(true)]
    public class GridEXTable
    {
        private readonly GridEXColumnCollection columns = new GridEXColumnCollection();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridEXColumnCollection Columns { get { return columns; } }

        public GridEXFilterCondition FilterCondition { get; set; }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class GridEX : DataBoundControl
    {
        private readonly GridEXTable rootTable = new GridEXTable();
        private readonly List<object> rows = new List<object>();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GridEXTable RootTable { get { return rootTable; } }

        public event CancelEventHandler ApplyingFilter;

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Table; } }

        protected override void OnPreRender(EventArgs e)
        {
            // The rows are not kept in view state, so they are read again on postbacks too.
            RequiresDataBinding = true;
            base.OnPreRender(e);
        }

        protected override void PerformDataBinding(IEnumerable data)
        {
            rows.Clear();
            CancelEventArgs args = new CancelEventArgs();
            if (ApplyingFilter != null)
                ApplyingFilter(this, args);
            GridEXFilterCondition filter = args.Cancel ? null : rootTable.FilterCondition;
            if (data != null)
                foreach (object row in data)
                    if (filter == null || filter.Meets(row))
                        rows.Add(row);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<tr>");
            foreach (GridEXColumn column in rootTable.Columns)
                writer.Write("<th style=\"width:{0}px\">{1}</th>", column.Width, HttpUtility.HtmlEncode(column.Caption));
            writer.Write("</tr>");
            foreach (object row in rows)
            {
                writer.Write("<tr>");
                foreach (GridEXColumn column in rootTable.Columns)
                    writer.Write("<td>{0}</td>", HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(row, column.Key))));
                writer.Write("</tr>");
            }
        }
    }
}
