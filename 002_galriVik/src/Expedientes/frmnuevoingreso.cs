/*
 * Creates or edits one income record of type ErpExpedientesSaldos for an expediente. On load it
 * fills the platform combo and two lists that run alongside it, then either loads the record being
 * edited or sets default price and quantity. When the price or quantity editor is validated, the
 * amount is recalculated as price times quantity. Saving checks the inputs, loads the existing
 * record or adds a new one, copies the field values into it, saves the collection and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using galriVik.Properties;

namespace galriVik.Expedientes
{
    public partial class frmnuevoingreso : ControlFormulario.FormBase
    {
        /// <summary>
        /// Expediente id, written only into newly created records.
        /// </summary>
        private int id_exp;
        /// <summary>
        /// A value of -1 means a new record; any other value is the primary key of the record to
        /// edit.
        /// </summary>
        private int id_ingreso;
        /// <summary>
        /// Kept in step with cmbplataforma items: index i of the combo, of ids_plataformas and of
        /// ip_plataforma describe the same platform.
        /// </summary>
        private List<int> ids_plataformas = new List<int>();
        private List<string> ip_plataforma = new List<string>();
        public frmnuevoingreso(int _id_exp, int _id_ingreso)
        {
            InitializeComponent();
            this.id_exp = _id_exp;
            this.id_ingreso = _id_ingreso;
        }

        private void frmnuevoingreso_Load(object sender, EventArgs e)
        {
            // Platforms must be loaded first so the saved platform id can be mapped to a combo
            // index below.
            this.carga_plataformas();
            if (id_ingreso != -1)
            {
                BusinessObjects.ErpExpedientesSaldos ingreso = new BusinessObjects.ErpExpedientesSaldos();
                ingreso.LoadByPrimaryKey(id_ingreso);
                teDescripcion.Text = ingreso.Descripcion;
                edtprecio.Text = ingreso.Precio.GetValueOrDefault().ToString();
                edtcantidad.Text = ingreso.Cantidad.GetValueOrDefault().ToString();
                teImporte.Text = ingreso.Importe.GetValueOrDefault().ToString();
                // A null platform id becomes 0; IndexOf returns -1 when the id is not in the list,
                // which leaves the combo with no selection.
                cmbplataforma.SelectedIndex = ids_plataformas.IndexOf(ingreso.IdPlataforma.GetValueOrDefault());
            }
            else
            {
                // New record: price 0 and quantity 1, so the amount starts at 0.
                edtprecio.Text = "0";
                edtcantidad.Text = "1";
            }
        }

        private void bteRecursosId_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs its checks in order and stops at the first failure. The price and quantity are
        /// parsed here only to test them; the results are thrown away and the text is parsed again
        /// when the fields are filled.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            //Comprobaciones antes de crear el ingreso
            if (teDescripcion.Text.Trim() == "")
            {
                MessageBox.Show("Seleccione una decripción");
            }
            else if(edtcantidad.Text == "")
            {
                MessageBox.Show("Debe introducir una cantidad");
            }
            else if(edtprecio.Text == "")
            {
                MessageBox.Show("Debes de introducir un precio");
            }
            else
            {
                try
                {
                    decimal precio = decimal.Parse(edtprecio.Text);
                }
                catch
                {
                    MessageBox.Show("El precio introducido es inválido");
                    return;
                }
                try
                {
                    decimal cantidad = decimal.Parse(edtcantidad.Text);
                }
                catch
                {
                    MessageBox.Show("La cantidad introducida es inválido");
                    return;
                }
                if (cmbplataforma.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar una plataforma");
                    return;
                }
                //Crear registro
                BusinessObjects.ErpExpedientesSaldosCollection coleccion_obligacion = new BusinessObjects.ErpExpedientesSaldosCollection();
                BusinessObjects.ErpExpedientesSaldos ingreso;
                // Expediente, platform, IP and TipoMov are set only on new records; editing keeps
                // the stored values.
                if (id_ingreso != -1)//Editar ingreso
                {
                    coleccion_obligacion.QueryReset();
                    coleccion_obligacion.Query.Where(coleccion_obligacion.Query.Id == this.id_ingreso);
                    coleccion_obligacion.Query.Load();
                    ingreso = coleccion_obligacion[0];
                }
                else {
                    ingreso = coleccion_obligacion.AddNew();
                    ingreso.IdExpFk = this.id_exp;
                    ingreso.IdPlataforma = this.ids_plataformas[cmbplataforma.SelectedIndex];
                    ingreso.IpPlataforma = this.ip_plataforma[this.cmbplataforma.SelectedIndex];
                    ingreso.TipoMov = 1;
                }
                //Rellenar campos del ingreso
                ingreso.ImporteBruto = decimal.Parse(this.teImporte.Text);
                // Both amount fields come from teImporte, and both price fields come from
                // edtprecio.
                ingreso.Importe = decimal.Parse(this.teImporte.Text);
                ingreso.Bruto = decimal.Parse(this.edtprecio.Text);
                ingreso.Precio = decimal.Parse(this.edtprecio.Text);
                ingreso.Cantidad = decimal.Parse(edtcantidad.Text);
                ingreso.Descripcion = teDescripcion.Text;

                // Saves the added or modified entity in the collection; the form closes only after
                // Save returns.
                coleccion_obligacion.Save();
                this.Close();
            }
        }

        private void edtprecio_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void carga_plataformas()
        {
            // All three lists are cleared together so they stay aligned when this method runs
            // again.
            cmbplataforma.Items.Clear();
            this.ids_plataformas.Clear();
            this.ip_plataforma.Clear();
            BusinessObjects.ErpExpedientesPlataformasCollection coleccion_plataformas = new BusinessObjects.ErpExpedientesPlataformasCollection();
            coleccion_plataformas.LoadAll();
            foreach (BusinessObjects.ErpExpedientesPlataformas plataforma in coleccion_plataformas)
            {
                this.ids_plataformas.Add(plataforma.Id.GetValueOrDefault());
                this.cmbplataforma.Items.Add(plataforma.Nombre);
                //Busqueda de IPs para esa plataforma
                BusinessObjects.ErpExpedientesIpsPlataformasCollection coleccion_ips = new BusinessObjects.ErpExpedientesIpsPlataformasCollection();
                coleccion_ips.QueryReset();
                coleccion_ips.Query.Where(coleccion_ips.Query.IdPlataformaFk == plataforma.Id.GetValueOrDefault());
                // When a platform has IPs, only the first loaded one is kept; otherwise the
                // placeholder "SIN IP" is added, so ip_plataforma still gets exactly one entry per
                // platform.
                if (coleccion_ips.Query.Load())
                {
                    this.ip_plataforma.Add(coleccion_ips[0].DirIp);
                }
                else
                {
                    this.ip_plataforma.Add("SIN IP");
                }
            }
        }

        /// <summary>
        /// Text that cannot be parsed counts as 0. For example, price 3 with quantity 2 gives 6,
        /// and an empty quantity gives 0.
        /// </summary>
        private void edtprecio_Validated(object sender, EventArgs e)
        {
            //Calculo de importe
            decimal cantidad = 0;
            decimal precio = 0;
            try
            {
                cantidad = decimal.Parse(edtcantidad.Text);
           }catch { };
            try
            {
                precio = decimal.Parse(this.edtprecio.Text);
            }catch {  };
            teImporte.Text = (precio * cantidad).ToString();

        }

        /// <summary>
        /// Same calculation as edtprecio_Validated, so the amount updates whichever of the two
        /// editors loses focus.
        /// </summary>
        private void edtcantidad_Validated(object sender, EventArgs e)
        {
            //Calculo de importe
            decimal cantidad = 0;
            decimal precio = 0;
            try
            {
                cantidad = decimal.Parse(edtcantidad.Text);
            }
            catch { };
            try
            {
                precio = decimal.Parse(this.edtprecio.Text);
            }
            catch { };
            teImporte.Text = (precio * cantidad).ToString();
        }

        /// <summary>
        /// Replaces a typed '.' with ',', so decimals are entered with a comma; decimal.Parse uses
        /// the current culture to decide which separator it accepts.
        /// </summary>
        private void edtprecio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// Same '.' to ',' replacement as in the price editor.
        /// </summary>
        private void edtcantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        private void edtprecio_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
