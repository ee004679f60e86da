// Stand-in for ComponentOne's C1FlexGrid (a commercial grid that no registry serves): a plain
// Control with only the members that Form1.Designer.cs sets. It draws and holds no grid.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : Control, ISupportInitialize
    {
        public string ColumnInfo { get; set; }

        public RowCollection Rows { get; } = new RowCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RowCollection
    {
        public int DefaultSize { get; set; }
    }
}
