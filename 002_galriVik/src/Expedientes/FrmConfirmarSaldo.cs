/*
 * Turns a pending balance record, loaded by id when the form opens, into a confirmed balance entry
 * for a platform the user picks. On load the form fills the platform combo and a parallel list of
 * platform ids, then loads the pending record and shows its description and IP. Confirming
 * computes the net amount from a commission rate chosen by platform and product, saves the new
 * balance, stores the IP for that platform if it is not yet known, recounts the expediente's
 * quantity, deletes the pending record and closes. The confirm handler reads state that Load
 * fills, so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Expedientes
{
    public partial class FrmConfirmarSaldo : ControlFormulario.FormBase
    {
        ErpExpedientesSaldosPendientes saldoPendiente;

        /// <summary>
        /// Parallel to cmbplataforma's items: the item at index i has platform id
        /// ids_plataformas[i]. Both are cleared and refilled together.
        /// </summary>
        List<int> ids_plataformas = new List<int>();
        int _id_saldo_pendiente = -1;

        public FrmConfirmarSaldo(int id_saldo_pendiente)
        {
            InitializeComponent();
            _id_saldo_pendiente = id_saldo_pendiente;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (this.cmbplataforma.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una plataforma");
            }
            else
            {

                // Maps the combo position to its platform id through the parallel list.
                int id_plataforma = ids_plataformas[this.cmbplataforma.SelectedIndex];
                ErpExpedientesPlataformas plataforma = new ErpExpedientesPlataformas();
                plataforma.LoadByPrimaryKey(id_plataforma);

                ErpExpedientesSaldosCollection saldosCol = new ErpExpedientesSaldosCollection();
                ErpExpedientesSaldos saldo = saldosCol.AddNew();

                decimal porcentaje_comision = recoge_tasas(plataforma, this.saldoPendiente.IdExpFk.Value);

                saldo.IdExpFk = this.saldoPendiente.IdExpFk;
                saldo.TipoMov = 1;
                saldo.Descripcion = this.saldoPendiente.Descripcion;
                // Net amount is gross minus the commission percentage; a gross of 200 at 15 gives
                // 200 - 0.15 * 200 = 170.
                saldo.Importe = this.saldoPendiente.ImporteBruto - ((porcentaje_comision / 100) * (decimal)this.saldoPendiente.ImporteBruto);
                saldo.ImporteBruto = this.saldoPendiente.ImporteBruto;
                saldo.Cantidad = this.saldoPendiente.Cantidad;
                // Unit price comes from the net amount, so 170 over a quantity of 2 gives 85.
                saldo.Precio = saldo.Importe / saldo.Cantidad;
                saldo.IdFacPro = 0;
                saldo.Vendedor = plataforma.Nombre;
                saldo.IpPlataforma = this.saldoPendiente.IpPlataforma;
                saldo.Bruto = this.saldoPendiente.Bruto;
                saldo.FacturaV = "";
                saldo.Cliente = this.saldoPendiente.Cliente;
                saldo.IdPlataforma = id_plataforma;
                saldo.ComisionGastoGen = false;
                saldo.Estado = this.saldoPendiente.Estado;
                saldo.IdTuritop = this.saldoPendiente.IdTuritop;

                saldosCol.Save();

                //Miramos si existe la ip, si no existe la guardamos
                ErpExpedientesIpsPlataformas ip = new ErpExpedientesIpsPlataformas();

                // Load returns false when no row has this IP, and only then is a row linking the
                // IP to the chosen platform saved.
                if (!ip.Query.Where(ip.Query.DirIp.Equal(saldo.IpPlataforma)).Load())
                {
                    ErpExpedientesIpsPlataformas ip_guardar = new ErpExpedientesIpsPlataformas();
                    ip_guardar.IdPlataformaFk = id_plataforma;
                    ip_guardar.DirIp = saldo.IpPlataforma;
                    ip_guardar.Save();
                }

                // Runs after saldosCol.Save so the recount includes the new entry.
                this.actualizaCantidadExpediente(this.saldoPendiente.IdExpFk.Value);

                // The pending record is removed only after the confirmed entry and the IP row are
                // saved.
                this.saldoPendiente.MarkAsDeleted();
                this.saldoPendiente.Save();

                this.Close();
            }
        }

        /// <summary>
        /// Adds up Cantidad over all of the expediente's saldos whose Estado is not "cancelled" and
        /// writes the total to the expediente; quantities 2, 3 (cancelled) and 1 give 3.
        /// </summary>
        private void actualizaCantidadExpediente(int idExpediente)
        {
            ErpExpedientesSaldosCollection saldosCol = new ErpExpedientesSaldosCollection();
            saldosCol.Query.Where(saldosCol.Query.IdExpFk.Equal(idExpediente)).Load();
            decimal nuevaCantidad = 0;

            foreach (ErpExpedientesSaldos item in saldosCol)
            {
                if (item.Estado != "cancelled")
                {
                    nuevaCantidad += Convert.ToDecimal(item.Cantidad);
                }
            }

            ErpExpedientes expediente = new ErpExpedientes();
            expediente.LoadByPrimaryKey(idExpediente);
            expediente.Cantidad = nuevaCantidad;
            expediente.Save();
        }

        /// <summary>
        /// A commission row for this platform and the expediente's product code, detected by a
        /// non-null Id, takes precedence over the platform's default percentage.
        /// </summary>
        private decimal recoge_tasas(ErpExpedientesPlataformas plataforma, int idExpediente)
        {
            ErpExpedientes expediente = new ErpExpedientes();
            expediente.LoadByPrimaryKey(idExpediente);

            ErpExpedientesComisiones comision = new ErpExpedientesComisiones();
            comision.Query.Where(comision.Query.IdPlataforma.Equal(plataforma.Id) & comision.Query.CodArt.Equal(expediente.CodProducto)).Load();


            if (comision.Id != null)
            {
                return (decimal)comision.Comision;
            }
            else
            {
                return (decimal)plataforma.PorcentComision;
            }
        }

        private void carga_plataformas()
        {
            this.cmbplataforma.Items.Clear();
            this.ids_plataformas.Clear();

            ErpExpedientesPlataformasCollection plataformasCol = new ErpExpedientesPlataformasCollection();

            plataformasCol.LoadAll();

            foreach (ErpExpedientesPlataformas item in plataformasCol)
            {
                // A null id is stored as 0 so the list stays aligned with the combo items.
                this.ids_plataformas.Add(item.Id.GetValueOrDefault());
                this.cmbplataforma.Items.Add(item.Nombre);
            }
        }

        private void FrmConfirmarSaldo_Load(object sender, EventArgs e)
        {
            this.carga_plataformas();

            this.saldoPendiente = new ErpExpedientesSaldosPendientes();
            this.saldoPendiente.LoadByPrimaryKey(_id_saldo_pendiente);

            this.teDescripcion.Text = this.saldoPendiente.Descripcion;

            // The Vendedor box shows the pending record's IP.
            this.tedtVendedor.Text = this.saldoPendiente.IpPlataforma;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
