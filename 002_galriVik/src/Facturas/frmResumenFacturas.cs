/*
 * Loads one invoice summary record and the issued invoices linked to it, both selected by the id
 * given to the constructor, and can print the summary as a report. The designer binds the grid to
 * the invoice collection and the detail fields to the summary collection, so Load fills both
 * collections and then refreshes their binding sources.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net.Mail;
using BusinessObjects;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
namespace galriVik.Facturas {
    public partial class frmResumenFacturas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Key used by both queries in Load: invoices match it on IdResumenFac, the summary on Id.
        /// </summary>
        int id = 0;
        public frmResumenFacturas(int _id)
        {
            InitializeComponent();
          
            id = _id;
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmResumenFacturas_Load(object sender, EventArgs e)
        {
            erpFacturasEmitidasCollection1.Query.Where(erpFacturasEmitidasCollection1.Query.IdResumenFac.Equal(id));
            erpFacturasEmitidasCollection1.Query.Load();
            // false means the data schema is unchanged, so bound controls only reread their
            // values.
            bindingSource1.ResetBindings(false);
            erpResumenFacturasCollection1.Query.Where(erpResumenFacturasCollection1.Query.Id.Equal(id));
            erpResumenFacturasCollection1.Query.Load();
            bindingSource2.ResetBindings(false);
            
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.ResumenFacturasClientes.FacturaResumen report = new Informes2.ResumenFacturasClientes.FacturaResumen();
            // The report reads the summary collection as loaded in Load, not a fresh query.
            report.DataSource = erpResumenFacturasCollection1;
            galriVik.Informes2.ImprimirInforme imp = new Informes2.ImprimirInforme(report, "ResumenFacturasClientes");
            imp.ShowDialog();
            // ShowDialog blocks until the preview closes, so disposing here releases the dialog
            // and its report.
            imp.Dispose();
        }
    }
}
