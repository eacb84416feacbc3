/*
 * Read-only dialog that shows a DataTable in a two-column grid. The first grid column is rebound
 * at runtime to the table's first column, the second shows Bezeichnung, and the window height
 * grows with the rows up to a limit.
 */
using System.Data;
using System.Windows.Forms;
using Common.Funktionen;
using Norbemex.Grouper.Farben;

namespace Norbemex.Grouper.Fallsuche
{
    public partial class ZusatzInfo : Form
    {
        public ZusatzInfo(DataTable data)
        {
            InitializeComponent();
            // The first column's header and binding take the table's own first column name, which
            // differs from table to table.
            SetFirstColumn(data.Columns[0].ColumnName);
            ZusatzInfo_DGV.DataSource = data;
            ZusatzInfo_DGV.DataMember = data.TableName;
            MainAnzeigeFunktionen.DoubleBufferedControl(ZusatzInfo_DGV, true);
            HoeheAnpassen(ZusatzInfo_DGV.Rows, ZusatzInfo_DGV.ColumnHeadersHeight);
            FarbenFunktion.FarbenSetzen(this.GetAllControls());
        }

        private void SetFirstColumn(string name)
        {
            ZusatzInfo_DGV.Columns[0].HeaderText = name;
            ZusatzInfo_DGV.Columns[0].DataPropertyName = name;
        }
        private void HoeheAnpassen(DataGridViewRowCollection rows, int columnHeaderHeight)
        {
            // Start at 39 plus the header height and add rows while the total is at most 500. E.g.
            // header 21 and 22 px rows give 60, 82, ..., 500, then one more row gives 522 and the
            // loop stops, so the result can exceed 500 by one row.
            var height = 39 + columnHeaderHeight;
            foreach (DataGridViewRow row in rows)
            {
                if (height > 500)
                {
                    break;
                }

                height += row.Height;
            }

            this.Height = height;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
