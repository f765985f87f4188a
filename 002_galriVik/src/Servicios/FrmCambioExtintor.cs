/*
 * Shows one service contract's extinguisher with its current client, obra and fase, lets the user
 * pick a destination client, obra and fase, and on Aceptar moves the contract to that destination.
 * The constructor stores the contract id and optional destination presets, FrmCambioExtintor_Load
 * reads them to fill the read-only data and the destination fields, and btnacepta_Click reloads
 * the contract and writes the change. The validando flag is shared by Inicializar_Combo_Obras and
 * comboBoxObra_SelectedIndexChanged so that rebinding the obra combo does not also rebuild the
 * apartado list through the event. After saving the contract, the stock movements recorded depend
 * on the ClienteYoMismo flags of the origin and destination clients, with secuenciaDOC supplying
 * the document numbers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using EntitySpaces;

using TiendaDatos;
using TiendaDatos.ContadorDSTableAdapters;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using BusinessObjects;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using System.Data.SqlClient;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using static TiendaComun.Enumerados;

namespace galriVik.Servicios
{
    public partial class FrmCambioExtintor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Primary key of the ErpServicios record being moved. Load and btnacepta_Click each load
        /// the record again from this key instead of sharing one loaded object.
        /// </summary>
        private int idcontrato;
        /// <summary>
        /// Destination presets from the constructor, where -1 means "none". When cltNuevo is -1,
        /// Load uses the contract's own client, obra and fase. Otherwise it loads client cltNuevo
        /// and preselects obraNueva and apartadoNuevo, with -1 selecting the "Ninguna"/"Ninguno"
        /// rows.
        /// </summary>
        private int cltNuevo;
        private int obraNueva;
        private int apartadoNuevo;
        /// <summary>
        /// True only while Inicializar_Combo_Obras rebinds comboBoxObra. Setting DataSource raises
        /// SelectedIndexChanged, and the flag makes the handler return early, because
        /// Inicializar_Combo_Obras builds the apartado list itself once binding is done.
        /// </summary>
        private bool validando;

        /// <summary>
        /// The three destination parameters default to -1, so callers passing only the contract id
        /// get the same-client case in Load.
        /// </summary>
        public FrmCambioExtintor(int _idcontrato, int _cltnuevo = -1, int _obranueva = -1, int _faseNueva = -1)
        {
            InitializeComponent();
            // Only stored here; nothing reads these fields until the Load event, so the order
            // relative to InitializeComponent does not matter.
            idcontrato = _idcontrato;
            cltNuevo = _cltnuevo;
            obraNueva = _obranueva;
            apartadoNuevo = _faseNueva;
        }

        /// <summary>
        /// Loads every ErpObras whose ObraCodCliente equals the given client code, adds an extra
        /// row with ObraId -1 named "Ninguna", binds the combo, and then builds the apartado list
        /// for whichever obra the combo selects right after binding. When the client has no obras
        /// the only row is "Ninguna", so the apartado list is built for obra -1.
        /// </summary>
        private void Inicializar_Combo_Obras(string cliente)
        {
            validando = true;
            ErpObrasCollection coleccionObras = new ErpObrasCollection();
            coleccionObras.Query.Where(coleccionObras.Query.ObraCodCliente.Equal(cliente));
            coleccionObras.Query.Load();

            // AddNew only adds the row to the in-memory collection; this file never saves the
            // collection. Its id -1 is the value btnacepta_Click turns into a null ObraFk.
            ErpObras obra = coleccionObras.AddNew();
            obra.ObraId = -1;
            obra.ObraNombre = "Ninguna";

            // Binding raises SelectedIndexChanged while validando is still true, so
            // comboBoxObra_SelectedIndexChanged does nothing here and the explicit call below does
            // the work.
            comboBoxObra.DataSource = coleccionObras;
            comboBoxObra.DisplayMember = "obraNombre";
            comboBoxObra.ValueMember = "obraId";
            // SelectedValue is the boxed ObraId of the current row. For example, if the first row
            // bound has id 5, the apartado combo gets the phases whose ObraFaseObraFk is 5, plus
            // "Ninguno".
            Inicializar_Combo_Apartado(System.Convert.ToInt32(comboBoxObra.SelectedValue));
            validando = false;

        }

        /// <summary>
        /// Builds the apartado list for one obra id: loads ErpObrasFase rows whose ObraFaseObraFk
        /// equals it and appends a "Ninguno" row with id -1. btnacepta_Click maps that id to a null
        /// FaseFk.
        /// </summary>
        private void Inicializar_Combo_Apartado(int obra)
        {
            ErpObrasFaseCollection coleccionApartado = new ErpObrasFaseCollection();
            coleccionApartado.Query.Where(coleccionApartado.Query.ObraFaseObraFk.Equal(obra));
            coleccionApartado.Query.Load();

            ErpObrasFase apartado = coleccionApartado.AddNew();
            apartado.ObraFaseId = -1;
            apartado.ObraFaseDescripcion = "Ninguno";

            // Replacing the DataSource discards the previous selection. That is why callers set
            // comboBoxApartado.SelectedValue only after the obra combo has settled.
            comboBoxApartado.DataSource = coleccionApartado;
            comboBoxApartado.DisplayMember = "ObraFaseDescripcion";
            comboBoxApartado.ValueMember = "ObraFaseId";
        }

        /// <summary>
        /// Fills the read-only "Datos Contrato Actual" and "Datos Extintor" groups from the
        /// contract, then fills the destination client, obra and apartado from the presets or from
        /// the contract itself.
        /// </summary>
        private void FrmCambioExtintor_Load(object sender, EventArgs e)
        {
            //cargamos todos los datos del contrato
            ErpServicios contrato = new ErpServicios();
            // The code that follows reads ClienteFk, ServicioFk and Capacidad through casts or
            // .Value without a HasValue check. The contract is therefore expected to carry all
            // three.
            contrato.LoadByPrimaryKey(idcontrato);
            editcontrato.Text = System.Convert.ToString(idcontrato);

            ErpCliente clienteActual = new ErpCliente();
            clienteActual.LoadByPrimaryKey((int)contrato.ClienteFk);
            editcodcltactual.Text = clienteActual.ClienteCodigo;
            editnombrecltactual.Text = clienteActual.ClienteRazonSocial;

            // Obra and fase are optional on the contract. When either is null, the text "NINGUNA"
            // is shown instead of a name.
            if (contrato.ObraFk.HasValue)
            {
                ErpObras obraActual = new ErpObras();
                obraActual.LoadByPrimaryKey((int)contrato.ObraFk);
                editobraactual.Text = obraActual.ObraNombre;
            }
            else
            {
                editobraactual.Text = "NINGUNA";
            }

            if (contrato.FaseFk.HasValue)
            {
                ErpObrasFase apartado = new ErpObrasFase();
                apartado.LoadByPrimaryKey((int)contrato.FaseFk);
                editapartadoactual.Text = apartado.ObraFaseDescripcion;
            }
            else
            {
                editapartadoactual.Text = "NINGUNA";
            }
            // Fabricante, fecha de fabricación, agente and eficacia are also optional. When null,
            // their boxes keep the empty text set by the designer.
            if (contrato.FabricanteFk.HasValue)
            {
                ErpAux2 auxfabricante = new ErpAux2();
                auxfabricante.LoadByPrimaryKey((int)contrato.FabricanteFk);
                editDesFabricante.Text = auxfabricante.Descripcion;
            }
            if (contrato.FechaFabricacion.HasValue)
            {
                // ToShortDateString depends on the current culture, and the text is placed into a
                // MaskedTextBox whose mask in the designer is 00/00/0000.
                editFfabrica.Text = contrato.FechaFabricacion.Value.ToShortDateString();
            }


            editNumSerie.Text = contrato.NumSerie;
            // Capacidad.Value, unlike the optional fields above, is read unconditionally.
            editCapacidad.Text = System.Convert.ToString(contrato.Capacidad.Value);

            ErpMaestroServicios servicio = new ErpMaestroServicios();
            servicio.LoadByPrimaryKey((int)contrato.ServicioFk);
            editServicio.Text = servicio.Descripcion;
            if (contrato.Agente.HasValue)
            {
                ErpAux1 agente = new ErpAux1();
                agente.LoadByPrimaryKey((int)contrato.Agente);
                editAgente.Text = agente.Descripcion;
            }

            if (contrato.Eficacia.HasValue)
            {
                ErpAux3 eficacia = new ErpAux3();
                eficacia.LoadByPrimaryKey((int)contrato.Eficacia);
                editeficacia.Text = eficacia.Descripcion;
            }


            //cargamos datos del cliente destino del cambio o cargamos los datos del cliente con el que tenemos contrato si el cambio es reutilizar en el mismo cliente

            if (cltNuevo == -1)
            {
                // Same-client case. The destination starts as the current client, and the combos
                // preselect the contract's current obra and fase. Accepting without changes writes
                // back the same foreign keys.
                editcodclt.Text = clienteActual.ClienteCodigo;
                editnombreclt.Text = clienteActual.ClienteNombre;
                edt_razon.Text = clienteActual.ClienteRazonSocial;
                // Once this returns, validando is false again. The SelectedValue assignment that
                // follows therefore raises SelectedIndexChanged and rebuilds the apartado list for
                // the chosen obra.
                Inicializar_Combo_Obras(clienteActual.ClienteCodigo);
                //cargamos la obra 
                if ((contrato.ObraFk.HasValue))
                    comboBoxObra.SelectedValue = contrato.ObraFk.Value;
                else
                    comboBoxObra.SelectedValue = -1;

                // The fase is set only after the obra, because changing the obra rebinds
                // comboBoxApartado and would drop a fase chosen earlier. For example, with obra 5
                // and fase 12, selecting obra 5 loads obra 5's phases and then fase 12 is picked
                // from that list.
                if (contrato.FaseFk.HasValue)
                    comboBoxApartado.SelectedValue = contrato.FaseFk.Value;
                else
                    comboBoxApartado.SelectedValue = -1;
            }
            else
            {
                // Preset-client case. The destination client is loaded by primary key cltNuevo,
                // and its code drives the obra list.
                ErpCliente clienteNuevo = new ErpCliente();
                clienteNuevo.LoadByPrimaryKey(cltNuevo);
                editcodclt.Text = clienteNuevo.ClienteCodigo;
                editnombreclt.Text = clienteNuevo.ClienteNombre;
                edt_razon.Text = clienteNuevo.ClienteRazonSocial;

                Inicializar_Combo_Obras(clienteNuevo.ClienteCodigo);
                // Same order as in the other branch: obra first, so that the apartado list matches
                // it before apartadoNuevo is selected.
                if (obraNueva != -1)
                    comboBoxObra.SelectedValue = obraNueva;
                else
                    comboBoxObra.SelectedValue = -1;

                if (apartadoNuevo != -1)
                    comboBoxApartado.SelectedValue = apartadoNuevo;
                else
                    comboBoxApartado.SelectedValue = -1;

            }
            // Focus goes to the read-only name box instead of the client code box.
            editnombreclt.Focus();
        }

        /// <summary>
        /// Checks the destination client code. An empty code, or a code with no ErpCliente row,
        /// shows a message and cancels validation, which keeps focus in the box. A known code fills
        /// the name and razón social and rebuilds both combos. btnacepta_Click calls Validate() and
        /// stops when it fails, so a cancel here also blocks the change.
        /// </summary>
        private void editcodclt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The empty check uses the trimmed text, but the query below compares the untrimmed
            // text.
            if (editcodclt.Text.Trim() != "")
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(editcodclt.Text));
                // Query.Load returns true only when a matching row was found; the entity then
                // holds that row's values.
                if (cliente.Query.Load())
                {
                    editnombreclt.Text = (string)cliente.ClienteNombre;
                    edt_razon.Text = (string)cliente.ClienteRazonSocial;
                    // Rebinding resets the obra and apartado selection to the first rows, so any
                    // preset chosen in Load is replaced as soon as the code is validated again.
                    Inicializar_Combo_Obras(editcodclt.Text);
                    e.Cancel = false;
                }
                else
                {
                    // The name fields are cleared so that a failed lookup does not leave the
                    // previous client's data showing.
                    editnombreclt.Text = "";
                    edt_razon.Text = "";
                    MessageBox.Show("Error, cliente no válido");
                    this.editcodclt.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("Error, el campo cliente no puede estar vacio");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the apartado list whenever the user picks another obra. Picking "Ninguna" gives
        /// obra -1, so the list is built for foreign key -1 plus "Ninguno".
        /// </summary>
        private void comboBoxObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (validando) return;
            Inicializar_Combo_Apartado(System.Convert.ToInt32(comboBoxObra.SelectedValue));
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, unlike the paths in btnacepta_Click that
        /// finish the change.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The search button is visible only while the code box has focus. FrmCambioExtintor_KeyUp
        /// uses that visibility to decide whether the search key opens the client search.
        /// </summary>
        private void editcodclt_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcodclt_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// Acts only when the parent of ActiveControl is named "editcodclt"; with focus anywhere
        /// else nothing happens. An empty result from Selecciona_cliente leaves the code unchanged.
        /// A chosen code is written to Text, and the name fields are filled later by
        /// editcodclt_Validating.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigo;
            switch (this.ActiveControl.Parent.Name)
            {
                case "editcodclt":
                    codigo = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (codigo != "")
                    {
                        editcodclt.Text = codigo;
                    }
                    break;
            }
        }


        /// <summary>
        /// Returns the next number of the given counter for the given year (sEjercicio). It opens a
        /// connection on ConfigSQL.Comun, starts a transaction, asks ContadorDA.SiguienteNumero for
        /// the number and commits. Any exception rolls back the transaction if one was started and
        /// returns -1. btnacepta_Click passes the result directly to AlmacenCN as the movement's
        /// document number.
        /// </summary>
        private static int secuenciaDOC(TipoContador contador, string sEjercicio)
        {
            int codigo = -1;
            // Begin a transaction
            SqlTransaction transaccion = null;
            try
            {
                // Initialize the connection object to the correct connection string
                SqlConnection conexion = new SqlConnection(ConfigSQL.Comun);

                // Open the connection
                conexion.Open();

                // Begin a transaction
                transaccion = conexion.BeginTransaction();

                //Obtenemos el siguiente número del contador
                ContadorDA contadorDA = new ContadorDA();
                // Binds the adapter to the transaction so that SiguienteNumero runs inside it and
                // commits or rolls back with it.
                contadorDA._estableceTransaccionAdapter(transaccion);
                codigo = contadorDA.SiguienteNumero(contador, sEjercicio, "", EmpresaData.Empresa);

                // The number is returned only after the commit succeeds. If the commit throws, the
                // catch block resets it to -1.
                transaccion.Commit();
            }
            catch
            {
                if (transaccion != null)
                {
                    // Attempt to roll back the transaction. 
                    transaccion.Rollback();
                }
                codigo = -1;
            }
            return codigo;
        }

        /// <summary>
        /// Keyboard shortcuts. The three checks are independent. The search key runs the search
        /// only while bBuscar is visible, Escape closes the form, and Enter calls the base class
        /// method mcontrol with 1. Each sets Handled.
        /// </summary>
        private void FrmCambioExtintor_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == KeyData.tbusca) && (bBuscar.Visible))
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Applies the change. It validates the code box, asks twice for confirmation, reloads the
        /// contract, moves its pending revisions and deletes its pending movements (the user may
        /// cancel at either step), saves the contract with the new client, obra and fase, and then
        /// records stock movements according to the ClienteYoMismo flags of both clients.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate raises Validating on the control losing focus. If editcodclt_Validating
            // cancels, nothing is changed.
            if (!this.Validate())
                return;

            if (MessageBox.Show("¿Deseas Realizar el cambio del extintor?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A second, separate confirmation. Both must be answered Yes before any data is
                // read or written.
                if (MessageBox.Show("¿Estas seguro que deseas realizar el cambio del extintor?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //cargamos el servicio actual
                    ErpServicios servicio = new ErpServicios();
                    // The contract is loaded fresh here, so the values shown by Load are not
                    // reused.
                    servicio.LoadByPrimaryKey(idcontrato);

                    //cargamos el cliente origen
                    ErpCliente clienteOrigen = new ErpCliente();
                    clienteOrigen.LoadByPrimaryKey((int)servicio.ClienteFk);
                    // The origin client code and obra code are used only to build the observation
                    // texts of the stock movements.
                    string codigocltactual = clienteOrigen.ClienteCodigo;
                    string codigoobraactual = "";
                    if (servicio.ObraFk != null)
                    {
                        ErpObras obra = new ErpObras();
                        obra.LoadByPrimaryKey((int)servicio.ObraFk);
                        codigoobraactual = System.Convert.ToString(obra.ObraCodigo);
                    }



                    //cargamos los datos del servicio destino

                    ErpMaestroServicios tipoServicio = new ErpMaestroServicios();
                    // The product moved in stock is the one linked to the contract's service type.
                    // Its code and prices go into every movement below.
                    tipoServicio.LoadByPrimaryKey((int)servicio.ServicioFk);
                    ErpProducto producto = new ErpProducto();
                    producto.LoadByPrimaryKey((int)tipoServicio.ProductoFk);
                    //datos 
                    ErpCliente clienteDestino = new ErpCliente();
                    // Looks up the destination client by the trimmed code, which
                    // editcodclt_Validating has already accepted.
                    clienteDestino.Query.Where(clienteDestino.Query.ClienteCodigo.Equal(editcodclt.Text.Trim()));
                    clienteDestino.Query.Load();
                    string codigocltnuevo = clienteDestino.ClienteCodigo;
                    string codigoobranueva = "";

                    // The new foreign keys are only set in memory here. The contract itself is
                    // stored by servicio.Save() after both pending-data prompts, so cancelling one
                    // of those prompts leaves the contract row as it was.
                    servicio.ClienteFk = clienteDestino.ClienteId;

                    //cargamos la obra del servicio destino
                    if (System.Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                    {
                        // The -1 id of the "Ninguna" row becomes a null obra.
                        servicio.ObraFk = null;
                    }
                    else
                    {
                        servicio.ObraFk = System.Convert.ToInt32(comboBoxObra.SelectedValue);
                        ErpObras obra = new ErpObras();
                        obra.LoadByPrimaryKey((int)comboBoxObra.SelectedValue);
                        // The destination obra code is needed only for the observation text of
                        // exit movements.
                        codigoobranueva = System.Convert.ToString(obra.ObraCodigo);
                    }

                    // Same rule for the fase: the -1 id of the "Ninguno" row becomes null.
                    if (System.Convert.ToInt32(comboBoxApartado.SelectedValue) == -1)
                    {
                        servicio.FaseFk = null;
                    }
                    else
                    {
                        servicio.FaseFk = System.Convert.ToInt32(comboBoxApartado.SelectedValue);
                    }


                    //antes de guardar, compruebe si el servicio tiene avisos pendientes, si los tiene muestre un mensaje indicando que los avisos se trasladarán al nuevo destino del extintor
                    ErpVencimientosServiciosCollection vtoServicioCol = new ErpVencimientosServiciosCollection();
                    // Selects this contract's revisions where Resuelto is false.
                    vtoServicioCol.Query.Where(vtoServicioCol.Query.ServicioCltFk.Equal(idcontrato) & vtoServicioCol.Query.Resuelto.Equal(false));
                    // Load returns true when at least one such revision exists. Only then is the
                    // user asked.
                    if (vtoServicioCol.Query.Load())
                    {
                        if (MessageBox.Show("Existen revisiones del extintor sin resolver, si continua se asignarán al nuevo destino del extintor. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //actualizamos traspasandolos al nuevo destino
                            foreach (ErpVencimientosServicios vtoServicio in vtoServicioCol)
                            {
                                // Each pending revision takes the contract's new client, obra and
                                // fase, including nulls when "Ninguna" or "Ninguno" was chosen.
                                vtoServicio.CltFk = servicio.ClienteFk;
                                vtoServicio.ObraFk = servicio.ObraFk;
                                vtoServicio.FaseFk = servicio.FaseFk;
                            }
                            // The revisions are saved at this point, before the contract itself is
                            // saved.
                            vtoServicioCol.Save();
                        }
                        else
                        {
                            MessageBox.Show("Operación Cancelada");
                            return;
                        }
                    }

                    //antes de guardar, compruebe si el servicio tiene traspasos de extintores pendientes, muestre mensaje y elimine el movimiento
                    ErpMovimientosExtintoresCollection movExtintoresCol = new ErpMovimientosExtintoresCollection();
                    // Filters only on ContratoFk, so every movement row of this contract is
                    // selected, whatever its state.
                    movExtintoresCol.Query.Where(movExtintoresCol.Query.ContratoFk.Equal(idcontrato));
                    if (movExtintoresCol.Query.Load())
                    {
                        if (MessageBox.Show("Existen Movimientos Pendientes de Resolver. Si continua se descartarán estos movimientos. ¿Deseas continuar?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            //eliminamos los movimientos
                            movExtintoresCol.MarkAllAsDeleted();
                            // MarkAllAsDeleted followed by Save removes all the selected movement
                            // rows.
                            movExtintoresCol.Save();
                        }
                        else
                        {
                            MessageBox.Show("Operación Cancelada");
                            return;
                        }
                    }

                    // Document number for the first stock movement, taken from the
                    // TMP_Erp_Servicio counter for the current year. It is -1 if secuenciaDOC
                    // failed.
                    int codigomodificacion = secuenciaDOC(TipoContador.TMP_Erp_Servicio, System.DateTime.Now.Year.ToString());
                    // From here on, every early return (the "regule almacén" messages) leaves the
                    // contract moved even when no stock movement was recorded.
                    servicio.Save();


                    //Ya hemos guardado el servicio, ahora tenemos que descontar el extintor del almacen del cliente origen si 
                    //no se ha puesto la marca "Yo Mismo" y aumentar en el almacen del destino si no tiene la marca "Yo Mismo"
                    //el almacen que se afectará será :
                    //- El definido como entrada si se ha puesto "Yo Mismo" en el cliente al que se cambia el extintor y no se ha marcado
                    //  yo mismo en el cliente al que estaba asignado
                    //- El definido en depósitos de clientes si se ha marcado "Yo Mismo" en el cliente al que estaba asignado y no se ha marcado en el destino
                    
                    //si no se ha puesto la marca yo mismo descontar del fonde el extintos y aumentar en el fondo el extintor de O.clte
                    if ((!(clienteDestino.ClienteYoMismo.HasValue && clienteDestino.ClienteYoMismo.Value)) &&  (!(clienteOrigen.ClienteYoMismo.HasValue && clienteOrigen.ClienteYoMismo.Value)))
                    {
                        // Case where neither client has ClienteYoMismo set to true; a null flag
                        // counts as false. The extinguisher passes through the warehouse whose
                        // AlmacenPredeterminado is true: one entry and then one exit of the same
                        // serial number, both in that warehouse.
                        ErpAlmacen almacenpredeterminado = new ErpAlmacen();
                        almacenpredeterminado.Query.Where(almacenpredeterminado.Query.AlmacenPredeterminado.Equal(true));
                        almacenpredeterminado.Query.Load();
                        string codigoalmacenfondo = almacenpredeterminado.AlmacenCodigo;

                        //registramos el movimiento de salida del fondo
                        string codigoalmacen = almacenpredeterminado.AlmacenCodigo;
                        string descripcion = "";
                        // The nullable prices are cast to decimal and passed to AlmacenCN as
                        // strings.
                        string precioventasiniva = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1SinIva);
                        string precioventa = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1);
                        string referencia = "";
                        string observaciones = "";
                        string observaciones1 = "Entrada en almacen Extintor " + servicio.NumSerie;
                        string observaciones2 = "Salida en almacen Extintor " + servicio.NumSerie;
                        string[] numserie = new string[] { servicio.NumSerie };
                        string precioCompra = System.Convert.ToString(producto.ProductoPrecioCompraSinIva);
                        TiposPrecioMvto tipoprecio = TiposPrecioMvto.eCosteMedio;
                        int codmovEntrada;
                        int codmovsalida;
                        string ObservacionesEntrada;
                        // Example: origin client "C1" with obra code "7" gives "Cliente: C1 -
                        // Obra: 7. ENTRADA". Without an obra it gives "Cliente: C1. ENTRADA".
                        if (((string)codigoobraactual).Trim() != "")
                        {
                            ObservacionesEntrada = "Cliente: " + codigocltactual + " - Obra: " + codigoobraactual + ". ENTRADA";
                        }
                        else
                            ObservacionesEntrada = "Cliente: " + codigocltactual + ". ENTRADA";
                        string ObservacionesSalida;
                        // The exit text names the destination client and obra in the same way,
                        // ending in ". SALIDA".
                        if (((string)codigoobranueva).Trim() != "")
                        {
                            ObservacionesSalida = "Cliente: " + codigocltnuevo + " - Obra: " + codigoobranueva + ". SALIDA";
                        }
                        else
                            ObservacionesSalida = "Cliente: " + codigocltnuevo + ". SALIDA";
                        // Entry of quantity 1 with the single serial number, numbered with the
                        // TMP_Erp_Servicio value from above. The movement code returned through
                        // codmovEntrada is not used.
                        AlmacenCN.GenerarEntradaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacenfondo, descripcion, precioventasiniva, precioventa, referencia, observaciones,
                                                                          observaciones1,
                                                                          1,
                                                                          numserie,
                                                                          tipoprecio,
                                                                          DateTime.MinValue, precioCompra, DateTime.Now,
                                                                          out codmovEntrada, AlmacenClass.enuOrigenMovimiento.AlbaranEntrada, ObservacionesEntrada);

                        // The exit gets its own number from the TMP_ERP_MOVIMIENTO_ALMACEN_SALIDA
                        // counter, so entry and exit carry different document numbers.
                        codigomodificacion = secuenciaDOC(TipoContador.TMP_ERP_MOVIMIENTO_ALMACEN_SALIDA, System.DateTime.Now.Year.ToString());
                        AlmacenCN.GenerarSalidaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacen, descripcion, precioventasiniva, precioventa, referencia, observaciones,
                                                                          observaciones2,
                                                                          1,
                                                                          numserie,
                                                                          tipoprecio,
                                                                          DateTime.MinValue,
                                                                          DateTime.Now,
                                                                          out codmovsalida,
                                                                          AlmacenClass.enuOrigenMovimiento.AlbaranSalida, ObservacionesSalida, 0);
                    }
                        
                    //si se ha puesto la marca yo mismo descontar el extintos del fondo
                    //aumentar en el fondo el extintor de clte o reparar



                    if ((clienteOrigen.ClienteYoMismo.HasValue && clienteOrigen.ClienteYoMismo.Value) && (!(clienteDestino.ClienteYoMismo.HasValue && clienteDestino.ClienteYoMismo.Value)))
                    {
                        //Comprobamos que el extintor se encuentra disponible en el cliente origen para su salida, si no emitimos mensaje indicando que si sale al extintor del cliente origen, deberá regularizar el almacén del cliente origen
                        ErpProductoSerie productoseriecltorigen = new ErpProductoSerie();
                        // Case where only the origin client has ClienteYoMismo set; the
                        // extinguisher leaves the origin's ClienteAlmacenEntrada. If that
                        // warehouse holds a row for this serial with ProdSerieEstado 0, the user
                        // is told to regularise stock. The form then closes with OK and records no
                        // movement.
                        productoseriecltorigen.Query.es.Top = 1;
                        productoseriecltorigen.Query.Where(productoseriecltorigen.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo) & productoseriecltorigen.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoseriecltorigen.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(clienteOrigen.ClienteAlmacenEntrada)) & productoseriecltorigen.Query.ProdSerieEstado.Equal(0));
                        if (productoseriecltorigen.Query.Load())
                        {
                            MessageBox.Show("El número de serie no esta disponible en el almacén " + System.Convert.ToString(clienteOrigen.ClienteAlmacenEntrada) + " .El cambio de extintor se realizo, pero no se registro el movimiento de salida en almacén porque el extintor no se encuentra disponible para su salida, regule almacén si es preciso.");
                            DialogResult = DialogResult.OK;
                            return;
                            
                        }


                        //antes de registrar la salida, comprobamos si el extintor se encuentra en el almacén de entrada del cliente origen, si no es así registramos su entrada
                        ErpProductoSerie productoserie = new ErpProductoSerie();
                        // This second query has no state filter. If the serial has no row at all
                        // in the origin's entry warehouse, an entry is recorded first, so the exit
                        // below has a serial to take out.
                        productoserie.Query.es.Top = 1;
                        productoserie.Query.Where(productoserie.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo) & productoserie.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoserie.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(clienteOrigen.ClienteAlmacenEntrada)));
                        if (!productoserie.Query.Load())
                        {
                            string codigoalmacen = System.Convert.ToString(clienteOrigen.ClienteAlmacenEntrada);
                            string descripcion = "";
                            string precioventasiniva = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1SinIva);
                            string precioventa = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1);
                            string referencia = "";
                            string observaciones = "";
                            string observaciones1 = "Entrada en almacen, Extintor " + servicio.NumSerie;
                            string[] numserie = new string[] { servicio.NumSerie };
                            string precioCompra = System.Convert.ToString(producto.ProductoPrecioCompraSinIva);
                            TiposPrecioMvto tipoprecio = TiposPrecioMvto.eCosteMedio;
                            int codmovEntrada;
                            string ObservacionesEntrada;
                            if (((string)codigoobraactual).Trim() != "")
                            {
                                ObservacionesEntrada = "Cliente: " + codigocltactual + " - Obra: " + codigoobraactual + ". ENTRADA";
                            }
                            else
                                ObservacionesEntrada = "Cliente: " + codigocltactual + ". ENTRADA";
                            AlmacenCN.GenerarEntradaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacen, descripcion, precioventasiniva, precioventa, referencia, observaciones,
                                                                              observaciones1,
                                                                              1,
                                                                              numserie,
                                                                              tipoprecio,
                                                                              DateTime.MinValue, precioCompra, DateTime.Now,
                                                                              out codmovEntrada, AlmacenClass.enuOrigenMovimiento.AlbaranEntrada, ObservacionesEntrada);
                            // After that extra entry a new TMP_Erp_Servicio number is taken, so
                            // the exit does not reuse the entry's document number.
                            codigomodificacion = secuenciaDOC(TipoContador.TMP_Erp_Servicio, System.DateTime.Now.Year.ToString());    
                            
                        }

                            
                        //registramos el movimiento de salida del O.clte
                        string codigoalmacen1 = System.Convert.ToString(clienteOrigen.ClienteAlmacenEntrada);
                        string descripcion1 = "";
                        string precioventasiniva1 = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1SinIva);
                        string precioventa1 = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1);
                        string referencia1 = "";
                        string observaciones3 = "";
                        string observaciones4 = "Salida en almacen, Extintor " + servicio.NumSerie;
                        string[] numserie1 = new string[] { servicio.NumSerie };
                        string precioCompra1 = System.Convert.ToString(producto.ProductoPrecioCompraSinIva);
                        TiposPrecioMvto tipoprecio1 = TiposPrecioMvto.eCosteMedio;
                        int codmovsalida1;
                        string ObservacionesSalida;
                        if (((string)codigoobranueva).Trim() != "")
                        {
                            ObservacionesSalida = "Cliente: " + codigocltnuevo + " - Obra: " + codigoobranueva + ". SALIDA";
                        }
                        else
                            ObservacionesSalida = "Cliente: " + codigocltnuevo + ". SALIDA";
                        // Exit from the origin's entry warehouse, with the destination client and
                        // obra in its observation. Its number is either the one from before the
                        // save or the one taken after the extra entry.
                        AlmacenCN.GenerarSalidaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacen1, descripcion1, precioventasiniva1, precioventa1, referencia1, observaciones3,
                                                                      observaciones4,
                                                                      1,
                                                                      numserie1,
                                                                      tipoprecio1,
                                                                      DateTime.MinValue,
                                                                      DateTime.Now,
                                                                      out codmovsalida1,
                                                                      AlmacenClass.enuOrigenMovimiento.AlbaranSalida, ObservacionesSalida, 0);
                    }
                        
                    //si se ha puesto la marca yo mismo descontar el extintos del fondo
                    //aumentar en el clte destino la entrada del extintor, y descontar del deposito del clte destino
                    if ((!(clienteOrigen.ClienteYoMismo.HasValue && clienteOrigen.ClienteYoMismo.Value)) && (clienteDestino.ClienteYoMismo.HasValue && clienteDestino.ClienteYoMismo.Value))
                    {
                        //Comprobamos que el extintor se encuentra disponible en el cliente destino para su entrada, si lo esta emitimos mensaje indicando que no registramos movimiento de entrada, porque el extintor ya estaba en el destino, el usuario debe regularizar el almacén del destino
                        ErpProductoSerie productoseriecltdestinoentrada = new ErpProductoSerie();
                        // Case where only the destination client has ClienteYoMismo set. If the
                        // destination's ClienteAlmacenEntrada already holds this serial with
                        // ProdSerieEstado 1, the user is told to regularise stock. The form then
                        // closes with OK without recording any movement.
                        productoseriecltdestinoentrada.Query.es.Top = 1;
                        productoseriecltdestinoentrada.Query.Where(productoseriecltdestinoentrada.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo) & productoseriecltdestinoentrada.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoseriecltdestinoentrada.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(clienteDestino.ClienteAlmacenEntrada)) & productoseriecltdestinoentrada.Query.ProdSerieEstado.Equal(1));
                        if (productoseriecltdestinoentrada.Query.Load())
                        {
                            MessageBox.Show("El número de serie esta disponible en el almacén " + System.Convert.ToString(clienteDestino.ClienteAlmacenEntrada) + " .El cambio de extintor se realizo, pero no se registro el movimiento de entrada en almacén porque el extintor ya se encuentra disponible, regule almacén si es preciso.");
                            DialogResult = DialogResult.OK;
                            return;
                            
                        }

                        //Comprobamos que el extintor se encuentra disponible en el almacén de clientes del cliente destino, si es así registramos su salida
                        ErpProductoSerie productoseriecltdestinoclientes = new ErpProductoSerie();
                        productoseriecltdestinoclientes.Query.es.Top = 1;
                        // If the serial is present with ProdSerieEstado 1 in the destination's
                        // ClienteAlmacenClientes, an exit from that warehouse is recorded first.
                        productoseriecltdestinoclientes.Query.Where(productoseriecltdestinoclientes.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo) & productoseriecltdestinoclientes.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoseriecltdestinoclientes.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(clienteDestino.ClienteAlmacenClientes)) & productoseriecltdestinoclientes.Query.ProdSerieEstado.Equal(1));
                        if (productoseriecltdestinoclientes.Query.Load())
                        {
                            string codigoalmacenclientes = System.Convert.ToString(clienteDestino.ClienteAlmacenClientes);
                            string descripcionclientes = "";
                            string precioventasinivaclientes = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1SinIva);
                            string precioventaclientes = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1);
                            string referenciaclientes = "";
                            string observacionesclientes = "";
                            string observacionessalidaclientes = "Salida en almacen, Extintor " + servicio.NumSerie;
                            string[] numserieclientes = new string[] { servicio.NumSerie };
                            TiposPrecioMvto tipoprecioclientes = TiposPrecioMvto.eCosteMedio;
                            int codmovsalidaclientes;
                            string ObservacionesSalida;
                            if (((string)codigoobraactual).Trim() != "")
                            {
                                ObservacionesSalida = "Cliente: " + codigocltactual + " - Obra: " + codigoobraactual + ". ENTRADA";
                            }
                            else
                                ObservacionesSalida = "Cliente: " + codigocltactual + ". ENTRADA";
                            AlmacenCN.GenerarSalidaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacenclientes, descripcionclientes, precioventasinivaclientes, precioventaclientes, referenciaclientes, observacionesclientes,
                                                                              observacionessalidaclientes,
                                                                              1,
                                                                              numserieclientes,
                                                                              tipoprecioclientes,
                                                                              DateTime.MinValue, DateTime.Now,
                                                                              out codmovsalidaclientes, AlmacenClass.enuOrigenMovimiento.AlbaranSalida, ObservacionesSalida, 0);
                            // A fresh TMP_Erp_Servicio number follows each recorded exit, so the
                            // next movement gets its own document number.
                            codigomodificacion = secuenciaDOC(TipoContador.TMP_Erp_Servicio, System.DateTime.Now.Year.ToString());
                        }

                        //Comprobamos que el extintor se encuentra disponible en el deposito del cliente destino, si es así registramos la salida del almacen, y en todo caso después regísramos entrada en el almacén del cliente destino
                        ErpProductoSerie productoseriecltdestinodeposito = new ErpProductoSerie();
                        productoseriecltdestinodeposito.Query.es.Top = 1;
                        // The same check and exit for the destination's ClienteAlmacenDesposito.
                        // Zero, one or both of these exits can run before the entry below.
                        productoseriecltdestinodeposito.Query.Where(productoseriecltdestinodeposito.Query.ProdSerieCodProducto.Equal(producto.ProductoCodigo) & productoseriecltdestinodeposito.Query.ProdSerieNumSerie.Equal(servicio.NumSerie) & productoseriecltdestinodeposito.Query.ProdSerieCodAlmacen.Equal(System.Convert.ToString(clienteDestino.ClienteAlmacenDesposito)) & productoseriecltdestinodeposito.Query.ProdSerieEstado.Equal(1));
                        if (productoseriecltdestinodeposito.Query.Load())
                        {
                            string codigoalmacen2 = System.Convert.ToString(clienteDestino.ClienteAlmacenDesposito);
                            string descripcion2 = "";
                            string precioventasiniva2 = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1SinIva);
                            string precioventa2 = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1);
                            string referencia2 = "";
                            string observaciones5 = "";
                            string observaciones6 = "Salida en almacen, Extintor " + servicio.NumSerie;
                            string[] numserie2 = new string[] { servicio.NumSerie };
                            string precioCompra2 = System.Convert.ToString(producto.ProductoPrecioCompraSinIva);
                            TiposPrecioMvto tipoprecio2 = TiposPrecioMvto.eCosteMedio;
                            int codmovsalida2;
                            string ObservacionesSalida;
                            if (((string)codigoobraactual).Trim() != "")
                            {
                                ObservacionesSalida = "Cliente: " + codigocltactual + " - Obra: " + codigoobraactual + ". ENTRADA";
                            }
                            else
                                ObservacionesSalida = "Cliente: " + codigocltactual + ". ENTRADA";
                            AlmacenCN.GenerarSalidaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacen2, descripcion2, precioventasiniva2, precioventa2, referencia2, observaciones5,
                                                                              observaciones6,
                                                                              1,
                                                                              numserie2,
                                                                              tipoprecio2,
                                                                              DateTime.MinValue, DateTime.Now,
                                                                              out codmovsalida2, AlmacenClass.enuOrigenMovimiento.AlbaranSalida, ObservacionesSalida, 0);
                            // New number again, used by the entry that always follows in this
                            // case.
                            codigomodificacion = secuenciaDOC(TipoContador.TMP_Erp_Servicio, System.DateTime.Now.Year.ToString());
                        }
                        //registramos el movimiento de entrada en el O.clte (almacen entrada del cliente destino)
                        string codigoalmacen3 = System.Convert.ToString(clienteDestino.ClienteAlmacenEntrada);
                        string descripcion3 = "";
                        string precioventasiniva3 = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1SinIva);
                        string precioventa3 = System.Convert.ToString((decimal)producto.ProductoPrecioVenta1);
                        string referencia3 = "";
                        string observaciones7 = "";
                        string observaciones8 = "Entrada en almacen, Extintor " + servicio.NumSerie;
                        string[] numserie3 = new string[] { servicio.NumSerie };
                        string precioCompra3 = System.Convert.ToString(producto.ProductoPrecioCompraSinIva);
                        TiposPrecioMvto tipoprecio3 = TiposPrecioMvto.eCosteMedio;
                        int codmovEntrada3;
                        string ObservacionesEntrada;
                        if (((string)codigoobraactual).Trim() != "")
                        {
                            ObservacionesEntrada = "Cliente: " + codigocltactual + " - Obra: " + codigoobraactual + ". ENTRADA";
                        }
                        else
                            ObservacionesEntrada = "Cliente: " + codigocltactual + ". ENTRADA";
                        // In this case the entry into the destination's ClienteAlmacenEntrada is
                        // always recorded, whether or not an exit ran above.
                        AlmacenCN.GenerarEntradaAlmacen(codigomodificacion, producto.ProductoCodigo, codigoalmacen3, descripcion3, precioventasiniva3, precioventa3, referencia3, observaciones7,
                                                                          observaciones8,
                                                                          1,
                                                                          numserie3,
                                                                          tipoprecio3,
                                                                          DateTime.MinValue, precioCompra3, DateTime.Now,
                                                                          out codmovEntrada3, 
                                                                          AlmacenClass.enuOrigenMovimiento.AlbaranEntrada, 
                                                                          ObservacionesEntrada);
                    }

                    // Reached when no early return happened. When both clients have ClienteYoMismo
                    // set, none of the three cases applies, so only the contract, revision and
                    // movement changes are stored and no stock is moved.
                    DialogResult = DialogResult.OK;
                }
            }

        }
    }
}
