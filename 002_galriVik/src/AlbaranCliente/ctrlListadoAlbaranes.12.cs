/*
 * Nests in the partial user control a private class that holds one DevExpress grid column
 * reference.
 */
using System.Windows.Forms;
using CrystalDecisions.Shared;
using TiendaNegocio;
using BusinessObjects;
using TiendaComun;
using TiendaNegocioAlmacen;
using System.IO.Compression;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;

namespace galriVik.AlbaranCliente
{
	public partial class ctrlListadoAlbaranes : UserControl
	{
		private class MenuColumnInfo
		{
			public GridColumn Column;

			/// <summary>
			/// Stores the column reference as passed, with no null check.
			/// </summary>
			public MenuColumnInfo(GridColumn column)
			{
				Column = column;
			}
		}
	}
}
