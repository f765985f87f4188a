/*
 * Shows and edits the labour, machinery, expense, material and third-party charges attached to one
 * report (parte), with a separate grid and entry panel for each kind of charge. The constructor
 * that takes a report id stores it in id_parte. On Load the form records panel widths, applies the
 * company decimal formats, and loads the report, its type record (obra) and its customer. It then
 * reloads every charge collection and finally sets up the grid layouts. Each Recarga_ method
 * queries its collection by id_parte and clears its entry fields. The labour defaults set by
 * limpia_datos_Mano_Obra come from obra, so obra must be loaded first.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

using TiendaComun;
using galriVik.Genericas;
using TiendaNegocio;
using System.Data;
using BusinessObjects;

using DevExpress.XtraEditors;
using TiendaDatos;
using System.Linq;
using EntitySpaces.Interfaces;

using System.Windows.Forms.VisualStyles;

using System.IO;
using DevExpress.XtraEditors.Repository;

using ControlFormulario;

using DevExpress.XtraReports.UI;


namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmCargosAviso : ControlFormulario.FormBase
    {
        /// <summary>
        /// Edit and delete icons. Only the constructor that takes a report id creates them and
        /// registers them in Images.
        /// </summary>
        System.Drawing.Bitmap Img_Edita = null;
        System.Drawing.Bitmap Img_Elimina = null;
        /// <summary>
        /// Holds the two icons under the keys "Edita" and "Elimina". Hashtable.Add throws on a
        /// duplicate key, so each key can be added only once per form instance.
        /// </summary>
        System.Collections.Hashtable Images = new System.Collections.Hashtable();

        /// <summary>
        /// Entry mode of the panels. limpia_datos_Mano_Obra sets it back to 0 after every clear,
        /// which is the insert value named by enuTiposOperacion.msINSERT.
        /// </summary>
        int modoOperacion = 0;

        /// <summary>Id del parte (ERP_PARTE) cuyos cargos muestra el formulario.</summary>
        int id_parte = 0;

        /// <summary>Valores de modoOperacion: 0 da de alta un cargo nuevo.</summary>
        static class enuTiposOperacion { public const int msINSERT = 0; }
        /// <summary>
        /// Insercion is an alias of msINSERT, so both compare equal to a modoOperacion of 0.
        /// </summary>
        static class ControlForm { public const int Insercion = enuTiposOperacion.msINSERT; }

        Boolean modoNueva = false;
        bool cerradoAutomatico = false;

        string cod_cliente_valida = "";
        string Codclt_nueva_obra = "";

        bool para_tabulador = false;

        bool iniciando = false;

        /// <summary>
        /// limpia_datos_Mano_Obra sets this flag while it writes its fields and clears it at the
        /// end.
        /// </summary>
        bool validando = false;

        /// <summary>
        /// recarga_vistas saves the current layout of each grid view into these streams before the
        /// configuration menus and their default entries are set up.
        /// </summary>
        Stream strmaterial = new MemoryStream();
        Stream strmano = new MemoryStream();
        Stream strgasto = new MemoryStream();
        Stream strtercero = new MemoryStream();
        Stream strmaquinaria = new MemoryStream();
        Stream strpresupuestos = new MemoryStream();

        /// <summary>
        /// Widths of the five button panels as designed. They are read at the very start of Load,
        /// before any other step runs.
        /// </summary>
        int panelmaterialsize = 0;
        int panelmanosize = 0;
        int panelmaquinariasize = 0;
        int panelgastosize = 0;
        int paneltercerosize = 0;

        /// <summary>
        /// Child panels and their original widths, filled by reinicia_paneles with one list per
        /// button panel. Child panels tagged "99" are not recorded.
        /// </summary>
        List<GarreRafo> panelesInfoMartiales = new List<GarreRafo>();
        List<GarreRafo> panelesInfoMano = new List<GarreRafo>();
        List<GarreRafo> panelesInfoMaquinaria = new List<GarreRafo>();
        List<GarreRafo> panelesInfoGastos = new List<GarreRafo>();
        List<GarreRafo> panelesInfoTercero = new List<GarreRafo>();

        /// <summary>
        /// Report type record, loaded in Load from the report's ParteTipoFk. Its
        /// ObraFacturarManoObra and labour price-type fields choose the combo defaults in
        /// limpia_datos_Mano_Obra.
        /// </summary>
        ErpTipoParte obra = new ErpTipoParte();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main constructor. It keeps the report id used by every Recarga_ query and by Load, then
        /// builds the icon table.
        /// </summary>
        public FrmCargosAviso(int _id_parte)
        {
            InitializeComponent();

            id_parte = _id_parte;

            Img_Edita = new Bitmap(galriVik.Resource22.Papel_y_lapiz__Editar_linea__22x22);
            Img_Elimina = new Bitmap(galriVik.Resource22.SeñalStop__Cancelar__22x22);

            Images.Add("Edita", Img_Edita);
            Images.Add("Elimina", Img_Elimina);
        }

        /// <summary>
        /// Runs three times in the same way, for the material, labour and expense grids. For each
        /// grid it saves the current layout into its stream and rewinds the stream to 0, so a later
        /// read starts at the first byte. It then fills that grid's configuration menu, wiring its
        /// click handler, and applies the default entry through cargarCondefecto.
        /// </summary>
        void recarga_vistas()
        {
            gridViewMaterial.SaveLayoutToStream(strmaterial);
            strmaterial.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewMaterial, listaConfiguraciones, listaConfiguraciones_Click_1);
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            gridViewManoObra.SaveLayoutToStream(strmano);
            strmano.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewManoObra, listaConfiguracionesMano, listaConfiguraciones_Click_mano);
            Funciones_Estandar.cargarCondefecto(listaConfiguracionesMano, listaConfiguraciones_Click_mano);

            gridViewgasto.SaveLayoutToStream(strgasto);
            strgasto.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewgasto, listaConfiguracionesGasto, listaConfiguraciones_Click_gasto);
            Funciones_Estandar.cargarCondefecto(listaConfiguracionesGasto, listaConfiguraciones_Click_gasto);

            gridViewgasto.SaveLayoutToStream(strmaquinaria);
        }

        /// <summary>
        /// Applies a saved layout to the labour grid. The clicked item's Tag holds a configuration
        /// id. If the Tag is null, nothing happens. If the Tag is empty, all items are unchecked
        /// and no layout is loaded. Otherwise the Tag is parsed with int.Parse, which throws on
        /// non-numeric text. The bytes of the first returned row's XML column are read into a
        /// MemoryStream and restored into gridViewManoObra. Example: Tag "12" loads configuration
        /// 12, and only that item ends up checked.
        /// </summary>
        private void listaConfiguraciones_Click_mano(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;

            if (tool.Tag != null)
            {
                // Unchecks every entry first, so after a successful load the clicked item is the
                // only checked one.
                foreach (ToolStripMenuItem t in listaConfiguracionesMano.DropDownItems)
                {
                    t.Checked = false;
                }

                if (tool.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS objusu = new UsuarioDS();

                    usuarioDA.FillByLogin(objusu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS configrejillaDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configrejillaDS, int.Parse(tool.Tag.ToString()));

                    // Reads Rows[0], so the lookup must return at least one row; with an empty
                    // table this line throws.
                    MemoryStream strconfig = new MemoryStream((byte[])configrejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configrejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridViewManoObra.RestoreLayoutFromStream(strconfig);

                    tool.Checked = true;
                }
            }
        }

        /// <summary>
        /// Does the same as the labour handler, but uses listaConfiguracionesGasto for the check
        /// marks and restores the layout into gridViewgasto.
        /// </summary>
        private void listaConfiguraciones_Click_gasto(object sender, EventArgs e)
        {
            ToolStripMenuItem tool = (ToolStripMenuItem)sender;

            if (tool.Tag != null)
            {
                foreach (ToolStripMenuItem t in listaConfiguracionesGasto.DropDownItems)
                {
                    t.Checked = false;
                }

                if (tool.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS objusu = new UsuarioDS();

                    usuarioDA.FillByLogin(objusu.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS configrejillaDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configrejillaDS, int.Parse(tool.Tag.ToString()));

                    MemoryStream strconfig = new MemoryStream((byte[])configrejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configrejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    gridViewgasto.RestoreLayoutFromStream(strconfig);

                    tool.Checked = true;
                }
            }
        }



        /// <summary>
        /// Parameterless constructor, which only builds the components. id_parte stays 0 and the
        /// icon table stays empty, so Load would look up report 0.
        /// </summary>
        public FrmCargosAviso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends each direct child Panel of panel to minipaneles with its current width, skipping
        /// children whose Tag text is "99". Example: three children tagged "1", "2" and "99" add
        /// two entries. Every child panel needs a non-null Tag, because ToString is called on it.
        /// The list is not cleared first, so calling the method twice records each panel twice.
        /// </summary>
        void reinicia_paneles(Panel panel, List<GarreRafo> minipaneles)
        {
            foreach (var control in panel.Controls.OfType<Panel>())
            {
                if (control.Tag.ToString() != "99")
                {
                    minipaneles.Add(new GarreRafo
                    {
                        Panel = control,
                        OriginalWidth = control.Width
                    });
                }

            }
        }


        /// <summary>
        /// Load order matters. Widths are read first, then formats are applied, then the report,
        /// obra and customer are loaded. After that every charge collection is reloaded, and the
        /// grid layouts are set up last.
        /// </summary>
        private void FrmCargosAviso_Load(object sender, EventArgs e)
        {
            panelmaterialsize = panelMateriales.Width;
            panelmanosize = panelBotoneraManoObra.Width;
            panelmaquinariasize = panelmaquinaria.Width;
            panelgastosize = panelGasto.Width;
            paneltercerosize = panelTercero.Width;

            //obtenersizes de paneles para ponerlos dinamicos

            reinicia_paneles(panelMateriales, panelesInfoMartiales);
            reinicia_paneles(panelBotoneraManoObra, panelesInfoMano);
            reinicia_paneles(panelmaquinaria, panelesInfoMaquinaria);
            reinicia_paneles(panelGasto, panelesInfoGastos);

            reinicia_paneles(panelTercero, panelesInfoTercero);

            // Fills the labour unit combo. This must come before Recarga_ManoObra, because
            // limpia_datos_Mano_Obra sets its SelectedIndex to 0, and that throws on an empty
            // combo.
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);

            // When this configuration file exists, the label is changed to "Tratamiento";
            // otherwise it keeps its design text.
            if (TiendaComun.KeyData.Existe_cfg("jalvevex.cfg"))
            {
                labelControl48.Text = "Tratamiento";
            }

            // Both menu items are shown only when fabricacion.cfg exists.
            quitarMarcaDeFinalizadoToolStripMenuItem.Visible = ControlFormulario.FormBase.Existe_cfg("fabricacion.cfg");
            quitarAsociaciónConPresupuestoToolStripMenuItem.Visible = ControlFormulario.FormBase.Existe_cfg("fabricacion.cfg");

            // Formats are set before any data is bound, so the first display already uses the
            // company decimals.
            muestra_decimales();

            ErpPartesAviso parte = new ErpPartesAviso();
            ErpCliente cliente = new ErpCliente();
            parte.LoadByPrimaryKey(this.id_parte);

            // A null ParteTipoFk becomes 0 through GetValueOrDefault, and record 0 is what gets
            // loaded. obra has to be filled here, before the labour reset reads its billing
            // fields.
            obra.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());

            // Looks up the customer by the code stored on the report. The header text boxes then
            // take its code and company name.
            cliente.Query.Where(cliente.Query.ClienteCodigo == parte.ParteClienteCodigo);
            cliente.Query.Load();

            tNumParte.Text = parte.ParteId.ToString();
            tCodCliente.Text = cliente.ClienteCodigo;
            tCliente.Text = cliente.ClienteRazonSocial;

            // Each reload also clears its entry panel, so the form opens with every panel in
            // insert mode.
            this.Recarga_ManoObra();
            this.Recarga_Maquinaria();
            this.Recarga_Gastos();
            this.Recarga_Materiales();
            this.Recarga_Terceros();

            // Runs after the data is loaded, so saved layouts are applied to grids that already
            // have rows.
            recarga_vistas();

        }

        /// <summary>
        /// Builds format strings from the company settings. Amounts use "C" plus DECIMALES
        /// (currency). Prices and quantities use "N" plus DECIMALES. Example: with DECIMALES = 2,
        /// amounts use "C2", and 1234.5 in a price column shows as "1,234.50" under an English
        /// culture.
        /// </summary>
        void muestra_decimales()
        {
            colimporta4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimporta4.DisplayFormat.FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImporte.DisplayFormat.FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colimportemaqui.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimportemaqui.DisplayFormat.FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colimporte3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimporte3.DisplayFormat.FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colimportetercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimportetercero.DisplayFormat.FormatString = "C" + TiendaComun.EmpresaData.DECIMALES.ToString();


            colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colPrecio1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio1.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();


            colPrecio2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio2.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();


            colPrecio3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrecio3.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();


            colpreciotercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpreciotercero.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();


            // Cost columns use DECIMALESCOMPRAS instead of DECIMALES. Example: with DECIMALES 2
            // and DECIMALESCOMPRAS 4, sale prices use "N2" and costs use "N4".
            coltotalcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalcostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            colPrecioCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcostemedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            coltotalcosto.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            coltotalcostomedio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();

            colPrecioCosto.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();
            colcostemedio.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALESCOMPRAS.ToString();

            colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCantidad.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colCantidad1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCantidad1.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colCantidad2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCantidad2.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colCantidad3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCantidad3.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            colcantidadtercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colcantidadtercero.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            // Each price and quantity editor gets the same "N" format for display, for editing and
            // as its numeric input mask. UseMaskAsDisplayFormat makes the text look the same while
            // the editor is being typed into and while it is not.
            edtpreciomaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpreciomaterial.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtpreciomaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpreciomaterial.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtpreciomaterial.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtpreciomaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpreciomaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraprecio.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraprecio.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtmanoobraprecio.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtmaquinariaprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmaquinariaprecio.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtmaquinariaprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmaquinariaprecio.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtmaquinariaprecio.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtmaquinariaprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmaquinariaprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtpreciogasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpreciogasto.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtpreciogasto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtpreciogasto.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtpreciogasto.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtpreciogasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpreciogasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtterceroprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtterceroprecio.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtterceroprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtterceroprecio.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtterceroprecio.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtterceroprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtterceroprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtcantmaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtcantmaterial.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtcantmaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtcantmaterial.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtcantmaterial.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtcantmaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtcantmaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtmanoobraCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraCant.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtmanoobraCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraCant.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtmanoobraCant.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtmanoobraCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmanoobraCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            editmaquinariacantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editmaquinariacantidad.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            editmaquinariacantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editmaquinariacantidad.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            editmaquinariacantidad.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            editmaquinariacantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            editmaquinariacantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtcantgasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtcantgasto.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtcantgasto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtcantgasto.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtcantgasto.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtcantgasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtcantgasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edtterceroCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtterceroCant.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtterceroCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtterceroCant.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();

            edtterceroCant.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtterceroCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtterceroCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

        }


        /// <summary>
        /// Clears the previous query and loads the labour charges of id_parte. DataSource is
        /// assigned only once, on the first load that returns rows. Later reloads refill that same
        /// collection, so ResetBindings is enough to refresh the grid. If the first load is empty,
        /// DataSource stays null until a later reload finds rows. With inicio set to false, the
        /// current row position is kept.
        /// </summary>
        private void Recarga_ManoObra(bool inicio = true)
        {

            erpObrCargosManoObraCollection1.QueryReset();
            erpObrCargosManoObraCollection1.CustomCargarManoObraParte(this.id_parte);
            if (erpObrCargosManoObraCollection1.Count > 0 && bs_ManoObra.DataSource == null)
            {
                bs_ManoObra.DataSource = erpObrCargosManoObraCollection1;
            }
            limpia_datos_Mano_Obra();
            bs_ManoObra.ResetBindings(false);
            if (inicio) bs_ManoObra.MoveFirst();
        }
        /// <summary>
        /// Loads the third-party charges whose ParteId equals id_parte through a filtered query,
        /// then clears their entry fields.
        /// </summary>
        private void Recarga_Terceros()
        {
            erpObrCargosTerceroCollection1.QueryReset();
            erpObrCargosTerceroCollection1.Query.Where(erpObrCargosTerceroCollection1.Query.ParteId == id_parte);
            erpObrCargosTerceroCollection1.Query.Load();

            limpia_datos_Tercero();

            bs_ManoObra.ResetBindings(false);
            bs_ManoObra.MoveFirst();
        }
        /// <summary>
        /// Follows the labour reload pattern. The material loader also receives TIPOGANACIA from
        /// the company settings.
        /// </summary>
        private void Recarga_Materiales(bool inicio = true)
        {
            erpObrCargosMaterialesCollection1.QueryReset();
            erpObrCargosMaterialesCollection1.CustomCargarMaterialesParte(this.id_parte, TiendaComun.EmpresaData.TIPOGANACIA);

            if (erpObrCargosMaterialesCollection1.Count > 0 && bs_Materiales.DataSource == null)
            {
                bs_Materiales.DataSource = erpObrCargosMaterialesCollection1;
            }
            limpia_datos_Materiales();
            bs_Materiales.ResetBindings(false);
            if (inicio) bs_Materiales.MoveFirst();
        }
        /// <summary>
        /// Follows the labour reload pattern for expenses: it binds the collection only on the
        /// first load that has rows and keeps the position when inicio is false.
        /// </summary>
        private void Recarga_Gastos(bool inicio = true)
        {
            erpObrCargosGastosCollection1.QueryReset();
            erpObrCargosGastosCollection1.CustomCargarGastosParte(this.id_parte);
            if (erpObrCargosGastosCollection1.Count > 0 && bs_Gastos.DataSource == null)
            {
                bs_Gastos.DataSource = erpObrCargosGastosCollection1;
            }
            limpia_datos_Gastos();
            bs_Gastos.ResetBindings(false);
            if (inicio) bs_Gastos.MoveFirst();
        }
        /// <summary>
        /// Loads the machinery charges with ParteId equal to id_parte through a filtered query.
        /// This method never assigns DataSource and always moves to the first row.
        /// </summary>
        private void Recarga_Maquinaria()
        {
            erpObrCargosMaquinariaCollection1.QueryReset();
            erpObrCargosMaquinariaCollection1.Query.Where(erpObrCargosMaquinariaCollection1.Query.ParteId == id_parte);
            erpObrCargosMaquinariaCollection1.Query.Load();
            limpia_datos_Maquinaria();
            bs_Maquinaria.ResetBindings(false);
            bs_Maquinaria.MoveFirst();
        }




        /// <summary>
        /// Resets the labour entry panel to insert mode. Billable defaults to index 0 when obra
        /// bills labour and to index 1 otherwise. A null flag counts as false through
        /// GetValueOrDefault. The price-type field for the chosen case selects
        /// ComboboxTipoManoObra: "C" gives index 1, anything else gives index 0. The units index is
        /// always 0. Example: billable with price type "C" gives indices 0, 1, 0.
        /// </summary>
        private void limpia_datos_Mano_Obra()
        {
            validando = true;

            edtmanoobraemp.Text = "";
            edtmanoobrafecha.DateTime = System.DateTime.Now;
            edtmanoobradesc.Text = "";
            edtnommanoobra.Text = "";

            if (obra.ObraFacturarManoObra.GetValueOrDefault())
            {
                comboBoxFacturableManoObra.SelectedIndex = 0;
                if (this.obra.ObraTipoPrecioManoObraFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;
                    this.comboBoxManoObraUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    this.comboBoxManoObraUnidades.SelectedIndex = 0;
                }
            }
            else
            {
                comboBoxFacturableManoObra.SelectedIndex = 1;
                if (this.obra.ObraTipoPrecioManoObraNoFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;
                    this.comboBoxManoObraUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;

                }
            }
            // Puts the add icon back on the action button, matching the insert mode set just
            // below.
            button2.Image = (Image)new Bitmap(galriVik.Resource22.list_add);
            edtmanoobraprecio.Text = "";
            // The quantity defaults to 1, formatted with the company decimals. Example: DECIMALES
            // = 2 builds "{0:n2}", which gives "1.00" under an English culture.
            edtmanoobraCant.Text = String.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", 1);
            modoOperacion = 0;

            // The grid is re-enabled and the cancel button hidden, so a reset always leaves the
            // panel ready for a new charge.
            gridControlManoObra.Enabled = true;
            habilitar_cancelar(false);

            validando = false;


        }
        /// <summary>
        /// Only one of the two buttons is ever visible. Passing true shows cancel and hides exit;
        /// passing false does the reverse.
        /// </summary>
        void habilitar_cancelar(bool hab)
        {
            btncancela.Visible = hab;
            btnsalir.Visible = !hab;
        }

    }
}
