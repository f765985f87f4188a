using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ControlFormulario;
using TiendaDatos;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Tarifas
{
    public partial class frmTarifasMultiples : FormBase
    {
        /// <summary>
        /// Set true when the base price is another tariff rather than a fixed code: case 10 of the
        /// calculation combo, or a code outside the fixed list in tPrecio_Validating. Every change
        /// of the calculation combo resets it to false first.
        /// </summary>
        public bool anidado = false;
        /// <summary>
        /// Chooses what case 10 of the calculation combo does: while false it opens the tariff
        /// picker; while true it only sets the flags and leaves tPrecio unchanged.
        /// </summary>
        private bool validando = false;
        private System.Data.DataView dv = new DataView();

        /// <summary>
        /// Target for the generated detail rows; a new empty DataSet unless the second constructor
        /// replaces it with the caller's.
        /// </summary>
        private TiendaDatos.TarifaPreciosDS tarifa = new TiendaDatos.TarifaPreciosDS();
        /// <summary>
        /// Written into tarifadet_Tarifa_fk of every generated row; stays -1 when the parameterless
        /// constructor is used.
        /// </summary>
        private int Id = -1;
        /// <summary>
        /// Read only by tValor_KeyPress to decide whether a typed '.' is replaced with ','.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;

        public frmTarifasMultiples()
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
        }

        /// <summary>
        /// The form holds the caller's DataSet object itself, so rows added in bGuardar_Click show
        /// up in the caller's tarifa once the dialog returns OK.
        /// </summary>
        public frmTarifasMultiples(ref TiendaDatos.TarifaPreciosDS _tarifa, int _id)
        {
            _decimales = TiendaComun.EmpresaData.DECIMALES;
            InitializeComponent();
            tarifa = _tarifa;
            Id = _id;


        }

        /// <summary>
        /// Loads every product, then puts dgTodos on the view dv so that filtering applies to it.
        /// </summary>
        private void frmTarifasMultiples_Load(object sender, EventArgs e)
        {
            dgTodos.AutoGenerateColumns = false;

            ProductoCN.ObtenerTodoslosProductos(TodosProductosDS);
            dv.Table = TodosProductosDS.Tables[0];
            dgTodos.DataSource = dv;

            if (tValor.Text == "")
                tValor.Text = "0";

            // Setting index 0 runs comboBoxcalculo_SelectedIndexChanged, which sets PCG and "+",
            // forces type R and builds the preview, e.g. "PCG + 0  --> R"; setting the operation
            // afterwards adds the class, giving "PCG + 0 % --> R".
            comboBoxcalculo.SelectedIndex = 0;
            comboBoxoperación.SelectedIndex = 3;

        }

        /// <summary>
        /// Copies each selected row of dgTodos into the selection table. Cells 0, 1 and 2 follow
        /// the designer column order id, code, description. A product already present, found by its
        /// producto_id key, is skipped, so clicking twice adds no duplicate.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            if (dgTodos.CurrentRow != null && dgTodos.CurrentRow.Index != -1)
            {
                foreach (DataGridViewRow item in dgTodos.SelectedRows)
                {
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow find = SelecProductosDS.ERP_PRODUCTO.FindByproducto_id(Convert.ToInt32(item.Cells[0].Value.ToString()));
                    if (find == null)
                    {
                        TiendaDatos.ProductosDS.ERP_PRODUCTORow myPRODUCTO = SelecProductosDS.ERP_PRODUCTO.NewERP_PRODUCTORow();
                        myPRODUCTO.producto_id = Convert.ToInt32(item.Cells[0].Value.ToString());
                        myPRODUCTO.producto_codigo = item.Cells[1].Value.ToString();
                        myPRODUCTO.producto_descripcion = item.Cells[2].Value.ToString();
                        SelecProductosDS.ERP_PRODUCTO.AddERP_PRODUCTORow(myPRODUCTO);
                    }
                }
            }

        }

        /// <summary>
        /// Removes every selected row of dgSelec from SelecProductosDS by its producto_id.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            if (dgSelec.RowCount > 0)
            {
                if (dgSelec.CurrentRow.Index != -1)
                {
                    foreach (DataGridViewRow item in dgSelec.SelectedRows)
                    {

                        TiendaDatos.ProductosDS.ERP_PRODUCTORow find = SelecProductosDS.ERP_PRODUCTO.FindByproducto_id(Convert.ToInt32(item.Cells[0].Value.ToString()));
                        find.Delete();

                    }
                    // Commits the deletions so the rows leave the table rather than staying in
                    // Deleted state.
                    SelecProductosDS.AcceptChanges();
                }

            }

        }

        /// <summary>
        /// Walks the full product table, not the filtered view dv, so every loaded product is added
        /// whatever the filter shows; products already selected are skipped.
        /// </summary>
        private void bAddAll_Click(object sender, EventArgs e)
        {

            foreach (TiendaDatos.ProductosDS.ERP_PRODUCTORow item in TodosProductosDS.ERP_PRODUCTO)
            {
                TiendaDatos.ProductosDS.ERP_PRODUCTORow find = SelecProductosDS.ERP_PRODUCTO.FindByproducto_id(item.producto_id);
                if (find == null)
                {
                    TiendaDatos.ProductosDS.ERP_PRODUCTORow myPRODUCTO = SelecProductosDS.ERP_PRODUCTO.NewERP_PRODUCTORow();
                    myPRODUCTO.producto_id = item.producto_id;
                    myPRODUCTO.producto_codigo = item.producto_codigo;
                    myPRODUCTO.producto_descripcion = item.producto_descripcion;
                    SelecProductosDS.ERP_PRODUCTO.AddERP_PRODUCTORow(myPRODUCTO);
                }
            }
        }

        /// <summary>
        /// Clear empties every table of the selection DataSet, and AcceptChanges leaves it with no
        /// pending changes.
        /// </summary>
        private void bDeleteAll_Click(object sender, EventArgs e)
        {
            SelecProductosDS.Clear();
            SelecProductosDS.AcceptChanges();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs at least one selected product. Index 3 of the calculation combo is PCF, and it is
        /// refused when ProveedorCN reports that setting turned off. Each product gets its own
        /// detail row whose start and end codes are both its code, so each rule covers a
        /// one-product range. The value is read with decimal.Parse, and the type index goes into
        /// tarifadet_DescFamIni, e.g. "tipooperacion-1" for D. No database write happens here; the
        /// rows only go into tarifa.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (SelecProductosDS.ERP_PRODUCTO.Count == 0)
            {
                MessageBox.Show("No ha seleccionado ningún producto");
                return;
            }

            if (comboBoxcalculo.SelectedIndex == 3)
            {
                if (ProveedorCN.ConfiguracionTipoPrecioCompraFijo() == false)
                {
                    MessageBox.Show("Imposible Realizar la operación, No puedes aplicar la regla de calculo PCF, puesto que esta desactivada en el configuración");
                    return;
                }
            }

            foreach (TiendaDatos.ProductosDS.ERP_PRODUCTORow  item in SelecProductosDS.ERP_PRODUCTO)
            {
                TiendaDatos.TarifaPreciosDS.ERP_TARIFAS_DETTellaTow mydetalle = tarifa.ERP_TARIFAS_DETALLE.NewERP_TARIFAS_DETTellaTow();

                mydetalle.tarifadet_Tarifa_fk = Id;
                mydetalle.tarifadet_Clase = tClase.Text;
                mydetalle.tarifadet_CodProdIni = item.producto_codigo;
                mydetalle.tarifadet_CodProdFin = item.producto_codigo;
                mydetalle.tarifadet_Operacion = tOperador.Text;
                mydetalle.tarifadet_Precio = tPrecio.Text;
                mydetalle.tarifadet_Valor = decimal.Parse(tValor.Text);
                mydetalle.tarifadet_DescFamIni = "tipooperacion-" + comboBoxtipo.SelectedIndex.ToString();
                tarifa.ERP_TARIFAS_DETALLE.AddERP_TARIFAS_DETTellaTow(mydetalle);

            }
            MessageBox.Show("Tárifas generadas");
            this.DialogResult = DialogResult.OK;
            this.Close();
       
        }   

        /// <summary>
        /// An empty code becomes "PC". The codes PC and PVP1 to PVP6 pass as they are; any other
        /// code passes only when TarifaPreciosCN.ExisteTarifa returns a non-empty description. On
        /// failure the focus change is cancelled; on success tTarifa is set to the code alone.
        /// </summary>
        private void tPrecio_Validating(object sender, CancelEventArgs e)
        {
            if (tPrecio.Text != "")
            {
                bool valido = true;

                if (tPrecio.Text != "PC" &&
                    tPrecio.Text != "PVP1" &&
                    tPrecio.Text != "PVP2" &&
                    tPrecio.Text != "PVP3" &&
                    tPrecio.Text != "PVP4" &&
                    tPrecio.Text != "PVP5" &&
                    tPrecio.Text != "PVP6")
                {
                    anidado = true;
                    valido = false;
                }

                string _descrip = "";

                TarifaPreciosCN.ExisteTarifa(tPrecio.Text, out _descrip);

                if (_descrip == "" && !valido)
                {
                    valido = false;
                }

                if (_descrip != "") valido = true;

                if (!valido)
                {
                    e.Cancel = true;
                    MessageBox.Show("El valor de cálculo especificado no existe", "Atención");
                    return;
                }

            }
            else
            {
                tPrecio.Text = "PC";
            }
            tTarifa.Text = tPrecio.Text;
        }

        /// <summary>
        /// An empty operator becomes "+". Anything other than "+", "-" or "*" cancels validation,
        /// clears the box and keeps the focus there. "+" forces type R (index 0) and locks the type
        /// combo, while "-" or "*" unlocks it, before the preview is rebuilt.
        /// </summary>
        private void tOperador_Validating(object sender, CancelEventArgs e)
        {

            if (tOperador.Text == "")
            {
                tOperador.Text = "+";
            }
            else if (tOperador.Text != "*" && tOperador.Text != "-" && tOperador.Text != "+")
            {
                e.Cancel = true;
                tOperador.Text = "";
                tOperador.Focus();
                MessageBox.Show("El operador introducido no es válido");
                return;
            }

            if (tOperador.Text == "+")
            {
                comboBoxtipo.SelectedIndex = 0;
                comboBoxtipo.Enabled = false;
            }
            else
                comboBoxtipo.Enabled = true;

            recalculoTarifa();


        }

        /// <summary>
        /// Joins the parts with spaces and ends with R or D from the type combo, e.g. PVP1, "-",
        /// 10, "%" with type index 1 gives "PVP1 - 10 % --&gt; D".
        /// </summary>
        private void recalculoTarifa()
        {
            if (comboBoxtipo.SelectedIndex == 0)
                tTarifa.Text = tPrecio.Text + " " + tOperador.Text + " " + tValor.Text + " " + tClase.Text + " --> R";
            else
                tTarifa.Text = tPrecio.Text + " " + tOperador.Text + " " + tValor.Text + " " + tClase.Text + " --> D";
        }

        /// <summary>
        /// An empty value is written as "0" before the preview is rebuilt.
        /// </summary>
        private void tValor_Validating(object sender, CancelEventArgs e)
        {

            if (tValor.Text == "")
                tValor.Text = "0";


            recalculoTarifa();
            

        }

        /// <summary>
        /// Accepts only "€", "MC" or "MV"; an empty class becomes "€".
        /// </summary>
        private void tClase_Validating(object sender, CancelEventArgs e)
        {
            if (tClase.Text != "")
            {
                bool valido = true;

                if (tClase.Text != "€" && tClase.Text != "MC" && tClase.Text != "MV")
                {
                    valido = false;
                }

                if (!valido)
                {
                    e.Cancel = true;
                    MessageBox.Show("El valor de tipo de resultado especificado no es válido", "Atención");
                }
            }
            else
            {
                tClase.Text = "€";
            }
            tTarifa.Text = tPrecio.Text + tOperador.Text + tValor.Text + tClase.Text;
        }

        /// <summary>
        /// Acts only when tPrecio has focus. Going through index 1 before 10 makes sure
        /// SelectedIndexChanged fires for 10 even when 10 was already selected, so the tariff
        /// picker opens again.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "tPrecio":
                    comboBoxcalculo.SelectedIndex = 1;
                    comboBoxcalculo.SelectedIndex = 10;
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// A typed '.' is always swallowed; unless trinfinity is set, a ',' is sent in its place.
        /// </summary>
        private void tValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Return or Down passes 1 to mcontrol, and Up passes -1. Escape closes the form, the
        /// KeyData.tguarda key without Ctrl runs the generation, and the KeyData.tbusca key runs
        /// the search while bBuscar is enabled.
        /// </summary>
        private void frmTarifasMultiples_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                mcontrol(1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                mcontrol(-1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                bGuardar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled == true)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
        }

        /// <summary>
        /// Reapplies the filter on every key release in the filter box.
        /// </summary>
        private void tFiltro_KeyUp(object sender, KeyEventArgs e)
        {
            bFiltrar_Click(sender, e);
        }

        /// <summary>
        /// Matches the text anywhere in the code or the description. Single quotes are doubled to
        /// stay inside the expression literal, e.g. O'Neil becomes 'O''Neil'. An empty box leaves
        /// the current RowFilter in place; bLimpiar_Click clears it.
        /// </summary>
        private void bFiltrar_Click(object sender, EventArgs e)
        {


            if (tFiltro.Text != "")
            {
                dv.RowFilter = "producto_codigo like '%" + tFiltro.Text.Replace("'", "''") + "%' or producto_descripcion like '%" + tFiltro.Text.Replace("'", "''") + "%'";
            }



        }

        private void bLimpiar_Click(object sender, EventArgs e)
        {
            tFiltro.Text = "";
            dv.RowFilter = "";
            tFiltro.Focus();
        }

        /// <summary>
        /// Turns the chosen calculation base into a price code in tPrecio.
        /// </summary>
        private void comboBoxcalculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            anidado = false;

            switch (comboBoxcalculo.SelectedIndex)
            {
                // Purchase-price bases (cases 0 to 3) fix the operator to "+" and make it
                // read-only, which in turn forces type R.
                case 0:
                    tPrecio.Text = "PCG";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 1:
                    this.tPrecio.Text = "PC";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 2:
                    this.tPrecio.Text = "PCM";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;
                case 3:
                    this.tPrecio.Text = "PCF";
                    tOperador.Text = "+";
                    label7.Visible = false;
                    tOperador.ReadOnly = true;
                    break;

                // Sale-price bases (cases 4 to 9) keep whatever operator is already typed and
                // allow editing it.
                case 4:
                    this.tPrecio.Text = "PVP1";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 5:
                    this.tPrecio.Text = "PVP2";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 6:
                    this.tPrecio.Text = "PVP3";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 7:
                    this.tPrecio.Text = "PVP4";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 8:
                    this.tPrecio.Text = "PVP5";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                case 9:
                    this.tPrecio.Text = "PVP6";
                    tOperador.ReadOnly = false;
                    label7.Visible = true;
                    break;
                // On an empty result from the picker, index 0 is selected, which runs this handler
                // again and leaves PCG as the base.
                case 10:
                    if (!validando)
                    {
                        string textoSeleccionado = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TarifaPrecios, false, false);
                        if (textoSeleccionado != "")
                        {
                            this.tPrecio.Text = textoSeleccionado;
                            anidado = true;
                            label7.Visible = true;
                            tOperador.ReadOnly = false;
                        }
                        else
                        {
                            comboBoxcalculo.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        anidado = true;
                        label7.Visible = true;
                        tOperador.ReadOnly = false;
                    }
                        break;
                // Any other index, such as -1, falls back to index 0.
                default:
                    comboBoxcalculo.SelectedIndex = 0;
                    break;
            }
            // Runs the operator check with a fresh CancelEventArgs, so a cancel it sets has no
            // effect here. The check still fixes the operator, sets the type combo and rebuilds
            // the preview.
            tOperador_Validating(sender, new CancelEventArgs());
        }

        /// <summary>
        /// Turns the operation index into the class suffix: 0 gives MV, 1 gives MC, 2 gives €, and
        /// 3 or any other index gives %.
        /// </summary>
        private void comboBoxoperación_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxoperación.SelectedIndex)
            {
                case 0:
                    tClase.Text = "MV";
                    break;
                      case 1:
                    tClase.Text = "MC";
                    break;
                      case 2:
                    tClase.Text = "€";
                    break;
                      case 3:
                    tClase.Text = "%";
                    break;
                default:
                    tClase.Text = "%";
                    break;

            }
            recalculoTarifa();       
        }

        /// <summary>
        /// Only the R or D ending of the preview depends on this combo.
        /// </summary>
        private void comboBoxtipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            recalculoTarifa();
           
        }
    }
}
