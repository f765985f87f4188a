/*
 * Keeps a per-user draft basket of material requests in a temporary table, shows it in a read-only
 * grid, and edits one line at a time in the bottom panel, whose controls are bound to the grid's
 * current row. habilita switches between browse mode and edit mode, while the fields nuevo and
 * modo_nuevo carry the row being edited from Btnadd or btnedita to btnaceptar or btncancela. The
 * warehouse combo is not data-bound, so cod_alma and des_alma, filled in step with its items, turn
 * a combo index into a warehouse code and name. Accepting an article that has a breakdown replaces
 * the draft line with one line per component. Submitting merges draft lines by article and
 * warehouse into one history header with detail lines, empties the basket, and then creates one
 * warehouse petition per source warehouse with its lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galriVik.Genericas;
using galriVik.Clientes;
using TiendaNegocio;
using TiendaComun;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using BusinessObjects;
using DevExpress.XtraGrid;
using System.Linq;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    public partial class frmCestaTemporalSolicitudMaterial : FormBase
    {
        /// <summary>
        /// Draft row currently being added, edited, deleted or cancelled; btnaceptar writes the
        /// panel values into this row before saving.
        /// </summary>
        TmpSolicitudesMaterial nuevo;


        /// <summary>
        /// Warehouse codes in the same order as the cmbalmacen items, so
        /// cod_alma[cmbalmacen.SelectedIndex] is the code of the selected warehouse.
        /// </summary>
        List<string> cod_alma = new List<string>();
        /// <summary>
        /// Warehouse names kept at the same indexes as cod_alma and the combo items.
        /// </summary>
        List<string> des_alma = new List<string>();
        /// <summary>
        /// Owner of the draft rows; it stays -1 when the parameterless constructor is used, and the
        /// load then asks for rows with IdUsuario equal to -1.
        /// </summary>
        int id_usuario = -1;
        /// <summary>
        /// True from Btnadd until accept; btncancela reads it to decide between deleting the new
        /// row and cancelling edits on an existing one.
        /// </summary>
        bool modo_nuevo = false;
        /// <summary>
        /// Units per box of the last validated article; a null value from the product becomes 0,
        /// and edtcant_KeyUp then skips the multiply.
        /// </summary>
        decimal unixcaja = 1;


        /// <summary>
        /// The draft basket is loaded for this user id and new rows are stamped with it.
        /// </summary>
        public frmCestaTemporalSolicitudMaterial(int _id_usuario)
        {
            InitializeComponent();
            id_usuario = _id_usuario;
        }

        public frmCestaTemporalSolicitudMaterial()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every warehouse whose code is not "-1" into the combo as "( code ) name" and into
        /// the two parallel lists; when the query loads nothing, the combo and lists keep their
        /// previous contents.
        /// </summary>
        void carga_almacenes()
        {
            ErpAlmacenCollection erpAlmacenCollection1 = new ErpAlmacenCollection{};
            erpAlmacenCollection1.Query.Where(erpAlmacenCollection1.Query.AlmacenCodigo.NotEqual("-1"));
            if (erpAlmacenCollection1.Query.Load())
            {
                cmbalmacen.Items.Clear();
                cod_alma.Clear();
                des_alma.Clear();
                foreach (ErpAlmacen item in erpAlmacenCollection1)
                {
                    cmbalmacen.Items.Add("( " + item.AlmacenCodigo + " ) " + item.AlmacenNombre);
                    cod_alma.Add(item.AlmacenCodigo);
                    des_alma.Add(item.AlmacenNombre);
                }
                // Selecting the first item assumes the load returned at least one warehouse.
                cmbalmacen.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Warehouses are loaded before the draft rows are bound because ResetBindings can raise
        /// CurrentChanged, which looks the row's warehouse up in cod_alma.
        /// </summary>
        private void frmCestaTemporalSolicitudMaterial_Load(object sender, EventArgs e)
        {
            ControlRejilla .ContextMenuStrip =contextMenuStrip1;
            
            carga_almacenes();

            // Clears earlier query conditions so that only the user filter below applies.
            tmpSolicitudesMaterialCollection1.QueryReset();
            tmpSolicitudesMaterialCollection1.Query.Where(tmpSolicitudesMaterialCollection1.Query.IdUsuario.Equal(id_usuario));
            tmpSolicitudesMaterialCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            // Starts in browse mode, with the grid active and the panel disabled.
            habilita(false);
        }

        /// <summary>
        /// Looks up the typed code; when it exists, fills the description, stores units per box and
        /// shows the format label only if the format name is not blank, e.g. a format named Caja
        /// with 12 units gives " Formato : Caja (12 x )". When the code is unknown, only the
        /// description is cleared, so unixcaja and lblformato keep the values of the previous
        /// article.
        /// </summary>
        private void edtcodarti_Validated(object sender, EventArgs e)
        {
            if (ProductoCN.ExisteCodigo(edtcodarti.Text.Trim()))
            {
                edtdescarti.Text = ProductoCN.ProductoToString(edtcodarti.Text.Trim());
                ErpProducto articulo = ProductoCN.Devuelve_Articulo_por_Codigo(edtcodarti.Text.Trim());
                unixcaja = articulo.ProductoUndsporcaja.GetValueOrDefault();
                string nombre_formato = BusinessObjects.ErpFormatoProductoCollection.nombreformato(articulo.ProductoFormatoPresentacion);
                if (nombre_formato.Trim() != "")
                {
                    lblformato.Text = " Formato : " + nombre_formato + " (" + unixcaja.ToString() + " x )";
                }
            }
            else
            {
                MessageBox.Show("El producto seleccionado no existe");
                edtdescarti.Text = "";
            }
        }

        /// <summary>
        /// The picker returns "" when nothing is chosen, and then the field is left as it was;
        /// otherwise Validated is called by hand, because setting Text in code does not raise it.
        /// </summary>
        private void edtcodarti_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            String art = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.CostePromedio, "", false, false);
            if (art != "")
            {
                edtcodarti.Text = art;
                edtcodarti_Validated(edtcodarti, new EventArgs());
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets every panel field, including the unbound combo and the format label; setting
        /// SelectedIndex to 0 needs at least one warehouse in the combo.
        /// </summary>
        private void limpia()
        {
            edtcodarti.Text = "";
            edtdescarti.Text = "";
            edtcant.Value = 0;
            cmbalmacen.SelectedIndex = 0;
            edtobserva.Text = "";
            lblformato.Text = "";
        }

        /// <summary>
        /// The check counts selected grid rows, but the row deleted is bindingSource1.Current; Save
        /// writes the deletion to the table at once.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount == 0) MessageBox.Show("No hay ningún registro que eliminar");
            else
            if (MessageBox.Show("¿Está seguro de eliminar la petición de material del borrador?", "Borrador de Solicitudes", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                nuevo = (TmpSolicitudesMaterial)bindingSource1.Current;
                nuevo.MarkAsDeleted();
                tmpSolicitudesMaterialCollection1.Save();

            }
        }

        /// <summary>
        /// Passing true enters edit mode, showing Aceptar/Cancelar and enabling the panel; the grid
        /// is disabled meanwhile so the current row, which the panel is bound to, cannot change
        /// under it.
        /// </summary>
        private void habilita(bool confirma)
        {

            Btnadd.Visible=!confirma;
            btnedita.Visible = !confirma;
            BtnDel.Visible = !confirma;
            BtnSave.Visible = !confirma;
            btnaceptar.Visible = confirma;
            btncancela.Visible = confirma;
            ControlRejilla.Enabled = !confirma;
            panelarticulo.Enabled = confirma;
        }

        /// <summary>
        /// Adds a draft row with Id 0, the user's id and quantity 1, then moves the binding to it
        /// so that the panel edits this row.
        /// </summary>
        private void Btnadd_Click(object sender, EventArgs e)
        {

            int cantidad_defecto = 1;

            nuevo = tmpSolicitudesMaterialCollection1.AddNew();
            nuevo.Id = 0;
            this.modo_nuevo = true;
            nuevo.IdUsuario = id_usuario ;
            nuevo.Cantidad =cantidad_defecto ;

            bindingSource1.ResetBindings(false);
            // Find returns the index of the first row whose Id is 0; that position drives the
            // bound panel controls.
            bindingSource1.Position = bindingSource1.Find("Id", nuevo.Id.GetValueOrDefault());


            edtcant.Value = 1;
            // The combo has no data binding, so its selection is reset by hand.
            cmbalmacen.SelectedIndex = 0;

            habilita(true);
            edtcodarti.Focus();
        }

        /// <summary>
        /// Checks run in order: empty code, unknown code, zero quantity, and the selected warehouse
        /// being the user's own; only when all pass is anything written. The warehouse code and
        /// name come from the combo index through cod_alma and des_alma.
        /// </summary>
        private void btnaceptar_Click(object sender, EventArgs e)
        {

            nuevo = (TmpSolicitudesMaterial)bindingSource1.Current;
            if (edtcodarti.Text.Trim() == "") 
                MessageBox.Show("Debe de introducir un código de artículo");
            else if(ProductoCN.ExisteCodigo(edtcodarti.Text.Trim())==false)
                MessageBox.Show("El código de artículo introducido no existe");
            else if(edtcant.Value ==0)
                MessageBox.Show("La cantidad no puede ser cero");
            else if (cod_alma[cmbalmacen.SelectedIndex] == UsuarioData.Almacen)
            {
                MessageBox.Show("No se puede solicitar material al mismo almacen al que pertenece el usuario");
            }
            else
            {
                //articulo desglosable
                ErpProducto art = new ErpProducto();
                // Loads the product only to read ProductoConDesglose; a null flag counts as false.
                art.Query.Where(art.Query.ProductoCodigo == edtcodarti.Text.Trim());
                art.Query.Load();
                if (art.ProductoConDesglose.GetValueOrDefault() == false)
                {
                    // Plain article: copies the panel values into the current row and saves the
                    // whole collection.
                    nuevo.CodArticulo = edtcodarti.Text.Trim();
                    nuevo.IdArticulo = ProductoCN.Devuelve_CodigoId(nuevo.CodArticulo);
                    nuevo.DescArticulo = edtdescarti.Text;
                    nuevo.Cantidad = edtcant.Value;
                    nuevo.Almacen = cod_alma[cmbalmacen.SelectedIndex];
                    nuevo.DescAlmacen = des_alma[cmbalmacen.SelectedIndex];
                    nuevo.Observaciones = edtobserva.Text;
                    tmpSolicitudesMaterialCollection1.Save();
                }
                else
                {
                    // Breakdown article: components are read in ascending DesgloseOrden, and each
                    // one found as a product fills the current row. The first component therefore
                    // overwrites the draft line that was typed in.
                    ErpProductoDesgloseCollection desg = new ErpProductoDesgloseCollection();
                    desg.Query.Where(desg.Query.ProductoId == art.ProductoId.GetValueOrDefault());
                    desg.Query.OrderBy(desg.Query.DesgloseOrden.Ascending);
                    // When the article has no breakdown rows, nothing is written, but the form
                    // still returns to browse mode below.
                    if (desg.Query.Load())
                    {
                        foreach (ErpProductoDesglose item in desg)
                        {
                            ErpProducto comp_desg = new ErpProducto();
                            comp_desg.Query.Where(comp_desg.Query.ProductoCodigo == item.DesgloseCodigo);
                            if (comp_desg.Query.Load())
                            {
                                //linea con el componente del desglose
                                ErpProducto det_desg = new ErpProducto();
                                det_desg.Query.Where(det_desg.Query.ProductoCodigo == item.DesgloseCodigo);
                                // This query reads the component product again to take its
                                // description.
                                if (det_desg.Query.Load())
                                {
                                    nuevo.CodArticulo = item.DesgloseCodigo;
                                    nuevo.IdArticulo = ProductoCN.Devuelve_CodigoId(item.DesgloseCodigo);
                                    nuevo.DescArticulo = det_desg.ProductoDescripcion;
                                    // Component quantity times the entered quantity, e.g. 2 per
                                    // unit with 3 entered gives 6.
                                    nuevo.Cantidad = item.Cantidad.GetValueOrDefault() * edtcant.Value;
                                    nuevo.Almacen = cod_alma[cmbalmacen.SelectedIndex];
                                    nuevo.DescAlmacen = des_alma[cmbalmacen.SelectedIndex];
                                    nuevo.Observaciones = edtobserva.Text;
                                    nuevo.IdUsuario = id_usuario ;
                                    tmpSolicitudesMaterialCollection1.Save();
                                    bindingSource1.ResetBindings(false);
                                    // A fresh row is added after each saved component to receive
                                    // the next one; the row left over after the last component is
                                    // marked deleted right after the loop.
                                    nuevo = tmpSolicitudesMaterialCollection1.AddNew();

                                }
                            }
                        }
                        //quitar la línea que era el desglose automaticamente
                        nuevo.MarkAsDeleted();
                    }

                }



                // Both branches end here, back in browse mode with the format label cleared.
                modo_nuevo = false;
                habilita(false);
                FuncionesComponentes.Fuerza_Foco(VistaRejilla);
                lblformato.Text = "";

            }
        }

        /// <summary>
        /// Edits the grid's current row in place through the bound panel; btnaceptar saves the
        /// changes and btncancela reverts them.
        /// </summary>
        private void btnedita_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount == 0) MessageBox.Show("No hay ningún registro que editar");
            else
            {
                nuevo = (TmpSolicitudesMaterial)bindingSource1.Current;
                habilita(true);
            }
        }

        /// <summary>
        /// Keeps the unbound warehouse combo in step with the current row; IndexOf returns -1 when
        /// the row's code is not in cod_alma, which leaves the combo with no selection.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            TmpSolicitudesMaterial s = (TmpSolicitudesMaterial)bindingSource1.Current;
            if (s != null)
            {
                cmbalmacen.SelectedIndex = cod_alma.IndexOf(s.Almacen);

            }
        }

        /// <summary>
        /// A row added by Btnadd is marked deleted; an existing row has its edits cancelled and the
        /// collection is saved. Either way the grid goes back to its first row in browse mode.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            nuevo = (TmpSolicitudesMaterial)bindingSource1.Current;
            if (this.modo_nuevo)
            {
                nuevo.MarkAsDeleted();
                      
                
                bindingSource1.ResetBindings(false);
                bindingSource1.MoveFirst();
                
                habilita(false);
            }
            else
            {
                nuevo.CancelEdit();
                tmpSolicitudesMaterialCollection1.Save();
                
                bindingSource1.ResetBindings(false);
                bindingSource1.MoveFirst();
                habilita(false);
            }
            FuncionesComponentes.Fuerza_Foco(VistaRejilla);
            lblformato.Text = "";
        }

        private void bindingSource1_PositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The user's own warehouse must exist and have AlmacenTipoRegularizacionFk set; that value
        /// becomes the movement type of every petition created below, and either missing case stops
        /// the submission.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {


            ErpAlmacen Almacen_Actual = new ErpAlmacen();
            Almacen_Actual.Query.Where(Almacen_Actual.Query.AlmacenCodigo.Equal(UsuarioData.Almacen));            
            int tipo_entrega = -1;
            if (Almacen_Actual.Query.Load())
            {
                if (Almacen_Actual.AlmacenTipoRegularizacionFk.HasValue == false)
                {
                    MessageBox.Show("No configurado Tipo de Entrega en almacén Usuario");
                    return;
                }
                else tipo_entrega = Almacen_Actual.AlmacenTipoRegularizacionFk.GetValueOrDefault();
            }
            else
            {
                MessageBox.Show("No configurado almacén usuario");
                return;
            }

            //comprobar que todas las lineas tinen almacén asignado
            TmpSolicitudesMaterialCollection coll_comprueba = new TmpSolicitudesMaterialCollection();
            // Queries the table, not the grid, for this user's lines with no warehouse; any such
            // row blocks the submission.
            coll_comprueba.Query.Where(coll_comprueba.Query.IdUsuario.Equal(id_usuario) & coll_comprueba.Query.Almacen.IsNull());
            if (coll_comprueba.Query.Load()) MessageBox.Show("Hay líneas que no tienen asignado almacén" +
                ", debe asignar almacén a todas las líneas antes de realizar la solicitud de material");
            else
            {

                //buscar el departamento del cargo de la persona que realiza la soliciud
                int id_departamento_ = -1;
                // Asks for the requester's department; if the dialog is cancelled the id stays -1,
                // and the header and petitions get no department.
                Obras.FrmSeleccionaDepartamentoCargo frm = new Obras.FrmSeleccionaDepartamentoCargo(0, 0, true, false, false, -1);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    id_departamento_ = frm.departamento;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();


                if (MessageBox.Show("¿Desea pasar el material del borrador a una solicitud en firme?", "Solicitar Material", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A single header holds the whole basket: user, current time, and Procesada
                    // false.
                    ErpHistoricoSolicitaMaterialCabCollection cab_solicitud_coll = new ErpHistoricoSolicitaMaterialCabCollection();
                    ErpHistoricoSolicitaMaterialCab cab_solicitud = cab_solicitud_coll.AddNew();
                    cab_solicitud.Idusuario = id_usuario;
                    cab_solicitud.FechaSolicitud = DateTime.Now;
                    cab_solicitud.Procesada = false;


                    if (id_departamento_ != -1)
                    {
                        ErpDepartamentos dep = new ErpDepartamentos();
                        if (dep.LoadByPrimaryKey(id_departamento_))
                        {
                            cab_solicitud.Iddepar = id_departamento_;
                            cab_solicitud.Coddepar = dep.Codigo;
                            cab_solicitud.Descdepar = dep.Nombre;
                            
                        }
                    }



                    //pasar las lineas de la cesta temporal a la cabecera
                    //no se pasan articulos repetidos , por eso hay que ir sumando los que sean iguales
                    //hay que hacerlo en un diccionario para ir agregando la suma de cada artículo
                    List<TmpSolicitudesMaterial> articulos_add = new List<TmpSolicitudesMaterial>();
                    // Groups by article code and then warehouse: articulos_suma adds up
                    // quantities, articulos_observ joins non-blank observations with " | ", and
                    // articulos_add keeps the first row of each pair in order of first appearance.
                    // E.g. A/W1 2 "x", A/W1 3 "y", A/W2 1 "" gives A/W1 5 "x | y" and A/W2 1 "". A
                    // blank first observation followed by "y" gives " | y".
                    Dictionary<string, Dictionary<string, decimal>> articulos_suma = new Dictionary<string, Dictionary<string, decimal>>();

                    Dictionary<string, Dictionary<string, string>> articulos_observ = new Dictionary<string, Dictionary<string, string>>();
                    foreach (TmpSolicitudesMaterial l in tmpSolicitudesMaterialCollection1)
                    {
                        if (articulos_suma.ContainsKey(l.CodArticulo) == false)
                        {
                            Dictionary<string, decimal> almac = new Dictionary<string, decimal>();
                            Dictionary<string, string> almac_obs = new Dictionary<string, string>();
                            almac.Add(l.Almacen, l.Cantidad.GetValueOrDefault());
                            // Null observations are replaced by "" on the draft row itself, so the
                            // Trim calls cannot fail.
                            if (l.Observaciones == null) l.Observaciones = "";
                            almac_obs.Add(l.Almacen, l.Observaciones.Trim());
                            articulos_suma.Add(l.CodArticulo, almac);
                            articulos_observ.Add(l.CodArticulo, almac_obs);
                            articulos_add.Add(l);
                        }
                        else
                        {
                            if (articulos_suma[l.CodArticulo].ContainsKey(l.Almacen) == false)
                            {

                                if (l.Observaciones == null) l.Observaciones = "";

                                articulos_suma[l.CodArticulo].Add(l.Almacen, l.Cantidad.GetValueOrDefault());
                                articulos_observ[l.CodArticulo].Add(l.Almacen, l.Observaciones.Trim());
                                articulos_add.Add(l);
                            }
                            else
                            {
                                articulos_suma[l.CodArticulo][l.Almacen] += l.Cantidad.GetValueOrDefault();
                                if (l.Observaciones != null && l.Observaciones.Trim() != "")
                                {
                                    articulos_observ[l.CodArticulo][l.Almacen] += " | " + l.Observaciones.Trim();
                                }
                            }
                        }
                    }



                    //añadir los articulos a la cabecera
                    foreach (TmpSolicitudesMaterial l in articulos_add)
                    {
                        // Each article/warehouse pair becomes one detail line through the header's
                        // child collection, and these lines are saved together with the header.
                        ErpHistoricoSolicitaMaterialDet cab_det = cab_solicitud.ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera.AddNew();
                        cab_det.IdArticulo = l.IdArticulo;
                        cab_det.CodArticulo = l.CodArticulo;
                        cab_det.DescArticulo = l.DescArticulo;
                        cab_det.Cantidad = articulos_suma[l.CodArticulo][l.Almacen];
                        cab_det.Almacen = l.Almacen;
                        cab_det.Observaciones = articulos_observ[l.CodArticulo][l.Almacen];

                    }
                    // The history is saved before the basket is deleted.
                    cab_solicitud_coll.Save();
                    //eliminar la cesta temporal
                    tmpSolicitudesMaterialCollection1.MarkAllAsDeleted();
                    tmpSolicitudesMaterialCollection1.Save();
                    
                    //similar a codigo de frmAgregaArticulos.AgregaALineaSol
                    //generar una solicitud poor almacen en lugar de una por cada línea y así facilitar el proceso posterior de aceptar la solicitud
                    Dictionary<string, List<ErpHistoricoSolicitaMaterialDet>> solicitudes_por_almacen = new Dictionary<string, List<ErpHistoricoSolicitaMaterialDet>>();
                    // The saved detail lines are read back from the table because their Ids are
                    // needed as PeticionLineaSolicitudFk; cab_solicitud_coll[0] is the one header
                    // added above.
                    ErpHistoricoSolicitaMaterialDetCollection linesCollection = new ErpHistoricoSolicitaMaterialDetCollection();
                    linesCollection.Query.Where(linesCollection.Query.IdCabecera == cab_solicitud_coll[0].Id.GetValueOrDefault());
                    linesCollection.Query.Load();
                    // Groups the saved detail lines by source warehouse, so that one petition is
                    // made per warehouse instead of one per line.
                    foreach (ErpHistoricoSolicitaMaterialDet linea in linesCollection)
                    {
                        if (solicitudes_por_almacen.ContainsKey(linea.Almacen) == false)
                        {
                            List<ErpHistoricoSolicitaMaterialDet> l = new List<ErpHistoricoSolicitaMaterialDet>();
                            l.Add(linea);
                            solicitudes_por_almacen.Add(linea.Almacen, l);
                        }
                        else solicitudes_por_almacen[linea.Almacen].Add(linea);

                    }

                    foreach (KeyValuePair<string, List<ErpHistoricoSolicitaMaterialDet>> ped in solicitudes_por_almacen)
                    {



                        // The petition goes from the line's warehouse (origin) to the user's
                        // warehouse (destination), with state 0, today's date and the movement
                        // type read earlier.
                        ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
                        peticion.AddNew();
                        peticion.PeticionAlmDestino = UsuarioData.Almacen;
                        peticion.PeticionAlmOrigen = ped.Key;
                        if (id_departamento_ != -1) peticion.PeticionDepartamentoSolicitud = id_departamento_;

                        ErpDependientes dep = new ErpDependientes();
                        // The current dependent is looked up by code; if none is found,
                        // GetValueOrDefault stores 0.
                        dep.Query.Where(dep.Query.Codigo.Equal(mainSGI.DependActual));
                        dep.Query.Load();
                        int id_ped_dependiente = dep.IdDependiente.GetValueOrDefault();
                        peticion.PeticionDependienteFk = id_ped_dependiente;
                        peticion.PeticionEstado = 0;
                        peticion.PeticionFechaDependiente = DateTime.Now.Date;
                        peticion.PeticionTipoMovFk = tipo_entrega;
                        // The petition is saved before its lines so that PeticionId is available
                        // for PeticionLineaPetFk.
                        peticion.Save();


                        foreach (ErpHistoricoSolicitaMaterialDet linea in ped.Value)
                        {
                            // Each line copies the merged quantity and observations, starts with
                            // generated, validated and delivered quantities at 0, takes its cost
                            // from the origin warehouse, and links back to its history detail Id.
                            ErpPeticionAlmacenLineas peticion_linea = new ErpPeticionAlmacenLineas();
                            peticion_linea.AddNew ();
                            peticion_linea.PeticionLineaPetFk = peticion.PeticionId.GetValueOrDefault();
                            peticion_linea.PeticionLineaComentario = linea.Observaciones;
                            peticion_linea.PeticionLineaCantidad = linea.Cantidad ;
                            peticion_linea.PeticionLineaCantidadGenera = 0;
                            peticion_linea.PeticionLineaCantidadValidada = 0;
                            peticion_linea.PeticionLineaCantidadEntrega = 0;
                            peticion_linea.PeticionLineaCoste = ProductoCN.Devuelve_Tipo_Precio(linea.CodArticulo, peticion.PeticionAlmOrigen, TiendaComun.Enumerados.TiposPrecioMvto.Coste, "");
                            peticion_linea.PeticionLineaProdFk = linea.IdArticulo;
                            peticion_linea.PeticionLineaTipo = 2;
                            peticion_linea.PeticionLineaEstado = 0;
                            peticion_linea.PeticionLineaSolicitudFk = linea.Id.GetValueOrDefault();
                            peticion_linea.Save();

                        }
                    }

                    // Closes the form after every petition is saved.
                    MessageBox.Show("solicitud realizada");

                    //cerrar esta ventana
                    Close();

                }
            }
        }

        /// <summary>
        /// The search key opens the article picker; Up and Down move focus through mcontrol; Return
        /// moves forward only when a code has been typed.
        /// </summary>
        private void edtcodarti_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca) { e.Handled = true; bBuscar_Click(sender, e); }
            if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (edtcodarti.Text.Trim() != "")
                if (e.KeyCode == Keys.Return) { e.Handled = true; mcontrol(1); }
        }

        /// <summary>
        /// The switch matches when the active control's parent is named edtcodarti. Unlike the
        /// button click, this path does not call edtcodarti_Validated itself. Any exception is
        /// reported as a bad filter format.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                switch (ActiveControl.Parent.Name)
                {
                    case "edtcodarti": edtcodarti.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.CostePromedio, "", false, false); break;

                }
            }
            catch { mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false); }

        }

        /// <summary>
        /// Plus (main keyboard or keypad) multiplies the quantity by units per box when a format is
        /// shown and unixcaja is not 0, capped at Maximum (100000). E.g. 5 with 12 gives 60, a
        /// second press gives 720, and 9000 gives 100000 instead of 108000.
        /// </summary>
        private void edtcant_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
            {
                if (lblformato.Text.Trim() != "" && unixcaja != 0)
                {
                    if (edtcant.Value * unixcaja > edtcant.Maximum)
                        edtcant.Value = edtcant.Maximum;
                    else
                        edtcant.Value = edtcant.Value * unixcaja;
                }

            }
            if (e.KeyCode == Keys.Return) { e.Handled = true; mcontrol(1); }
        }

        /// <summary>
        /// Only moves focus; Return goes forward like Down.
        /// </summary>
        private void edtobserva_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down) { e.Handled = true; mcontrol(1); }
            if (e.KeyCode == Keys.Up) { e.Handled = true; mcontrol(-1); }
            if (e.KeyCode == Keys.Return) { e.Handled = true; mcontrol(1); }

        }

        /// <summary>
        /// Exports the grid as shown, including its filters and visible columns.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        #region Opciones Popup
        /// <summary>
        /// Selects every grid row so that the other menu options act on all of them.
        /// </summary>
        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        /// <summary>
        /// All selected row handles are turned into row objects before any row is marked deleted,
        /// then a single Save writes every deletion.
        /// </summary>
        private void eliminarSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar  las Líneas Seleccionadas ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    int[] i = VistaRejilla.GetSelectedRows();
                    List<TmpSolicitudesMaterial> rows = new List<TmpSolicitudesMaterial>();
                    for (int n = 0; n < i.Length; n++)
                    {
                        TmpSolicitudesMaterial item = (TmpSolicitudesMaterial)VistaRejilla.GetRow(i[n]);
                        rows.Add(item);

                    }
                    foreach (TmpSolicitudesMaterial item in rows) item.MarkAsDeleted();
                    tmpSolicitudesMaterialCollection1.Save();
                    bindingSource1.ResetBindings(false);
                    FuncionesComponentes.Fuerza_Foco(VistaRejilla);
                }
            }


        }

        /// <summary>
        /// The picker returns "" on cancel; the user's own warehouse is refused; otherwise every
        /// selected row gets the new code and its name, and the collection is saved.
        /// </summary>
        private void cambiarAlmacénSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                string almacen_nuevo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (almacen_nuevo == "")
                {
                    mbox.msgbox("Proceso Cancelado", false);
                }
                else if (UsuarioData.Almacen == almacen_nuevo)
                {
                    mbox.msgbox("No se puede añadir la solicitud al mismo almacén que el del usuario", false);

                }
                else if (mbox.msgbox("¿ Desea Cambiar  el Almacén de las Líneas ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    int[] i = VistaRejilla.GetSelectedRows();
                    for (int n = 0; n < i.Length; n++)
                    {
                        TmpSolicitudesMaterial item = (TmpSolicitudesMaterial)VistaRejilla.GetRow(i[n]);
                        item.Almacen = almacen_nuevo;
                        item.DescAlmacen = AlmacenCN.AlmacenToString(almacen_nuevo);
                    }
                    tmpSolicitudesMaterialCollection1.Save();
                    bindingSource1.ResetBindings(false);
                    FuncionesComponentes.Fuerza_Foco(VistaRejilla);
                }
            }
        }

        /// <summary>
        /// Confirmation comes before the input box; a null result aborts. The trimmed text, which
        /// may be empty, replaces the observations of every selected row.
        /// </summary>
        private void cambiarObservaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {

                if (mbox.msgbox("¿ Desea Cambiar  la observación de las Líneas Seleccionadas ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {

                    string observaciones = InputBox.showInputBox("Cambiar Descripción de la Línea", "Introduzca la Observación a  Asignar", "", 250, false, false, false, false);
                    if (observaciones != null) observaciones = observaciones.Trim();
                    else return;
                    int[] i = VistaRejilla.GetSelectedRows();
                    for (int n = 0; n < i.Length; n++)
                    {
                        TmpSolicitudesMaterial item = (TmpSolicitudesMaterial)VistaRejilla.GetRow(i[n]);
                        item.Observaciones  = observaciones;

                    }
                    tmpSolicitudesMaterialCollection1.Save();
                    bindingSource1.ResetBindings(false);
                    FuncionesComponentes.Fuerza_Foco(VistaRejilla);
                }
            }
        }


        #endregion

    }

}
