/*
 * Splits the pieces of one assigned piece line of a work sub-order into in-memory consumption
 * lines. Each line has a consumed measure, a surplus destination, optionally a stock package, and
 * a breakdown of detail measures. The constructor copies the caller's lines for the same measure,
 * and Load adapts the controls to the mode and to the product. añadir, rellena_recalculo and
 * btndepartamentoalb_Click check piece counts and package availability, then merge into a line
 * with the same consumption, package, surplus type and charge flag, or add a new one. All paths
 * share consumos, detalle_consumo and the pending breakdown in temporal, and saving returns OK
 * only when the lines total the assigned pieces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;
using EntitySpaces;
using ControlFormulario;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Management;
using System.Collections;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Orden
{
    /// <summary>
    /// Modal editor whose edited result is exposed through the public consumos and detalle_consumo
    /// fields. The constructor arguments are copied into these fields, so nothing the user does
    /// here touches the caller's collections.
    /// </summary>
    public class FrmConsumoPiezaAlmacen : FormBase
    {

        /// <summary>
        /// Working list of consumption lines. Load binds the grid to it, and every add, merge,
        /// reassign and remove path writes here. The grid refreshes only when
        /// bindingSource1.ResetBindings is called.
        /// </summary>
        public ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();

        /// <summary>
        /// Breakdown rows per consumption line, keyed by the line objects held in consumos. A line
        /// without a breakdown has no entry. Removing or merging a line must also drop its entry,
        /// as gridControl2_Click and btndepartamentoalb_Click do.
        /// </summary>
        public Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();


        /// <summary>
        /// The assigned piece line being split. Variable is the piece measure and Piezas the number
        /// of pieces. Every consumption, surplus and piece-count check compares against these two
        /// values.
        /// </summary>
        ErpVistaSeleccionPiezas linea = new ErpVistaSeleccionPiezas();


        /// <summary>
        /// Sub-order whose IdSuborden is stamped on each new line and passed to the package
        /// availability queries and dialogs.
        /// </summary>
        ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();

        
        /// <summary>
        /// Pending breakdown set by btncalculaconsumo_Click from FrmRegistraDetalle. añadir treats
        /// it as per-piece quantities and multiplies them by the number of pieces inserted.
        /// limpia_linea and btnlimpiaconsumo_Click replace it with an empty collection.
        /// btndepartamentoalb_Click may overwrite it with an existing line's breakdown.
        /// </summary>
        ErpDetalleConsumoCollection temporal = new ErpDetalleConsumoCollection();

        /// <summary>
        /// Read only in Load, so it must be set after construction and before the form is shown.
        /// When true, the form shows the lines and lets packages be reassigned, but hides input,
        /// result, detail and removal.
        /// </summary>
        public bool modo_seleccion_paquetes = false;

        /// <summary>
        /// Article code written on new lines and used in the product and availability queries.
        /// </summary>
        private string articulo = "";

        /// <summary>
        /// Warehouse code written on new lines and used in the availability queries.
        /// </summary>
        private string alm = "";
        /// <summary>
        /// Consumo 0,Gestión Piezas 1,Consumo RAPIDO con variable 2
        /// </summary>
        private int modo= -1;
    #region "Imagenes"


        /// <summary>
        /// Holds the stop image under the key "Elimina" for the unbound remove column.
        /// </summary>
        Hashtable Images = new Hashtable();
        Bitmap Img_Elimina = null;

#endregion

        /// <summary>
        /// Caption for the measure, shown in labelCV and the measure column header and passed to
        /// the package selection dialog.
        /// </summary>
        string labelmedida = "";

        /// <summary>
        /// Set in Load. When true, añadir and rellena_recalculo add one line of one piece per piece
        /// and never merge.
        /// </summary>
        bool desglose_unitario = false;

    #region "Constructoras"
        /// <summary>
        /// Modo 0,Consumo 1,Gestión Piezas 2 Rapido con variable 3 Rapido sin variable
        /// </summary>
        /// <param name="linea_"></param>
        /// <param name="consumo_original"></param>
        /// <param name="detalle_consumo_original"></param>
        /// <param name="cod_articulo_"></param>
        /// <param name="alm_"></param>
        /// <param name="sub_orden_"></param>
        /// <param name="label_medida"></param>
        /// <param name="modo_"></param>
        public FrmConsumoPiezaAlmacen(ErpVistaSeleccionPiezas linea_,ErpConsumoSubOrdenCollection consumo_original, Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo_original, string cod_articulo_, string alm_, ErpSubOrdenTrabajo sub_orden_, string label_medida, int modo_)
        {
           
            // Controls must exist before Load configures them, so the designer code runs first.
            InitializeComponent();



            linea = linea_;

            articulo = cod_articulo_;

            alm = alm_;

            suborden = sub_orden_;

            labelmedida = label_medida;

            // Copies the caller's lines field by field into new objects in consumos. Edits made in
            // this form therefore stay off the caller's collection.
            foreach (ErpConsumoSubOrden original in consumo_original)
            {

                // Only lines whose MedidaPieza equals the selected piece measure are copied. For
                // example, with Variable 2500 a line of measure 3000 is left out.
                if (original.MedidaPieza == linea_.Variable.GetValueOrDefault())
                {
                    ErpConsumoSubOrden nuevo = consumos.AddNew();

                    nuevo.Cantidad = original.Cantidad;

                    nuevo.CodAlmacen = original.CodAlmacen;

                    nuevo.CodArticulo = original.CodArticulo;

                    nuevo.ConsumoPieza = original.ConsumoPieza;

                    nuevo.MedidaPieza = original.MedidaPieza;

                    nuevo.PaqueteFk = original.PaqueteFk;

                    // The display name is the package id, or "id - lot" when the package has a
                    // non-blank lot; for example, id 17 with lot A3 shows "17 - A3". The same
                    // pattern is repeated wherever a package is assigned.
                    if (original.PaqueteFk != null)
                    {

                     

                        ErpPaquete paq = new ErpPaquete();

                        paq.LoadByPrimaryKey(original.PaqueteFk.GetValueOrDefault());

                        nuevo.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();

                        if ((paq.LotePaquete != null) && (paq.LotePaquete.Trim() != ""))
                            nuevo.PaqueteNombre = paq.IdPaquete.GetValueOrDefault() + " - " + paq.LotePaquete;
                    }

                    nuevo.SobrantePieza = original.SobrantePieza;

                    nuevo.TipoSobrante = original.TipoSobrante;

                    // A null flag becomes false, matching the GetValueOrDefault comparisons used
                    // when lines are merged.
                    nuevo.SeCobraAlmacen = original.SeCobraAlmacen.GetValueOrDefault(); 

                    // The breakdown is copied row by row and stored under the new line object,
                    // because later lookups use the objects in consumos. An original without an
                    // entry gets none.
                    if (detalle_consumo_original.Count > 0)
                    {
                        if (detalle_consumo_original.ContainsKey(original))
                        {
                            ErpDetalleConsumoCollection copia = new ErpDetalleConsumoCollection();

                            foreach (ErpDetalleConsumo origdet in detalle_consumo_original[original])
                            {
                                ErpDetalleConsumo nuevodet = copia.AddNew();

                                nuevodet.Cantidad = origdet.Cantidad;

                                nuevodet.Medida = origdet.Medida;


                            }
                            detalle_consumo.Add(nuevo, copia);
                        }
                    }
                

                }

            }

            modo = modo_;

            // The image is cached once, so the unbound column handler can hand the same bitmap to
            // every row.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            Images.Add("Elimina", Img_Elimina);



           

        }



    #endregion

        #region "Paquete"

        /// <summary>
        /// While the package box has focus, the search button shows and the package-reassign button
        /// is disabled. The search shortcut in FrmConsumoPiezaAlmacen_KeyUp then opens the package
        /// search instead of reassigning the selected row.
        /// </summary>
        private void editpaquete_Enter(object sender, EventArgs e)
        {

            btnbuscar.Visible = true;

            btnpaquete.Enabled = false;
            
        }

        /// <summary>
        /// Restores the toolbar state changed in editpaquete_Enter.
        /// </summary>
        private void editpaquete_Leave(object sender, EventArgs e)
        {

            btnbuscar.Visible = false;

            btnpaquete.Enabled = true;

        }

        /// <summary>
        /// Builds a throwaway consumption line from the current inputs, never added to consumos, to
        /// give frmSeleccionaPaquetesConsumo the quantity, consumption and surplus it needs to list
        /// packages.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {

            ErpConsumoSubOrden nuevo = new ErpConsumoSubOrden();

            // Dots are stripped before parsing to remove grouping separators the n0 mask may
            // display. An empty or non-numeric box makes int.Parse throw a FormatException.
            nuevo.Cantidad = int.Parse(editpiezaconsumo.Text.Trim().Replace(".",""));

            nuevo.CodAlmacen = alm;

            nuevo.CodArticulo = articulo;

            nuevo.ConsumoPieza = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));

            nuevo.MedidaPieza = linea.Variable;

            nuevo.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

            // Surplus is the piece measure minus the consumed measure, e.g. 2500 - 1800 = 700.
            nuevo.SobrantePieza = (linea.Variable.GetValueOrDefault()) - (nuevo.ConsumoPieza.GetValueOrDefault());

            int sobrante_ = cmbsobrante.SelectedIndex;

            // The combo's fourth entry, index 3 ("Almacén Se Cobra"), is stored as TipoSobrante 2
            // with SeCobraAlmacen true. Indices 0 to 2 are stored as they are, with the flag
            // false. The grid's Destino column turns this pair back into the same four captions.
            if (sobrante_ != 3)
            {
                nuevo.TipoSobrante = sobrante_;
                nuevo.SeCobraAlmacen = false;
            }
            else
            {
                nuevo.TipoSobrante = 2;
                nuevo.SeCobraAlmacen = true;
            }

            frmSeleccionaPaquetesConsumo paquetes_consumo = new frmSeleccionaPaquetesConsumo(nuevo,labelmedida,suborden.IdSuborden.GetValueOrDefault());


            paquetes_consumo.ShowDialog();

            paquetes_consumo.Dispose();

            // A seleccion of -1 means nothing was chosen, and the box is cleared. Otherwise the id
            // is typed in and checked by calling the Validating handler directly, since setting
            // Text does not raise it.
            if (paquetes_consumo.seleccion != -1)
            {
                int selection2_ = paquetes_consumo.seleccion;

                editpaquete.Text = selection2_.ToString();

                editpaquete_Validating(sender,new CancelEventArgs());
            }
            else
            {
                editpaquete.Text = "";
            }
            
        }

        /// <summary>
        /// Accepts either a package id or a lot code. The first package matching either is loaded,
        /// then ErpVistaPaquetes must list it with Estado 1, which the message calls open. On
        /// success the box is rewritten with the id, so a typed lot code becomes a number añadir
        /// can parse. On failure the box is cleared and refocused rather than the event being
        /// cancelled.
        /// </summary>
        private void editpaquete_Validating(object sender, CancelEventArgs e)
        {


            if (editpaquete.Text.Trim() != "")
            {



                ErpPaquete paq = new ErpPaquete();

                // With Top 1, a text that matches several packages loads only one of them.
                paq.Query.es.Top = 1;

                paq.Query.Where(paq.Query.IdPaquete.Equal(editpaquete.Text.Trim()) | paq.Query.LotePaquete.Equal(editpaquete.Text.Trim()));


                if (paq.Query.Load())
                {



                    ///Compruebo que el paquete esté Abierto... 
                    ///

                    ErpVistaPaquetes paquetes = new ErpVistaPaquetes();

                    // Estado 1 is the state the message below calls open; any other state is
                    // refused.
                    paquetes.Query.Where(paquetes.Query.Estado.Equal(1) & paquetes.Query.IdPaquete.Equal(paq.IdPaquete.GetValueOrDefault()));

                    if (paquetes.Query.Load())
                    {
                        editpaquete.Text = paq.IdPaquete.GetValueOrDefault().ToString();
                    }
                    else
                    {
                        mbox.msgbox("Paquete no esta abierto Pulse F5 para Abrirlo", false);
                        editpaquete.Text = "";
                        editpaquete.Focus();
                    }

                }
                else
                {
                    mbox.msgbox("Paquete no existente", false);
                    editpaquete.Text = "";
                    editpaquete.Focus();
                }
                    
            }
            else
            {
                editpaquete.Text = "";

            }

        }


        #endregion

        #region "FormEvents"

    #region "Formulario"

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs before the form is first shown. It reads the per-piece setting, binds the grid,
        /// fills the header and inputs from linea, then hides or disables controls by mode, by
        /// product and by modo_seleccion_paquetes, in that order. No step here re-shows or
        /// re-enables a control, so each later step can only narrow what an earlier one left.
        /// </summary>
        private void FrmConsumoPiezaAlmacen_Load(object sender, EventArgs e)
        {

            // Takes the result of Existe_cfg for this file name. añadir and rellena_recalculo read
            // the flag on every insertion.
            desglose_unitario = Existe_cfg("desglose_unitario_piezas.cfg");

            bindingSource1.DataSource = consumos;

            labelCV.Text = labelmedida;

           



            colvariable.Caption = labelmedida;


            // The header shows the measure with n0 grouping and the assigned piece count, both
            // read-only.
            editmedida.Text = linea.Variable.GetValueOrDefault().ToString("n0");

            editpieza.Text = linea.Piezas.GetValueOrDefault().ToString();

            cmbsobrante.SelectedIndex = 0;

            // The consumption defaults to the full measure, which gives a surplus of 0.
            ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();

            switch (modo)
            {
                // Mode 0 fixes consumption and surplus and prefills the piece count with the
                // sub-order quantity. It hides the whole package toolbar, so only adding, removing
                // and saving remain.
                case 0: ///Consumo
                    cmbsobrante.Enabled = false;
                    ediconsumo.Enabled = false;

                    editpiezaconsumo.Text = suborden.Cantidad.GetValueOrDefault().ToString();

                    btncalculaconsumo.Enabled = false;
                    btnverconsumo.Visible = false;
                    btnregistrarresultado.Enabled = false;
                    botonera.Visible = false;
                    btnverconsumo.Visible = false;
                    btnpaquete.Visible = false;

           
          
                 

                    break;
                // Mode 1 locks the same inputs as mode 0 but keeps the package toolbar. It is one
                // of the two modes where añadir picks a package automatically.
                case 1: ///Gestión de Piezas
                    cmbsobrante.Enabled = false;
                    ediconsumo.Enabled = false;

                    editpiezaconsumo.Text = suborden.Cantidad.GetValueOrDefault().ToString();

                    btncalculaconsumo.Enabled = false;
                    btnverconsumo.Visible = false;
                    btnregistrarresultado.Enabled = false;
                  

                    break;
                // Modes 2 to 4 start with one piece per insertion. Mode 2 also disables the
                // package box, which turns package tracking off in añadir and rellena_recalculo.
                case 2: ///Rapido con variable
                  
                    editpiezaconsumo.Text = "1";


                    editpaquete.Enabled = false;
                    collote.Visible = false;

                    btnpaquete.Visible = false;
                    ediconsumo.Enabled = false;
                    break;
                case 3://Rapido sin variable
                    editpiezaconsumo.Text = "1";
                    ediconsumo.Enabled = false;

                    break;
                case 4://rapido con variable

                    editpiezaconsumo.Text = "1";
                    ediconsumo.Enabled = false;

                    break;
            }

            // Package tracking depends on the product. When ProductoGestionPaquete is false or
            // null, the package box is disabled, and añadir and rellena_recalculo test
            // editpaquete.Enabled to decide whether to count and choose packages at all.
            ErpProducto product_ = new ErpProducto();

            product_.Query.Where(product_.Query.ProductoCodigo.Equal(articulo));

            product_.Query.Load();

            if (!product_.ProductoGestionPaquete.GetValueOrDefault())
            {
                editpaquete.Enabled = false;
             
                collote.Visible = false;
                btnpaquete.Visible = false;
            }

            // The toolbar is hidden once both of its buttons are hidden.
            if (((btnpaquete.Visible == false)) && (btnverconsumo.Visible == false))
                botonera.Visible = false;


            // In package-selection mode only the line list stays usable: the input panel, the
            // result and detail buttons and the remove column are hidden.
            if (modo_seleccion_paquetes)
            {

                panel3.Visible = false;

                btnregistrarresultado.Visible = false;

                btnverconsumo.Visible = false;

                colquitaruta.Visible = false;
            }

          


            // Makes the grid re-read consumos, which the constructor filled before the binding
            // existed.
            bindingSource1.ResetBindings(false);





        }

    #endregion




    #endregion

        #region "RejillaEventos"

        #endregion

        #region "Funciones_Nuevas"


        /// <summary>
        /// Adds the quantity typed in the input row. It validates piece count and consumption
        /// against linea, checks or picks a package, then merges into a matching line or adds a new
        /// one, or one line per piece when desglose_unitario is set. The pending breakdown in
        /// temporal is attached, scaled by the piece count. Each rejection shows a message and
        /// returns before consumos is changed.
        /// </summary>
        private void añadir()
        {




            // Only the literal text "0" is rejected here; any other text goes on to int.Parse.
            if (editpiezaconsumo.Text.Trim() == "0")
            {
                mbox.msgbox("Seleccione número de Piezas, Operación Cancelada", false);

                editpiezaconsumo.Focus();

            }
            else
            {
                int cantidad = int.Parse(editpiezaconsumo.Text.Trim().Replace(".", ""));

                int consumo = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));

                // A consumption above the piece measure is refused, and the input row is reset,
                // which also discards a pending breakdown.
                if (consumo > linea.Variable.GetValueOrDefault())
                {
                    mbox.msgbox("La Cantidad de Consumo es superior a la medida de la Pieza Seleccionada", false);

                    limpia_linea();
                }
                else
                {
                    // Collects, per package id, the pieces already placed by consumos, with -1 for
                    // lines without a package. It is filled only when package tracking is on and
                    // no package was typed, and it feeds the automatic package choice below.
                    Dictionary<int, int> disponible_paquetes = new Dictionary<int, int>();


                    int selecion_paquete = -1;

                    // A typed package reaches this point as a numeric id because
                    // editpaquete_Validating rewrites lot codes into ids.
                    if (editpaquete.Text.Trim() != "")
                        selecion_paquete = int.Parse(editpaquete.Text.Trim());

                    // cantidad_comprometida totals every line, and cantidad_paquete_comprometida
                    // totals only the lines of the typed package; both get the new pieces added
                    // after the loop.
                    int cantidad_comprometida = 0;
                    int cantidad_paquete_comprometida = 0;


                    ///Calculo lo que llevamos hasta ahora en cada paquete.
                    ///

                    foreach (ErpConsumoSubOrden cons_ in consumos)
                    {
                        // Example: with lines of 3 pieces in package 12 and 2 loose pieces, adding
                        // 4 with no package typed gives disponible_paquetes {12: 3, -1: 2} and a
                        // total of 5, which becomes 9 below.
                        cantidad_comprometida += cons_.Cantidad.GetValueOrDefault();

                        if (editpaquete.Enabled)
                        {
                            if (selecion_paquete != -1)
                            {

                                if (cons_.PaqueteFk == selecion_paquete)
                                {
                                    cantidad_paquete_comprometida += cons_.Cantidad.GetValueOrDefault();

                                }

                            }
                            else
                            {
                                if (cons_.PaqueteFk != null)
                                {
                                    if (!disponible_paquetes.ContainsKey(cons_.PaqueteFk.GetValueOrDefault()))
                                    {
                                        disponible_paquetes.Add(cons_.PaqueteFk.GetValueOrDefault(), cons_.Cantidad.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        disponible_paquetes[cons_.PaqueteFk.GetValueOrDefault()] = disponible_paquetes[cons_.PaqueteFk.GetValueOrDefault()] + cons_.Cantidad.GetValueOrDefault();

                                    }
                                }
                                else
                                {
                                    if (!disponible_paquetes.ContainsKey(-1))
                                    {
                                        disponible_paquetes.Add(-1, cons_.Cantidad.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        disponible_paquetes[-1] = disponible_paquetes[-1] + cons_.Cantidad.GetValueOrDefault();

                                    }
                                }

                            }
                        }




                    }

                    cantidad_comprometida = cantidad_comprometida + cantidad;
                    cantidad_paquete_comprometida = cantidad_paquete_comprometida + cantidad;
                    ////Hasta aquí los calculos ...
                    ///






                    if (cantidad_comprometida > linea.Piezas.GetValueOrDefault())
                    {
                        mbox.msgbox("El Número de Piezas no pude ser superior al Asignado de la misma", false);

                        editpiezaconsumo.Focus();
                    }
                    else
                    {

                        /////Comprobamos que no esté sobre litaco el paquete

                        if (editpaquete.Enabled)
                        {
                            // With a typed package, its availability for this warehouse, article,
                            // measure and sub-order must cover the pieces already in it plus the
                            // new ones. If the view returns nothing, the package is treated as not
                            // found and the insertion stops.
                            if (selecion_paquete != -1)
                            {


                                ErpVistaAlmacenPiezasPaquetesCollection disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                                if (disponible.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), selecion_paquete))
                                {
                                    // Compares against the first row the view returned for the
                                    // package.
                                    if (cantidad_paquete_comprometida > disponible[0].Disponible)
                                    {
                                        mbox.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                                        editpaquete.Focus();
                                        return;
                                    }
                                }
                                else
                                {
                                    mbox.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                                    editpaquete.Focus();
                                    return;
                                }

                            }
                            else
                            {
                                // With no package typed, modes 1 and 4 choose one. The -1 (retal)
                                // stock is kept when its availability covers the loose pieces
                                // already placed plus the new ones. Otherwise the packages from
                                // CustomCargarAlmacenSinRetal are tried in returned order, and the
                                // first that can take its placed pieces plus the new ones wins. If
                                // none fits, the line stays without a package; other modes add
                                // loose pieces with no availability check.
                                if ((modo == 1) || (modo == 4))
                                {



                                    ///Paquete retal.
                                    ErpVistaAlmacenPiezasPaquetesCollection disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                                    if (disponible.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
                                    {

                                        int cantidad_retal = 0;

                                        if (disponible_paquetes.ContainsKey(-1))
                                        {
                                            cantidad_retal = disponible_paquetes[-1];
                                        }

                                        // Example: retal availability 5, with 2 loose pieces
                                        // placed and 4 new, gives 6 > 5, so packages are searched.
                                        // Package 12, with 10 available and 3 placed, takes 3 + 4
                                        // = 7 and is chosen.
                                        if (cantidad_retal + (cantidad) <= disponible[0].Disponible)
                                        {
                                            selecion_paquete = -1;

                                        }
                                        else
                                        {
                                            selecion_paquete = -1;

                                            disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                                            if (disponible.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                                            {
                                                foreach (ErpVistaAlmacenPiezasPaquetes disp_paq in disponible)
                                                {

                                                    int cantidad_final = cantidad;

                                                    if (disponible_paquetes.ContainsKey(disp_paq.Idpaquete.GetValueOrDefault()))
                                                {
                                                        cantidad_final = cantidad_final + disponible_paquetes[disp_paq.Idpaquete.GetValueOrDefault()];
                                                }

                                                    if (cantidad_final <= disp_paq.Disponible)
                                                    {
                                                        selecion_paquete = disp_paq.Idpaquete.GetValueOrDefault();
                                                        break;
                                                    }

                                                }

                                            }


                                        }

                                    }
                                    else
                                    {
                                        // When the retal row cannot be loaded, the package search
                                        // runs directly with the same first-fit rule.
                                        selecion_paquete = -1;

                                        disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                                        if (disponible.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                                        {
                                            foreach (ErpVistaAlmacenPiezasPaquetes disp_paq in disponible)
                                            {

                                                int cantidad_final = cantidad;

                                                if (disponible_paquetes.ContainsKey(disp_paq.Idpaquete.GetValueOrDefault()))
                                        {
                                                    cantidad_final = cantidad_final + disponible_paquetes[disp_paq.Idpaquete.GetValueOrDefault()];
                                        }

                                                if (cantidad_final <= disp_paq.Disponible)
                                                {
                                                    selecion_paquete = disp_paq.Idpaquete.GetValueOrDefault();
                                                    break;
                                                }

                                            }

                                        }



                                    }



                                }
                            }



                        }


                        // Merge path: the first line with the same consumed measure, package (-1
                        // for none), TipoSobrante and SeCobraAlmacen receives the new pieces, so
                        // identical insertions collapse into one grid row.
                        if (!desglose_unitario)
                        {


                            bool cons_añadido = false;

                            bool sobrante_paq = false;

                            int sobrante_ = cmbsobrante.SelectedIndex;

                            // Index 3 is translated to TipoSobrante 2 plus the charge flag before
                            // comparing, matching how lines are stored.
                            if (sobrante_ == 3)
                            {
                                sobrante_ = 2;
                                sobrante_paq = true;
                            }



                            foreach (ErpConsumoSubOrden cons_ in consumos)

                            {
                                int Paquete_check_2 = -1;

                                if (cons_.PaqueteFk != null)
                                    Paquete_check_2 = cons_.PaqueteFk.GetValueOrDefault();



                                if (cons_.ConsumoPieza.GetValueOrDefault() == int.Parse(ediconsumo.Text.Trim().Replace(".", "")) && Paquete_check_2 == selecion_paquete && cons_.TipoSobrante == sobrante_ && cons_.SeCobraAlmacen.GetValueOrDefault() == sobrante_paq)
                                {

                                    cons_añadido = true;

                                    cons_.Cantidad = cons_.Cantidad + cantidad;

                                    // The matched line may have no breakdown while this insertion
                                    // brings one. In that case a breakdown is created whose first
                                    // row keeps the earlier pieces at the line's own consumed
                                    // measure; Cantidad was already increased, hence the
                                    // subtraction. The pending rows follow, scaled by the new
                                    // pieces. Example: 3 pieces at 1800 plus 2 pieces with pending
                                    // rows 600×1 and 1200×1 give 3@1800, 2@600 and 2@1200. With
                                    // neither a breakdown nor pending rows, nothing is stored.
                                    if (!detalle_consumo.ContainsKey(cons_))
                                    {
                                        if (temporal.Count > 0)
                                        {
                                            ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();

                                            ErpDetalleConsumo detalle = temp_collection.AddNew();



                                            detalle.Cantidad = cons_.Cantidad.GetValueOrDefault() - cantidad;

                                            detalle.Medida = cons_.ConsumoPieza.GetValueOrDefault();

                                            foreach (ErpDetalleConsumo tmp in temporal)
                                            {
                                                detalle = temp_collection.AddNew();

                                                detalle.Cantidad = cantidad * tmp.Cantidad.GetValueOrDefault();
                                                detalle.Medida = tmp.Medida;

                                            }

                                            detalle_consumo.Add(cons_, temp_collection);
                                        }
                                    }
                                    else
                                    {
                                        // With an existing breakdown, each pending row is added to
                                        // the row of the same measure, or appended. Without
                                        // pending rows, the new pieces are counted under the
                                        // line's own consumed measure, so the breakdown keeps
                                        // totalling the line's pieces.
                                        ErpDetalleConsumoCollection detalle = detalle_consumo[cons_];

                                        if (temporal.Count > 0)
                                        {
                                            foreach (ErpDetalleConsumo tmp in temporal)
                                            {
                                                bool encontrado = false;
                                                foreach (ErpDetalleConsumo con in detalle)
                                                {
                                                    if (tmp.Medida.GetValueOrDefault() == con.Medida)
                                                    {
                                                        con.Cantidad = con.Cantidad.GetValueOrDefault() + cantidad * tmp.Cantidad.GetValueOrDefault();
                                                        encontrado = true;
                                                        break;
                                                    }
                                                }
                                                if (!encontrado)
                                                {
                                                    ErpDetalleConsumo detalle_2 = detalle.AddNew();
                                                    detalle_2.Cantidad = cantidad * tmp.Cantidad.GetValueOrDefault();
                                                    detalle_2.Medida = tmp.Medida;
                                                }

                                            }
                                        }
                                        else
                                        {
                                            bool encontrado = false;
                                            foreach (ErpDetalleConsumo con in detalle)
                                            {
                                                if (cons_.ConsumoPieza.GetValueOrDefault() == con.Medida)
                                                {
                                                    con.Cantidad = con.Cantidad.GetValueOrDefault() + cantidad;
                                                    encontrado = true;
                                                    break;
                                                }
                                            }
                                            if (!encontrado)
                                            {
                                                ErpDetalleConsumo detalle_2 = detalle.AddNew();
                                                detalle_2.Cantidad = cantidad;
                                                detalle_2.Medida = cons_.ConsumoPieza.GetValueOrDefault();
                                            }
                                        }
                                    }





                                    // Stops at the first match so only one line receives the
                                    // pieces.
                                    break;

                                }


                            }

                            // No match: a new line is built from the inputs, the chosen package
                            // and the current sub-order. Its surplus and destination follow the
                            // same rules as in btnbuscar_Click.
                            if (!cons_añadido)
                            {

                                ErpConsumoSubOrden cons_ = consumos.AddNew();

                                cons_.Cantidad = cantidad;

                                cons_.CodAlmacen = alm;

                                cons_.CodArticulo = articulo;

                                cons_.ConsumoPieza = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));

                                cons_.MedidaPieza = linea.Variable;

                                if (selecion_paquete != -1)
                                {
                                    cons_.PaqueteFk = selecion_paquete;

                                    ErpPaquete paq = new ErpPaquete();

                                    paq.LoadByPrimaryKey(selecion_paquete);

                                    cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();

                                    if ((paq.LotePaquete != null) && (paq.LotePaquete.Trim() != ""))
                                        cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault() + " - " + paq.LotePaquete;
                                }


                                cons_.SobrantePieza = linea.Variable.GetValueOrDefault() - cons_.ConsumoPieza.GetValueOrDefault();

                                int sobrante = cmbsobrante.SelectedIndex;

                                if (sobrante != 3)
                                {
                                    cons_.TipoSobrante = sobrante;
                                    cons_.SeCobraAlmacen = false;
                                }
                                else
                                {
                                    cons_.TipoSobrante = 2;
                                    cons_.SeCobraAlmacen = true;
                                }


                                cons_.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

                                // The pending rows are treated as per-piece quantities and
                                // multiplied by the pieces inserted; e.g. 600×1 for 4 pieces
                                // becomes 4@600.
                                if (temporal.Count > 0)
                                {
                                    ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();
                                    foreach (ErpDetalleConsumo tmp in temporal)
                                    {
                                        ErpDetalleConsumo detalle = temp_collection.AddNew();

                                        detalle.Cantidad = cantidad * tmp.Cantidad.GetValueOrDefault();
                                        detalle.Medida = tmp.Medida;


                                    }

                                    detalle_consumo.Add(cons_, temp_collection);
                                }



                            }
                        }
                        else
                        {

                            /////DesgloseUnitario.---------------- 


                            for (int i = 0; i < cantidad; i++)
                            {
                                // Per-piece split: one line of Cantidad 1 per piece, never merged,
                                // each with its own unscaled copy of the pending rows. Inserting 3
                                // pieces gives 3 grid rows.
                                ErpConsumoSubOrden cons_ = consumos.AddNew();

                                cons_.Cantidad = 1;

                                cons_.CodAlmacen = alm;

                                cons_.CodArticulo = articulo;

                                cons_.ConsumoPieza = int.Parse(ediconsumo.Text.Trim().Replace(".", ""));

                                cons_.MedidaPieza = linea.Variable;

                                if (selecion_paquete != -1)
                                {
                                    cons_.PaqueteFk = selecion_paquete;

                                    ErpPaquete paq = new ErpPaquete();

                                    paq.LoadByPrimaryKey(selecion_paquete);

                                    cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();

                                    if ((paq.LotePaquete != null) && (paq.LotePaquete.Trim() != ""))
                                        cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault() + " - " + paq.LotePaquete;
                                }


                                cons_.SobrantePieza = linea.Variable.GetValueOrDefault() - cons_.ConsumoPieza.GetValueOrDefault();

                                int sobrante = cmbsobrante.SelectedIndex;

                                if (sobrante != 3)
                                {
                                    cons_.TipoSobrante = sobrante;
                                    cons_.SeCobraAlmacen = false;
                                }
                                else
                                {
                                    cons_.TipoSobrante = 2;
                                    cons_.SeCobraAlmacen = true;
                                }


                                cons_.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

                                if (temporal.Count > 0)
                                {
                                    ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();
                                    foreach (ErpDetalleConsumo tmp in temporal)
                                    {
                                        ErpDetalleConsumo detalle = temp_collection.AddNew();

                                        detalle.Cantidad = tmp.Cantidad.GetValueOrDefault();
                                        detalle.Medida = tmp.Medida;


                                    }

                                    detalle_consumo.Add(cons_, temp_collection);
                                }



                            }








                            ///------------------------------
                        }







                        

                        // After an insertion the input row returns to its defaults and the pending
                        // breakdown is dropped, so it cannot be attached twice.
                        limpia_linea();


                        bindingSource1.ResetBindings(false);



                    }
                }
            }







        


        }




        #endregion

        #region "NavigatorEventhandler"

        #endregion

        #region "EventsButtons"

        /// <summary>
        /// Left empty; the designer also wires MouseClick and KeyUp on this button, and those call
        /// añadir.
        /// </summary>
        private void btnanadir_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Resets the input row to one piece, the full measure as consumption, no package and the
        /// first surplus option. It drops the pending breakdown by replacing temporal, and shows
        /// the calculator button again in place of the clear button.
        /// </summary>
        private void limpia_linea()
        {
            editpiezaconsumo.Text = "1";

            ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            editpaquete.Text = "";
            cmbsobrante.SelectedIndex = 0;

            editpiezaconsumo.Focus();

            btncalculaconsumo.Visible = true;
     

            temporal = new ErpDetalleConsumoCollection();

            btnlimpiaconsumo.Visible = false;

            labelinsertame.Visible = false;

        }
        #endregion
           

        /// <summary>
        /// Warns and refocuses when the consumption exceeds the measure, but does not cancel the
        /// event; añadir repeats the check before inserting.
        /// </summary>
        private void ediconsumo_Validating(object sender, CancelEventArgs e)
        {
            if (int.Parse(ediconsumo.Text.Trim().Replace(".","")) > linea.Variable.GetValueOrDefault())
            {
                mbox.msgbox("El consumo no puede ser mayor que la medida original, Operación Cancelada", false);
                ediconsumo.Focus();
            }
        }

        private void editpiezaconsumo_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbsobrante_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Save refuses an empty list and any total that differs from linea.Piezas in either
        /// direction; e.g. 7 placed of 8 assigned is refused. On success only DialogResult is set,
        /// and nothing is written to the database here.
        /// </summary>
        private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (consumos.Count == 0)
            {
                mbox.msgbox("No existen Piezas Asignadas, Operación Cancelada", false);

                editpiezaconsumo.Focus();
            }
            else
            {

                int cantidad = 0;

                foreach (ErpConsumoSubOrden cons_ in consumos)
                {
                    cantidad = cantidad + cons_.Cantidad.GetValueOrDefault();
                }

                if (cantidad != linea.Piezas.GetValueOrDefault())
                {
                    mbox.msgbox("Faltan Operaciones por Realizar, Numero de Piezas Incorrecto , Operación Cancelada", false);

                    editpiezaconsumo.Focus();
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }

            }
    

        }

        /// <summary>
        /// Arrow and Return keys move between inputs through mcontrol, passing 1 forward and -1
        /// back. The same mapping is repeated for the other input boxes.
        /// </summary>
        private void editpaquete_KeyUp(object sender, KeyEventArgs e)
        {
            
            #region "asignación de las Teclas"

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }


            #endregion

        }

        /// <summary>
        /// Form-level shortcuts. Escape closes, KeyData.tguarda without Control saves,
        /// KeyData.tbusca reassigns the selected line's package or, while the package box has
        /// focus, opens the package search, and F4 registers a result. Apart from Escape and save,
        /// each shortcut fires only while its button is visible.
        /// </summary>
        private void FrmConsumoPiezaAlmacen_KeyUp(object sender, KeyEventArgs e)
        {
            #region "asignación de las Teclas"

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

            if ((e.KeyCode == KeyData.tguarda) && (e.Control != true))
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());

            }
            // btnpaquete is disabled while the package box has focus, and btnbuscar shows only
            // then, so at most one of these two shortcuts fires.
            if ((e.KeyCode == KeyData.tbusca) && (btnpaquete.Enabled) && (btnpaquete.Visible))
            {
                e.Handled = true;
                this.btndepartamentoalb_Click (sender, new EventArgs());
            }

            if ((e.KeyCode == KeyData.tbusca) && (btnbuscar.Visible))
            {
                e.Handled = true;
                this.btnbuscar_Click(sender, new EventArgs());
            }

            if ((e.KeyCode == Keys.F4) && (btnregistrarresultado.Enabled) && (btnregistrarresultado.Visible))
            {
                e.Handled = true;
                this.btnregistrarresultado_Click(sender, new EventArgs());
            }
           



            #endregion
        }

        #region icono

        /// <summary>
        /// Starts input on the piece count.
        /// </summary>
        private void FrmConsumoPiezaAlmacen_Shown(object sender, EventArgs e)
        {
            editpiezaconsumo.Focus();
        }

        /// <summary>
        /// Supplies the cached stop image for every row of the unbound remove column.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta & e.IsGetData)
                e.Value = Images["Elimina"];
        }

        #endregion

        private void gridView4_Click(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupControl7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Removes a line when its Quitar cell is clicked. A hit test turns the mouse position into
        /// a row and column, and the column is recognised by its caption. After confirmation, the
        /// current line loses its breakdown entry and is then marked deleted. Any exception during
        /// removal is caught and ignored.
        /// </summary>
        private void gridControl2_Click(object sender, EventArgs e)
        {



            if (gridView4.SelectedRowsCount == 0)
                return;

            Point pt = gridControl2.PointToClient(Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView4.CalcHitInfo(pt);

            if (info.InRowCell)
            {
                int rowHandler_ = info.RowHandle;

                DevExpress.XtraGrid.Columns.GridColumn column_ = info.Column;

                // Matched by caption, so the designer caption of colquitaruta must stay "Quitar".
                if (column_.Caption == "Quitar")
                {
                    if (mbox.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {

                            ErpConsumoSubOrden item_ = (ErpConsumoSubOrden)bindingSource1.Current;
                            if (detalle_consumo.ContainsKey(item_))
                                detalle_consumo.Remove(item_);
                            item_.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                        }
                        catch
                        {

                        }
                    }
                }


            }








        }

        /// <summary>
        /// Reassigns the selected line to a package chosen in frmSeleccionaPaquetesConsumo. An
        /// unchanged choice does nothing, and a real package must have room for the line's pieces.
        /// The line then merges into a line that already has the same consumption, surplus type,
        /// charge flag and the new package, or simply takes the new package.
        /// </summary>
        private void btndepartamentoalb_Click(object sender, EventArgs e)
        {
            

            if (gridView4.SelectedRowsCount > 0)
            {
                ErpConsumoSubOrden consumo = (ErpConsumoSubOrden)bindingSource1.Current;


                frmSeleccionaPaquetesConsumo paquetes_consumo = new frmSeleccionaPaquetesConsumo(consumo, labelmedida, suborden.IdSuborden.GetValueOrDefault());

                if (paquetes_consumo.ShowDialog() == DialogResult.OK)
                {


                    int paquete_seleccionado = paquetes_consumo.seleccion;

                    // -1 stands for no package on both sides, so choosing none for an already
                    // loose line returns early.
                    int paquete_previo = -1;

                    if (consumo.PaqueteFk != null)
                        paquete_previo = consumo.PaqueteFk.GetValueOrDefault();

                    if (paquete_previo == paquete_seleccionado)
                    {
                        paquetes_consumo.Dispose();
                        return;
                    }



                    if (paquete_seleccionado != -1)
                    {

                        // Pieces already in the target package plus this line's pieces must fit
                        // its availability, queried for the line's own MedidaPieza. Example:
                        // target holding 6 with 8 available, moving 3, gives 9 > 8 and is refused.
                        int cantidad_comprometida_paquete = 0;

                        ///Comprobación de disponibilidad
                        foreach (ErpConsumoSubOrden cons_ in consumos)
                        {

                            if (cons_.PaqueteFk == paquete_seleccionado)
                            {
                                cantidad_comprometida_paquete = cantidad_comprometida_paquete + cons_.Cantidad.GetValueOrDefault();

                            }



                        }

                        cantidad_comprometida_paquete += consumo.Cantidad.GetValueOrDefault();


                        ErpVistaAlmacenPiezasPaquetesCollection disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                        if (disponible.CustomCargarAlmacenPaquete(alm, articulo, consumo.MedidaPieza.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), paquete_seleccionado))
                        {
                            if (cantidad_comprometida_paquete > disponible[0].Disponible)
                            {
                                mbox.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                                editpaquete.Focus();
                                paquetes_consumo.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            mbox.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                            editpaquete.Focus();
                            paquetes_consumo.Dispose();
                            return;
                        }



                    }






                    // Looks for a merge target. The outer test skips every line with the same key
                    // as the moving line, including the moving line itself. The inner test accepts
                    // a line that matches it in everything except having the chosen package.
                    bool desplazado = false;

                    foreach (ErpConsumoSubOrden consumo_ in consumos)
                    {

                        if (!(consumo_.ConsumoPieza.GetValueOrDefault() == consumo.ConsumoPieza.GetValueOrDefault() && consumo_.TipoSobrante.GetValueOrDefault() == consumo.TipoSobrante && consumo_.PaqueteFk == consumo.PaqueteFk && consumo_.SeCobraAlmacen.GetValueOrDefault() == consumo.SeCobraAlmacen.GetValueOrDefault()))
                        {

                            int paquete_check_2 = -1;

                            if (consumo_.PaqueteFk != null)
                                paquete_check_2 = consumo_.PaqueteFk.GetValueOrDefault();

                            if (consumo_.ConsumoPieza.GetValueOrDefault() == consumo.ConsumoPieza.GetValueOrDefault() && paquete_check_2 == paquete_seleccionado && consumo_.TipoSobrante == consumo.TipoSobrante.GetValueOrDefault() && consumo_.SeCobraAlmacen.GetValueOrDefault() == consumo.SeCobraAlmacen.GetValueOrDefault())
                            {

                                desplazado = true;

                                consumo_.Cantidad = consumo_.Cantidad + consumo.Cantidad.GetValueOrDefault();


                                int cantidad = consumo.Cantidad.GetValueOrDefault();

                                // temporal takes the moving line's breakdown when it has one;
                                // otherwise it keeps its current contents. The block below applies
                                // the same merge rules as añadir to whatever temporal holds.
                                if (detalle_consumo.Count > 0)
                                {
                                    if (detalle_consumo.ContainsKey(consumo))
                                    {
                                        temporal = detalle_consumo[consumo];
                                    }

                                }



                                if (!detalle_consumo.ContainsKey(consumo_))
                                {
                                    if (temporal.Count > 0)
                                    {
                                        ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();

                                        ErpDetalleConsumo detalle = temp_collection.AddNew();



                                        detalle.Cantidad = consumo_.Cantidad.GetValueOrDefault() - cantidad;

                                        detalle.Medida = consumo_.ConsumoPieza.GetValueOrDefault();

                                        foreach (ErpDetalleConsumo tmp in temporal)
                                        {
                                            detalle = temp_collection.AddNew();

                                            detalle.Cantidad = cantidad * tmp.Cantidad.GetValueOrDefault();
                                            detalle.Medida = tmp.Medida;

                                        }

                                        detalle_consumo.Add(consumo_, temp_collection);
                                    }
                                }
                                else
                                {
                                    ErpDetalleConsumoCollection detalle = detalle_consumo[consumo_];

                                    if (temporal.Count > 0)
                                    {
                                        foreach (ErpDetalleConsumo tmp in temporal)
                                        {
                                            bool encontrado = false;
                                            foreach (ErpDetalleConsumo con in detalle)
                                            {
                                                if (tmp.Medida.GetValueOrDefault() == con.Medida)
                                                {
                                                    con.Cantidad = con.Cantidad.GetValueOrDefault() + cantidad * tmp.Cantidad.GetValueOrDefault();
                                                    encontrado = true;
                                                    break;
                                                }
                                            }
                                            if (!encontrado)
                                            {
                                                ErpDetalleConsumo detalle_2 = detalle.AddNew();
                                                detalle_2.Cantidad = cantidad * tmp.Cantidad.GetValueOrDefault();
                                                detalle_2.Medida = tmp.Medida;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        bool encontrado = false;
                                        foreach (ErpDetalleConsumo con in detalle)
                                        {
                                            if (consumo_.ConsumoPieza.GetValueOrDefault() == con.Medida)
                                            {
                                                con.Cantidad = con.Cantidad.GetValueOrDefault() + cantidad;
                                                encontrado = true;
                                                break;
                                            }
                                        }
                                        if (!encontrado)
                                        {
                                            ErpDetalleConsumo detalle_2 = detalle.AddNew();
                                            detalle_2.Cantidad = cantidad;
                                            detalle_2.Medida = consumo_.ConsumoPieza.GetValueOrDefault();
                                        }
                                    }
                                }








                                break;
                            }









                        }

                    }
                    // Without a merge target, the line keeps its pieces and breakdown, and only
                    // its package and display name change; choosing -1 clears both. After a merge,
                    // the line and its breakdown entry are removed, since its pieces now live in
                    // the target.
                    if (!desplazado)
                    {

                        if (paquete_seleccionado != -1)
                        {


                            consumo.PaqueteFk = paquete_seleccionado;

                            ErpPaquete paq = new ErpPaquete();

                            paq.LoadByPrimaryKey(paquete_seleccionado);

                            consumo.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();

                            if ((paq.LotePaquete != null) && (paq.LotePaquete.Trim() != ""))
                                consumo.PaqueteNombre = paq.IdPaquete.GetValueOrDefault() + " - " + paq.LotePaquete;
                        }
                        else
                        {
                            consumo.PaqueteFk = null;
                            consumo.PaqueteNombre = null;
                        }
                    }
                    else
                    {

                        if (detalle_consumo.ContainsKey(consumo))
                            detalle_consumo.Remove(consumo);


                        consumo.MarkAsDeleted();
                    }

                    bindingSource1.ResetBindings(false);
                }

                // Disposes the dialog on the normal paths; the early returns dispose it
                // themselves.
                paquetes_consumo.Dispose();

            }
        }

        #region KEYUP
        private void editpiezaconsumo_KeyUp(object sender, KeyEventArgs e)
        {

            #region "asignación de las Teclas"

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }


            #endregion
        }

        private void ediconsumo_KeyUp(object sender, KeyEventArgs e)
        {
            #region "asignación de las Teclas"

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }


            #endregion
        }

        /// <summary>
        /// The surplus combo only advances on Return, so the arrow keys keep changing its
        /// selection.
        /// </summary>
        private void cmbsobrante_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The add button inserts on mouse click and on Return.
        /// </summary>
        private void btnanadir_MouseClick(object sender, MouseEventArgs e)
        {
            añadir();
        }

        private void btnanadir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                añadir();
                e.Handled = true;
            }
        }

        #endregion

        #region EventosModoRapido

        /// <summary>
        /// Discards the pending breakdown and restores full-measure consumption. The consumption
        /// box keeps the Enabled state it already had.
        /// </summary>
        private void btnlimpiaconsumo_Click(object sender, EventArgs e)
        {
            temporal = new ErpDetalleConsumoCollection();
            ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            ediconsumo.Focus();
            btncalculaconsumo.Visible = true;
            btnlimpiaconsumo.Visible = false;
            labelinsertame.Visible = false;
        }

        /// <summary>
        /// Opens the breakdown calculator for the piece measure. On OK, its pieces become the
        /// pending breakdown and its consumo becomes the consumed measure. The consumption box is
        /// locked, and the prompt label shows until the next insertion or clearing.
        /// </summary>
        private void btncalculaconsumo_Click(object sender, EventArgs e)
        {
            FrmRegistraDetalle det = new FrmRegistraDetalle(linea.Variable.GetValueOrDefault());

            if (det.ShowDialog() == DialogResult.OK)
            {

                temporal = det.piezas;

                ediconsumo.Enabled = false;

                ediconsumo.Text = det.consumo.ToString();


                btnlimpiaconsumo.Visible = true;

                labelinsertame.Visible = true;
                btncalculaconsumo.Visible = false;

                // Moves focus on to the next input once the breakdown is set.
                this.mcontrol(1);

            }
            det.Dispose();
        }

        #endregion



        #region Consumo
        /// <summary>
        /// Shows the breakdown of the selected line; a line without an entry in detalle_consumo
        /// shows nothing.
        /// </summary>
        private void btnverconsumo_Click(object sender, EventArgs e)
        {

            if (gridView4.SelectedRowsCount > 0)
            {

                ErpConsumoSubOrden consumo = (ErpConsumoSubOrden)bindingSource1.Current;

                if (detalle_consumo.ContainsKey(consumo))
                {

                    FrmRegistraDetalleVer det = new FrmRegistraDetalleVer(consumo,detalle_consumo[consumo]);

                    det.ShowDialog();

                    det.Dispose();
                }

            }

        }

        /// <summary>
        /// Registers a computed result for the pieces not yet placed. The remainder is passed to
        /// FrmRegistraResultado, and each returned line goes through rellena_recalculo with its
        /// breakdown. Example: 10 assigned with 6 placed passes 4; with all 10 placed, the dialog
        /// is not opened.
        /// </summary>
        private void btnregistrarresultado_Click(object sender, EventArgs e)
        {


            int comprometido = 0;
            int cantidad;
            foreach (ErpConsumoSubOrden cons_ in consumos)
            {
                comprometido = comprometido + cons_.Cantidad.GetValueOrDefault();
            }

            if (comprometido >= linea.Piezas)
            {
                mbox.msgbox("Se ha consumido todas las piezas Asignadas en operaciones anteriores, elimine las combinaciones existentes y vuelva a intentarlo", false);
            }
            else
            {

            

                cantidad = linea.Piezas.GetValueOrDefault() - comprometido;


                FrmRegistraResultado det = new FrmRegistraResultado(linea.Variable.GetValueOrDefault(), cantidad);

                if (det.ShowDialog() == DialogResult.OK)
                {
                    ErpConsumoSubOrdenCollection consumos_resultado = det.consumos_final;

                    Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_resultado = det.detalles_final;

                    foreach (ErpConsumoSubOrden consumo_f in consumos_resultado)
                    {
                        // detalles_final is indexed directly, so a returned line without an entry
                        // throws KeyNotFoundException.
                        rellena_recalculo(consumo_f, detalle_resultado[consumo_f]);
                    }

                    limpia_linea();


                    bindingSource1.ResetBindings(false);


                }
                det.Dispose();

            }

        }


        /// <summary>
        /// Inserts one line produced by FrmRegistraResultado, following añadir with three
        /// differences. There are no piece-count or typed-package checks, and the surplus type and
        /// charge flag come from consumo_f instead of the combo. The breakdown rows are taken as
        /// given rather than multiplied by the pieces. The parameter temporal hides the field of
        /// the same name.
        /// </summary>
        private void rellena_recalculo(ErpConsumoSubOrden consumo_f, ErpDetalleConsumoCollection temporal)
        {

            int cantidad = consumo_f.Cantidad.GetValueOrDefault();


            Dictionary<int, int> disponible_paquetes = new Dictionary<int, int>();


            int selecion_paquete = -1;


            int cantidad_comprometida = 0;
            int cantidad_paquete_comprometida = 0;


            ///Calculo lo que llevamos hasta ahora en cada paquete.
            ///

            foreach (ErpConsumoSubOrden cons_ in consumos)
            {
                cantidad_comprometida += cons_.Cantidad.GetValueOrDefault();

                // With package tracking on, pieces are totalled per package, and -1 for loose, for
                // the automatic choice below; the package box text is not consulted.
                if (editpaquete.Enabled)
                {


                    if (cons_.PaqueteFk != null)
                    {
                        if (!disponible_paquetes.ContainsKey(cons_.PaqueteFk.GetValueOrDefault()))
                        {
                            disponible_paquetes.Add(cons_.PaqueteFk.GetValueOrDefault(), cons_.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            disponible_paquetes[cons_.PaqueteFk.GetValueOrDefault()] = disponible_paquetes[cons_.PaqueteFk.GetValueOrDefault()] + cons_.Cantidad.GetValueOrDefault();

                        }
                    }
                    else
                    {
                        if (!disponible_paquetes.ContainsKey(-1))
                        {
                            disponible_paquetes.Add(-1, cons_.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            disponible_paquetes[-1] = disponible_paquetes[-1] + cons_.Cantidad.GetValueOrDefault();

                        }
                    }


                }




            }

            cantidad_comprometida = cantidad_comprometida + cantidad;
            cantidad_paquete_comprometida = cantidad_paquete_comprometida + cantidad;

            if (editpaquete.Enabled)
            {
                // Same automatic choice as in añadir: keep the retal stock while it has room,
                // otherwise take the first package that fits, otherwise leave the line loose.
                if ((modo == 1) || (modo == 4))
                {



                    ///Paquete retal.
                    ErpVistaAlmacenPiezasPaquetesCollection disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                    if (disponible.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
                    {

                        int cantidad_retal = 0;

                        if (disponible_paquetes.ContainsKey(-1))
                        {
                            cantidad_retal = disponible_paquetes[-1];
                        }

                        if (cantidad_retal + (cantidad) <= disponible[0].Disponible)
                        {
                            selecion_paquete = -1;

                        }
                        else
                        {
                            selecion_paquete = -1;

                            disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                            if (disponible.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                            {
                                foreach (ErpVistaAlmacenPiezasPaquetes disp_paq in disponible)
                                {

                                    int cantidad_final = cantidad;

                                    if (disponible_paquetes.ContainsKey(disp_paq.Idpaquete.GetValueOrDefault()))
                        {
                                        cantidad_final = cantidad_final + disponible_paquetes[disp_paq.Idpaquete.GetValueOrDefault()];
                        }

                                    if (cantidad_final <= disp_paq.Disponible)
                        {
                                        selecion_paquete = disp_paq.Idpaquete.GetValueOrDefault();
                                        break;
                        }

                    }

                            }


                        }

                    }
                    else
                    {
                        selecion_paquete = -1;

                        disponible = new ErpVistaAlmacenPiezasPaquetesCollection();

                        if (disponible.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                        {
                            foreach (ErpVistaAlmacenPiezasPaquetes disp_paq in disponible)
                            {

                                int cantidad_final = cantidad;

                                if (disponible_paquetes.ContainsKey(disp_paq.Idpaquete.GetValueOrDefault()))
                        {
                                    cantidad_final = cantidad_final + disponible_paquetes[disp_paq.Idpaquete.GetValueOrDefault()];
                        }

                                if (cantidad_final <= disp_paq.Disponible)
                                {
                                    selecion_paquete = disp_paq.Idpaquete.GetValueOrDefault();
                                    break;
                                }

                            }

                        }


                    }



                }
            }




            if (!desglose_unitario)
            {


                bool cons_añadido = false;
                foreach (ErpConsumoSubOrden cons_ in consumos)

                {
                    int Paquete_check_2 = -1;

                    if (cons_.PaqueteFk != null)
                        Paquete_check_2 = cons_.PaqueteFk.GetValueOrDefault();

                    // Merge key taken from consumo_f: consumed measure, chosen package, surplus
                    // type and charge flag.
                    if (cons_.ConsumoPieza.GetValueOrDefault() == consumo_f.ConsumoPieza.GetValueOrDefault() && Paquete_check_2 == selecion_paquete && cons_.TipoSobrante == consumo_f.TipoSobrante.GetValueOrDefault() && cons_.SeCobraAlmacen.GetValueOrDefault() == consumo_f.SeCobraAlmacen.GetValueOrDefault())
                    {

                        cons_añadido = true;

                        cons_.Cantidad = cons_.Cantidad + cantidad;

                        if (!detalle_consumo.ContainsKey(cons_))
                        {
                            if (temporal.Count > 0)
                            {
                                ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();

                                ErpDetalleConsumo detalle = temp_collection.AddNew();



                                // As in añadir, the first row keeps the earlier pieces at the
                                // line's own consumed measure.
                                detalle.Cantidad = cons_.Cantidad.GetValueOrDefault() - cantidad;

                                detalle.Medida = cons_.ConsumoPieza.GetValueOrDefault();

                                foreach (ErpDetalleConsumo tmp in temporal)
                                {
                                    detalle = temp_collection.AddNew();

                                    // Rows are copied unscaled, unlike añadir, whose pending rows
                                    // are multiplied by the pieces.
                                    detalle.Cantidad = tmp.Cantidad.GetValueOrDefault();
                                    detalle.Medida = tmp.Medida;

                                }

                                detalle_consumo.Add(cons_, temp_collection);
                            }
                        }
                        else
                        {
                            ErpDetalleConsumoCollection detalle = detalle_consumo[cons_];

                            if (temporal.Count > 0)
                            {
                                foreach (ErpDetalleConsumo tmp in temporal)
                                {
                                    bool encontrado = false;
                                    foreach (ErpDetalleConsumo con in detalle)
                                    {
                                        if (tmp.Medida.GetValueOrDefault() == con.Medida)
                                        {
                                            con.Cantidad = con.Cantidad.GetValueOrDefault() + tmp.Cantidad.GetValueOrDefault();
                                            encontrado = true;
                                            break;
                                        }
                                    }
                                    if (!encontrado)
                                    {
                                        ErpDetalleConsumo detalle_2 = detalle.AddNew();
                                        detalle_2.Cantidad = tmp.Cantidad.GetValueOrDefault();
                                        detalle_2.Medida = tmp.Medida;
                                    }

                                }
                            }
                            else
                            {
                                bool encontrado = false;
                                foreach (ErpDetalleConsumo con in detalle)
                                {
                                    if (cons_.ConsumoPieza.GetValueOrDefault() == con.Medida)
                                    {
                                        con.Cantidad = con.Cantidad.GetValueOrDefault() + cantidad;
                                        encontrado = true;
                                        break;
                                    }
                                }
                                if (!encontrado)
                                {
                                    ErpDetalleConsumo detalle_2 = detalle.AddNew();
                                    detalle_2.Cantidad = cantidad;
                                    detalle_2.Medida = cons_.ConsumoPieza.GetValueOrDefault();
                                }
                            }
                        }





                        break;

                    }


                }

                if (!cons_añadido)
                {

                    ErpConsumoSubOrden cons_ = consumos.AddNew();

                    cons_.Cantidad = cantidad;

                    cons_.CodAlmacen = alm;

                    cons_.CodArticulo = articulo;

                    cons_.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();



                    cons_.MedidaPieza = linea.Variable;

                    if (selecion_paquete != -1)
                    {
                        cons_.PaqueteFk = selecion_paquete;

                        ErpPaquete paq = new ErpPaquete();

                        paq.LoadByPrimaryKey(selecion_paquete);

                        cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();

                        if ((paq.LotePaquete != null) && (paq.LotePaquete.Trim() != ""))
                            cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault() + " - " + paq.LotePaquete;
                    }


                    cons_.SobrantePieza = linea.Variable.GetValueOrDefault() - cons_.ConsumoPieza.GetValueOrDefault();

                    // Surplus type and charge flag come from the computed line rather than from
                    // cmbsobrante.
                    cons_.TipoSobrante = consumo_f.TipoSobrante;

                    cons_.SeCobraAlmacen = consumo_f.SeCobraAlmacen.GetValueOrDefault();

                    cons_.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

                    if (temporal.Count > 0)
                    {
                        ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();
                        foreach (ErpDetalleConsumo tmp in temporal)
                        {
                            ErpDetalleConsumo detalle = temp_collection.AddNew();

                            detalle.Cantidad = tmp.Cantidad.GetValueOrDefault();
                            detalle.Medida = tmp.Medida;


                        }

                        detalle_consumo.Add(cons_, temp_collection);
                    }



                }
            }
            else
            {
                // Per-piece split: one line per piece, each receiving every breakdown row
                // unscaled.
                for (int i = 0; i < cantidad; i++)
                {
                    ErpConsumoSubOrden cons_ = consumos.AddNew();

                    cons_.Cantidad = 1;

                    cons_.CodAlmacen = alm;

                    cons_.CodArticulo = articulo;

                    cons_.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();

                    cons_.MedidaPieza = linea.Variable;

                    if (selecion_paquete != -1)
                    {
                        cons_.PaqueteFk = selecion_paquete;

                        ErpPaquete paq = new ErpPaquete();

                        paq.LoadByPrimaryKey(selecion_paquete);

                        cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();

                        if ((paq.LotePaquete != null) && (paq.LotePaquete.Trim() != ""))
                            cons_.PaqueteNombre = paq.IdPaquete.GetValueOrDefault() + " - " + paq.LotePaquete;
                    }


                    cons_.SobrantePieza = linea.Variable.GetValueOrDefault() - cons_.ConsumoPieza.GetValueOrDefault();

                    cons_.TipoSobrante = consumo_f.TipoSobrante;

                    cons_.SeCobraAlmacen = consumo_f.SeCobraAlmacen.GetValueOrDefault();

                    cons_.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();

                    if (temporal.Count > 0)
                    {
                        ErpDetalleConsumoCollection temp_collection = new ErpDetalleConsumoCollection();
                        foreach (ErpDetalleConsumo tmp in temporal)
                        {
                            ErpDetalleConsumo detalle = temp_collection.AddNew();

                            detalle.Cantidad = tmp.Cantidad.GetValueOrDefault();
                            detalle.Medida = tmp.Medida;


                        }

                        detalle_consumo.Add(cons_, temp_collection);
                    }



                }


            }

            }


        
        #endregion

        /// <summary>
        /// Disposes the designer container and its components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Container for designer components that need disposing; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Designer-built layout and event wiring. The code depends on two details here. The
        /// cmbsobrante items come in the order Cliente, Merma, Almacén No Se Cobra, Almacén Se
        /// Cobra, which the index mapping relies on. The remove column is captioned Quitar, which
        /// gridControl2_Click looks for.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsumoPiezaAlmacen));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.editmedida = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.editpieza = new DevExpress.XtraEditors.TextEdit();
            this.labelCV = new System.Windows.Forms.Label();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsobrante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconsumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coldestinocod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnpaquete = new System.Windows.Forms.ToolStripButton();
            this.btnverconsumo = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelinsertame = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbsobrante = new System.Windows.Forms.ComboBox();
            this.editpaquete = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.editpiezaconsumo = new DevExpress.XtraEditors.TextEdit();
            this.labelpieza = new System.Windows.Forms.Label();
            this.btnanadir = new System.Windows.Forms.Button();
            this.ediconsumo = new DevExpress.XtraEditors.TextEdit();
            this.btncalculaconsumo = new System.Windows.Forms.Button();
            this.btnlimpiaconsumo = new System.Windows.Forms.Button();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.btnregistrarresultado = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.botonera.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl7);
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Size = new System.Drawing.Size(749, 531);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(749, 33);
            this.lblTitulo.Text = "Consumo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(749, 531);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.panel5);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 33);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(749, 74);
            this.groupControl2.TabIndex = 147;
            this.groupControl2.Text = "Piezas Asignadas";
            this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(745, 50);
            this.panel5.TabIndex = 140;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.editmedida);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.editpieza);
            this.panel7.Controls.Add(this.labelCV);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(745, 50);
            this.panel7.TabIndex = 148;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(266, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 167;
            this.label5.Text = "mm";
            // 
            // editmedida
            // 
            this.editmedida.Location = new System.Drawing.Point(183, 17);
            this.editmedida.Name = "editmedida";
            this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmedida.Properties.ReadOnly = true;
            this.editmedida.Size = new System.Drawing.Size(77, 20);
            this.editmedida.TabIndex = 166;
            this.editmedida.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 20);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 165;
            this.label6.Tag = "";
            this.label6.Text = "Piezas";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpieza
            // 
            this.editpieza.Location = new System.Drawing.Point(66, 17);
            this.editpieza.Name = "editpieza";
            this.editpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.editpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpieza.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpieza.Properties.ReadOnly = true;
            this.editpieza.Size = new System.Drawing.Size(44, 20);
            this.editpieza.TabIndex = 164;
            this.editpieza.TabStop = false;
            // 
            // labelCV
            // 
            this.labelCV.Location = new System.Drawing.Point(126, 20);
            this.labelCV.Name = "labelCV";
            this.labelCV.Size = new System.Drawing.Size(51, 13);
            this.labelCV.TabIndex = 156;
            this.labelCV.Tag = "";
            this.labelCV.Text = "profundo";
            this.labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 107);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(749, 424);
            this.groupControl7.TabIndex = 148;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Consumo de Piezas";
            this.groupControl7.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl7_Paint);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.gridControl2);
            this.panel6.Controls.Add(this.botonera);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(725, 385);
            this.panel6.TabIndex = 141;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 114);
            this.gridControl2.MainView = this.gridView4;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl2.Size = new System.Drawing.Size(725, 271);
            this.gridControl2.TabIndex = 146;
            this.gridControl2.TabStop = false;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4,
            this.gridView1});
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colquitaruta,
            this.colpiezas,
            this.colvariable,
            this.collote,
            this.colsobrante,
            this.coldestino,
            this.colconsumo,
            this.Coldestinocod,
            this.colsecobra});
            this.gridView4.GridControl = this.gridControl2;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
            this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
            // 
            // colquitaruta
            // 
            this.colquitaruta.Caption = "Quitar";
            this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colquitaruta.FieldName = "colquitaruta";
            this.colquitaruta.Name = "colquitaruta";
            this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitaruta.Visible = true;
            this.colquitaruta.VisibleIndex = 6;
            this.colquitaruta.Width = 82;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colpiezas
            // 
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.DisplayFormat.FormatString = "n0";
            this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpiezas.FieldName = "Cantidad";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 0;
            this.colpiezas.Width = 70;
            // 
            // colvariable
            // 
            this.colvariable.Caption = "Variable";
            this.colvariable.DisplayFormat.FormatString = "n0";
            this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariable.FieldName = "MedidaPieza";
            this.colvariable.Name = "colvariable";
            this.colvariable.Visible = true;
            this.colvariable.VisibleIndex = 1;
            this.colvariable.Width = 96;
            // 
            // collote
            // 
            this.collote.Caption = "Paquete";
            this.collote.FieldName = "PaqueteNombre";
            this.collote.Name = "collote";
            this.collote.Visible = true;
            this.collote.VisibleIndex = 5;
            this.collote.Width = 107;
            // 
            // colsobrante
            // 
            this.colsobrante.Caption = "Sobrante";
            this.colsobrante.DisplayFormat.FormatString = "n0";
            this.colsobrante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsobrante.FieldName = "SobrantePieza";
            this.colsobrante.Name = "colsobrante";
            this.colsobrante.Visible = true;
            this.colsobrante.VisibleIndex = 3;
            // 
            // coldestino
            // 
            this.coldestino.Caption = "Destino";
            this.coldestino.FieldName = "coldestino";
            this.coldestino.Name = "coldestino";
            this.coldestino.UnboundExpression = "Iif([TipoSobrante]== 0, \'Cliente\' , Iif([TipoSobrante]== 1, \'Merma\' ,Iif(IsNull([" +
    "SeCobraAlmacen])  Or [SeCobraAlmacen] == false,\'Almacén No Se Cobra\'  ,\'Almacén Se" +
    " Cobra\' ) ))";
            this.coldestino.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coldestino.Visible = true;
            this.coldestino.VisibleIndex = 4;
            this.coldestino.Width = 137;
            // 
            // colconsumo
            // 
            this.colconsumo.Caption = "Consumo";
            this.colconsumo.DisplayFormat.FormatString = "n0";
            this.colconsumo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colconsumo.FieldName = "ConsumoPieza";
            this.colconsumo.Name = "colconsumo";
            this.colconsumo.Visible = true;
            this.colconsumo.VisibleIndex = 2;
            // 
            // Coldestinocod
            // 
            this.Coldestinocod.Caption = "destinocod";
            this.Coldestinocod.FieldName = "TipoSobrante";
            this.Coldestinocod.Name = "Coldestinocod";
            // 
            // colsecobra
            // 
            this.colsecobra.Caption = "ALM. Se Cobra";
            this.colsecobra.FieldName = "SeCobraAlmacen";
            this.colsecobra.Name = "colsecobra";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            // 
            // botonera
            // 
            this.botonera.AutoSize = false;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnpaquete,
            this.btnverconsumo});
            this.botonera.Location = new System.Drawing.Point(0, 72);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(725, 42);
            this.botonera.TabIndex = 148;
            this.botonera.Text = "toolStrip2";
            // 
            // btnpaquete
            // 
            this.btnpaquete.Image = Resource32.folder_saved_search;
            this.btnpaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpaquete.Name = "btnpaquete";
            this.btnpaquete.Size = new System.Drawing.Size(166, 39);
            this.btnpaquete.Text = "F12 Selecciona Paquete";
            this.btnpaquete.Click += new System.EventHandler(this.btndepartamentoalb_Click);
            // 
            // btnverconsumo
            // 
            this.btnverconsumo.Image = Resource32.edit_find;
            this.btnverconsumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverconsumo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverconsumo.Name = "btnverconsumo";
            this.btnverconsumo.Size = new System.Drawing.Size(150, 39);
            this.btnverconsumo.Text = "Detalle de Consumo";
            this.btnverconsumo.Click += new System.EventHandler(this.btnverconsumo_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelinsertame);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.cmbsobrante);
            this.panel3.Controls.Add(this.editpaquete);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.editpiezaconsumo);
            this.panel3.Controls.Add(this.labelpieza);
            this.panel3.Controls.Add(this.btnanadir);
            this.panel3.Controls.Add(this.ediconsumo);
            this.panel3.Controls.Add(this.btncalculaconsumo);
            this.panel3.Controls.Add(this.btnlimpiaconsumo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(725, 72);
            this.panel3.TabIndex = 147;
            // 
            // labelinsertame
            // 
            this.labelinsertame.AutoSize = true;
            this.labelinsertame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelinsertame.ForeColor = System.Drawing.Color.Red;
            this.labelinsertame.Location = new System.Drawing.Point(408, 51);
            this.labelinsertame.Name = "labelinsertame";
            this.labelinsertame.Size = new System.Drawing.Size(303, 13);
            this.labelinsertame.TabIndex = 194;
            this.labelinsertame.Text = "Definido Desglose de Piezas, Pulse (+)  para Insertar";
            this.labelinsertame.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(286, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 190;
            this.label1.Tag = "";
            this.label1.Text = "Paquete";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(447, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 189;
            this.label4.Tag = "";
            this.label4.Text = "Des. Sobrante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsobrante
            // 
            this.cmbsobrante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsobrante.FormattingEnabled = true;
            this.cmbsobrante.Items.AddRange(new object[] {
            "Cliente",
            "Merma",
            "Almacén No Se Cobra",
            "Almacén Se Cobra"});
            this.cmbsobrante.Location = new System.Drawing.Point(527, 23);
            this.cmbsobrante.Name = "cmbsobrante";
            this.cmbsobrante.Size = new System.Drawing.Size(137, 21);
            this.cmbsobrante.TabIndex = 3;
            this.cmbsobrante.SelectedIndexChanged += new System.EventHandler(this.cmbsobrante_SelectedIndexChanged);
            this.cmbsobrante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbsobrante_KeyUp);
            // 
            // editpaquete
            // 
            this.editpaquete.Location = new System.Drawing.Point(341, 23);
            this.editpaquete.Name = "editpaquete";
            this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
            this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpaquete.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpaquete.Size = new System.Drawing.Size(100, 20);
            this.editpaquete.TabIndex = 2;
            this.editpaquete.Enter += new System.EventHandler(this.editpaquete_Enter);
            this.editpaquete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpaquete_KeyUp);
            this.editpaquete.Leave += new System.EventHandler(this.editpaquete_Leave);
            this.editpaquete.Validating += new System.ComponentModel.CancelEventHandler(this.editpaquete_Validating);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(106, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 14);
            this.label3.TabIndex = 162;
            this.label3.Tag = "";
            this.label3.Text = "Consumo";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpiezaconsumo
            // 
            this.editpiezaconsumo.Location = new System.Drawing.Point(53, 23);
            this.editpiezaconsumo.Name = "editpiezaconsumo";
            this.editpiezaconsumo.Properties.Appearance.Options.UseTextOptions = true;
            this.editpiezaconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpiezaconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editpiezaconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editpiezaconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpiezaconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpiezaconsumo.Properties.Mask.EditMask = "n0";
            this.editpiezaconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editpiezaconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpiezaconsumo.Size = new System.Drawing.Size(47, 20);
            this.editpiezaconsumo.TabIndex = 0;
            this.editpiezaconsumo.EditValueChanged += new System.EventHandler(this.editpiezaconsumo_EditValueChanged);
            this.editpiezaconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpiezaconsumo_KeyUp);
            // 
            // labelpieza
            // 
            this.labelpieza.AutoSize = true;
            this.labelpieza.Location = new System.Drawing.Point(10, 26);
            this.labelpieza.Name = "labelpieza";
            this.labelpieza.Size = new System.Drawing.Size(37, 13);
            this.labelpieza.TabIndex = 161;
            this.labelpieza.Tag = "";
            this.labelpieza.Text = "Piezas";
            this.labelpieza.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnanadir
            // 
            this.btnanadir.Image = Resource22.list_add;
            this.btnanadir.Location = new System.Drawing.Point(670, 16);
            this.btnanadir.Name = "btnanadir";
            this.btnanadir.Size = new System.Drawing.Size(41, 32);
            this.btnanadir.TabIndex = 4;
            this.btnanadir.UseVisualStyleBackColor = true;
            this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click);
            this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
            this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
            // 
            // ediconsumo
            // 
            this.ediconsumo.Location = new System.Drawing.Point(161, 23);
            this.ediconsumo.Name = "ediconsumo";
            this.ediconsumo.Properties.Appearance.Options.UseTextOptions = true;
            this.ediconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ediconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ediconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.ediconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ediconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ediconsumo.Properties.Mask.EditMask = "n0";
            this.ediconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ediconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ediconsumo.Size = new System.Drawing.Size(77, 20);
            this.ediconsumo.TabIndex = 1;
            this.ediconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ediconsumo_KeyUp);
            this.ediconsumo.Validating += new System.ComponentModel.CancelEventHandler(this.ediconsumo_Validating);
            // 
            // btncalculaconsumo
            // 
            this.btncalculaconsumo.Image = Resource22.accessories_calculator;
            this.btncalculaconsumo.Location = new System.Drawing.Point(246, 16);
            this.btncalculaconsumo.Name = "btncalculaconsumo";
            this.btncalculaconsumo.Size = new System.Drawing.Size(35, 34);
            this.btncalculaconsumo.TabIndex = 192;
            this.btncalculaconsumo.TabStop = false;
            this.btncalculaconsumo.UseVisualStyleBackColor = true;
            this.btncalculaconsumo.Click += new System.EventHandler(this.btncalculaconsumo_Click);
            // 
            // btnlimpiaconsumo
            // 
            this.btnlimpiaconsumo.Image = Resource22.edit_clear;
            this.btnlimpiaconsumo.Location = new System.Drawing.Point(245, 16);
            this.btnlimpiaconsumo.Name = "btnlimpiaconsumo";
            this.btnlimpiaconsumo.Size = new System.Drawing.Size(35, 34);
            this.btnlimpiaconsumo.TabIndex = 193;
            this.btnlimpiaconsumo.TabStop = false;
            this.btnlimpiaconsumo.UseVisualStyleBackColor = true;
            this.btnlimpiaconsumo.Visible = false;
            this.btnlimpiaconsumo.Click += new System.EventHandler(this.btnlimpiaconsumo_Click);
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.btnbuscar,
            this.btnregistrarresultado,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 531);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(749, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource32.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(100, 36);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 36);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Visible = false;
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // btnregistrarresultado
            // 
            this.btnregistrarresultado.Image = global::galriVik.Properties.Resources.accessories_calculator;
            this.btnregistrarresultado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnregistrarresultado.Name = "btnregistrarresultado";
            this.btnregistrarresultado.Size = new System.Drawing.Size(159, 36);
            this.btnregistrarresultado.Text = "F4 Registrar Resultado";
            this.btnregistrarresultado.ToolTipText = "F3";
            this.btnregistrarresultado.Click += new System.EventHandler(this.btnregistrarresultado_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmConsumoPiezaAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 570);
            this.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.Name = "FrmConsumoPiezaAlmacen";
            this.Text = "Consumo";
            this.Titulo = "Consumo";
            this.Load += new System.EventHandler(this.FrmConsumoPiezaAlmacen_Load);
            this.Shown += new System.EventHandler(this.FrmConsumoPiezaAlmacen_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmConsumoPiezaAlmacen_KeyUp);
            this.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label labelCV;

        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// Unbound image column; its caption "Quitar" is what gridControl2_Click matches.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colvariable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit editpiezaconsumo;
        private System.Windows.Forms.Label labelpieza;
        private System.Windows.Forms.Button btnanadir;
        private DevExpress.XtraEditors.TextEdit ediconsumo;
        private DevExpress.XtraGrid.Columns.GridColumn collote;
        private DevExpress.XtraGrid.Columns.GridColumn colsobrante;
        /// <summary>
        /// Unbound column whose expression turns TipoSobrante and SeCobraAlmacen back into the four
        /// combo captions.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn coldestino;
        private DevExpress.XtraGrid.Columns.GridColumn colconsumo;
        /// <summary>
        /// Its Enabled state is the switch that turns package tracking on or off in añadir and
        /// rellena_recalculo.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editpaquete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Item order defines the surplus index mapping; index 3 is stored as type 2 with the
        /// charge flag.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbsobrante;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Hidden by default and shown only while the package box has focus.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit editmedida;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit editpieza;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn Coldestinocod;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnpaquete;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Button btncalculaconsumo;
        private System.Windows.Forms.Button btnlimpiaconsumo;
        private System.Windows.Forms.ToolStripButton btnverconsumo;
        /// <summary>
        /// Enabled only in modes 2 to 4; F4 reaches it only while it is enabled and visible.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnregistrarresultado;
        private System.Windows.Forms.Label labelinsertame;
        private DevExpress.XtraGrid.Columns.GridColumn colsecobra;





    }
}
