// Stand-in for the pivot grid library: the grid lays out one data row and one data column for
// each member of its data source's axes, and draws nothing.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Olap.FlatData;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids")]

namespace Infragistics.Controls.Grids
{
    public class XamPivotGrid : Control
    {
        private FlatDataSource _dataSource;
        public FlatDataSource DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataRows = value.GetMembers(value.Rows).Select(m => new PivotDataRow { IsTotal = m.Children.Count > 0 }).ToList();
                DataColumns = value.GetMembers(value.Columns).Select(m => new PivotDataColumn { IsTotal = m.Children.Count > 0 }).ToList();
            }
        }

        public List<PivotDataColumn> DataColumns { get; private set; } = new List<PivotDataColumn>();

        public List<PivotDataRow> DataRows { get; private set; } = new List<PivotDataRow>();
    }

    public class PivotDataColumn
    {
        public bool IsTotal { get; set; }

        public bool IsVisible { get; set; } = true;

        public double ColumnWidth { get; set; }
    }

    public class PivotDataRow
    {
        public bool IsTotal { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
