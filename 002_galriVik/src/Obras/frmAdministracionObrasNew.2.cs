/*
 * Sets up the form that creates or edits an obra: each constructor stores the obra id (and,
 * depending on the overload, a part id, budget id, budget mode or client code) and decides whether
 * the form is in new mode from that id. All constructors except the parameterless one then apply
 * the company's decimal count to grid columns and editors, load the two row-action images into a
 * hashtable, turn on KeyPreview and fill the contract, state and obra-type combos. Every
 * constructor also fills the labour-rate combo. The file also declares per-section state: one
 * memory stream, one remembered panel size and one list of child panels with their original widths
 * for each of the material, labour, machinery, expense and third-party sections, and
 * reinicia_paneles fills such a list once from a parent panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using TiendaComun;
using TiendaDatos;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using galriVik.Genericas;
using Infragistics.Win.UltraWinMaskedEdit;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraCharts;
using System.Linq;
using DevExpress.Utils;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    /// <summary>
    /// Ventana de administracion de obras.
    /// </summary>
    public partial class frmAdministracionObrasNew : ControlFormulario.FormBase
    {
        #region Members

        /// <summary>
        /// The value -1 means no existing obra; the first two constructors read that value to
        /// switch into new mode.
        /// </summary>
        private int id_obra = -1;
        /// <summary>
        /// Only the two-int constructor sets this; every other path leaves it at -1.
        /// </summary>
        private int parte_id = -1;
        /// <summary>
        /// Set by the constructors that receive a budget id, whether or not budget mode is on;
        /// otherwise it stays -1.
        /// </summary>
        private int id_presupuesto = -1;
        /// <summary>
        /// Public, so code outside the form can read or set it; it starts at -1 and false, and no
        /// constructor here changes it.
        /// </summary>
        public int id_planning = -1;
        public bool entro_plannig = false;

        private bool validando = false;
        
        // Control de apartados
        private List<int> apartados = new List<int>();
        
        // Imagenes de cuadriculas
        private Bitmap Img_Edita = null;
        /// <summary>
        /// Both bitmaps are built in the constructors from the 22x22 resources and then stored in
        /// Images under fixed keys.
        /// </summary>
        private Bitmap Img_Elimina = null;
        /// <summary>
        /// Keys are "Edita" and "Elimina". Hashtable.Add throws on a duplicate key, so the two
        /// entries can be added only once per form instance, which each constructor does exactly
        /// once.
        /// </summary>
        private Hashtable Images = new Hashtable();

        // Modo de operacion
        private int modoOperacion = 0;
        // Valores de modoOperacion: 0 alta de un cargo, 1 modificacion, 3 eliminacion
        private enum Modo_Operacion { NUEVO = 0, MODIFICAR = 1, ELIMINAR = 3 }
        /// <summary>
        /// INIT is the integer value of NUEVO, that is 0, which is also the initial value of
        /// modoOperacion.
        /// </summary>
        private static class cfgModoOperacion { public const int INIT = (int)Modo_Operacion.NUEVO; }
        /// <summary>
        /// The one-int/string constructor and the budget-id constructor set this from id_obra ==
        /// -1, the four-argument constructor always sets it to true, and the two-int constructor
        /// always sets it to false. The parameterless constructor leaves it false even though
        /// id_obra stays -1.
        /// </summary>
        private bool modoNueva = false;

        // Opciones de cierre de cuadros de mando
        private bool cerradoAutomatico = false;

        // Cliente
        private string cod_cliente_valida = "";

        // Nueva obra
        private string Codclt_nueva_obra = "";

        // Tabulador
        private bool para_tabulador = false;
        /// <summary>
        /// Set to true only for the duration of Inicializar_Combo_Estados, which covers binding the
        /// state combo and moving it to index 0.
        /// </summary>
        private bool iniciando = false;
        private bool cancela = false;
        private bool modo_presupuesto = false;

        private int id_departamento = -1;
        private int id_clasifica = -1;

        // manejo de streams con dataset para evitar bloqueo de registros bd.
        private System.IO.Stream strmaterial = new System.IO.MemoryStream();
        /// <summary>
        /// One empty stream is created per section per form instance: material, labour, expense,
        /// third party, machinery and budgets.
        /// </summary>
        private System.IO.Stream strmano = new System.IO.MemoryStream();
        private System.IO.Stream strgasto = new System.IO.MemoryStream();
        private System.IO.Stream strtercero = new System.IO.MemoryStream();
        private System.IO.Stream strmaquinaria = new System.IO.MemoryStream();
        private System.IO.Stream strpresupuestos = new System.IO.MemoryStream();

        /// <summary>
        /// Public map from string to string that starts empty; nothing in this file adds entries.
        /// </summary>
        public Dictionary<string,string> series_alb = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// Cancel and exit share the same place: exactly one of the two is visible.
        /// </summary>
        private void habilitar_cancelar(bool hab)
        {
            btncancela.Visible = hab;
            btnsalir.Visible = !hab;
        }

        #region Constructor and Disposer

        /// <summary>
        /// Budget-aware constructor: it sets modoNueva from whether the id is -1, keeps the budget
        /// flag and id, and clears the new-obra client code. Unlike the string constructor, it
        /// leaves textEdit1 enabled.
        /// </summary>
        public frmAdministracionObrasNew(int _Id_Obra, int _id_pre, bool _modo_presupuesto)
        {
            // Inicializacion de componentes
            InitializeComponent();

            // Muestra el campo de contrato en obra si es extintor
            labelcontrato.Visible               = KeyData.Soy_Extintor;
            edtpreciocontrato.Visible           = KeyData.Soy_Extintor;

            // Muestra los decimales correctos
            muestra_decimales();

            // guarda id
            id_obra = _Id_Obra;

            // definicion de modo (nueva o modificacion)
            if (id_obra == -1)
                modoNueva = true;
            else
                modoNueva = false;

            // definición de modo presupuesto
            modo_presupuesto = _modo_presupuesto;
            // Stored even when _modo_presupuesto is false.
            id_presupuesto = _id_pre;

            // limpia
            Codclt_nueva_obra = "";

            //primero cargamos imagenes de botones
            Img_Edita   = new Bitmap(Resource22.Papel_y_lapiz__Editar_linea__22x22);
            // The Bitmap(Image) constructor builds a new bitmap from the resource image, so these
            // fields own their own bitmap objects.
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            // cargamos imagenes en tabla hash
            Images.Add("Edita", Img_Edita);
            Images.Add("Elimina", Img_Elimina);

            // activa para que lea bien el teclado en todo
            this.KeyPreview = true;
            // The combos are loaded last. Contract and obra type end with no selection, while the
            // state combo ends on its first entry.
            Inicializar_Combo_Contrato();
            Inicializar_Combo_Estados();
            Inicializar_Combo_tipo_obra();
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
        }

        /// <summary>
        /// Both parameters are optional, but a call with no arguments binds to the parameterless
        /// constructor, because C# prefers the overload that needs no defaulted parameters. Through
        /// this constructor budget mode stays false and id_presupuesto stays -1.
        /// </summary>
        public frmAdministracionObrasNew(int _Id_Obra = -1 , string _codcliente = "")
        {
            // Inicializacion de componentes
            InitializeComponent();

            // Muestra el campo de contrato en obra si es extintor
            labelcontrato.Visible               = KeyData.Soy_Extintor;
            edtpreciocontrato.Visible           = KeyData.Soy_Extintor;

            // Muestra los decimales correctos
            muestra_decimales();

            // guarda id
            id_obra = _Id_Obra;

            // definicion de modo (nueva o modificacion)
            if (id_obra == -1)
                modoNueva = true;
            else
                modoNueva = false;

            // si tiene el codigo del cliente de nueva obra 
            Codclt_nueva_obra = _codcliente;

            // cargamos imagenes de botones
            Img_Edita   = new Bitmap(Resource22.Papel_y_lapiz__Editar_linea__22x22);
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            // cargamos imagenes en tabla hash
            Images.Add("Edita", Img_Edita);
            Images.Add("Elimina", Img_Elimina);

            // activa para que lea bien el teclado en todo
            this.KeyPreview = true;
            Inicializar_Combo_Contrato();
            Inicializar_Combo_Estados();
            Inicializar_Combo_tipo_obra();
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);

            // si viene de visitas el titulo de obra no deja cambiar para concatenar partes
            if (!modoNueva)
                textEdit1.Enabled = false;
        }

        /// <summary>
        /// Always opens in new mode, even when an obra id is passed. The budget flag is copied both
        /// to modo_presupuesto and to crea_desde_presupuesto, and the client code is kept for the
        /// new obra.
        /// </summary>
        public frmAdministracionObrasNew(int _Id_Obra, string _codcliente, bool _modo_presupuesto, int _presupuesto)
        {
            // Inicializacion de componentes
            InitializeComponent();

            // Muestra el campo de contrato en obra si es extintor
            labelcontrato.Visible               = KeyData.Soy_Extintor;
            edtpreciocontrato.Visible           = KeyData.Soy_Extintor;

            // Muestra los decimales correctos
            muestra_decimales();

            // guarda id
            id_obra = _Id_Obra;

            // definicion de modo (nueva o modificacion)
            modoNueva = true;

            modo_presupuesto = _modo_presupuesto;
            // Both flags end up with the same value at construction time.
            crea_desde_presupuesto = modo_presupuesto;
            id_presupuesto = _presupuesto;

            // limpia
            Codclt_nueva_obra = _codcliente;

            //primero cargamos imagenes de botones
            Img_Edita   = new Bitmap(Resource22.Papel_y_lapiz__Editar_linea__22x22);
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            // cargamos imagenes en tabla hash
            Images.Add("Edita", Img_Edita);
            Images.Add("Elimina", Img_Elimina);

            // activa para que lea bien el teclado en todo
            this.KeyPreview = true;
            Inicializar_Combo_Contrato();
            Inicializar_Combo_Estados();
            Inicializar_Combo_tipo_obra();
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
        }

        /// <summary>
        /// Opens an existing obra together with a part id; modoNueva is forced to false and
        /// Codclt_nueva_obra keeps its empty field initializer. Note that (int, int) differs from
        /// the three-argument (int, int, bool) overload only by the bool.
        /// </summary>
        public frmAdministracionObrasNew(int _Id_Obra, int _parte_id)
        {
            // Inicializacion de componentes
            InitializeComponent();

            // Muestra el campo de contrato en obra si es extintor
            labelcontrato.Visible               = KeyData.Soy_Extintor;
            edtpreciocontrato.Visible           = KeyData.Soy_Extintor;

            // Muestra los decimales correctos
            muestra_decimales();

            // guarda id
            id_obra = _Id_Obra;
            // This is the only place parte_id gets a value other than -1.
            parte_id = _parte_id;

            // definicion de modo (nueva o modificacion)
            modoNueva = false;

            //primero cargamos imagenes de botones
            Img_Edita   = new Bitmap(Resource22.Papel_y_lapiz__Editar_linea__22x22);
            Img_Elimina = new Bitmap(Resource22.SeñalStop__Cancelar__22x22);

            // cargamos imagenes en tabla hash
            Images.Add("Edita", Img_Edita);
            Images.Add("Elimina", Img_Elimina);

            // activa para que lea bien el teclado en todo
            this.KeyPreview = true;
            Inicializar_Combo_Contrato();
            Inicializar_Combo_Estados();
            Inicializar_Combo_tipo_obra();
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
        }

        /// <summary>
        /// Minimal constructor: after InitializeComponent it only fills the labour-rate combo. It
        /// skips decimals, images, KeyPreview and the other three combos, and id_obra stays -1
        /// while modoNueva stays false.
        /// </summary>
        public frmAdministracionObrasNew()
        {
            // Inicializacion de componentes
            InitializeComponent();
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
        }

        /// <summary>
        /// Loads every contract type and then appends an unsaved placeholder entry with id -1 and
        /// the name "Ninguno" before binding. For example, three stored types give four combo
        /// entries, the last one having the value -1.
        /// </summary>
        private void Inicializar_Combo_Contrato()
        {
            ErpTipoContratoCollection tc = new ErpTipoContratoCollection();
            tc.LoadAll();
            // The placeholder is added to the in-memory collection only; nothing in this method
            // saves it.
            ErpTipoContrato t = tc.AddNew();
            t.TipoContratoId = -1;
            t.TipoContratoNombre = "Ninguno";
            comboBoxTipoContrato.DataSource = tc;
            comboBoxTipoContrato.DisplayMember = "TipoContratoNombre";
            comboBoxTipoContrato.ValueMember = "TipoContratoId";

            // Clears the selection after binding, so the combo shows no choice until one is set.
            comboBoxTipoContrato.SelectedIndex = -1;
        }

        /// <summary>
        /// Same pattern as the contract combo: load all obra types, append the -1 "Ninguno" entry,
        /// bind by TipoobraNombre and TipoobraId, and leave nothing selected.
        /// </summary>
        private void Inicializar_Combo_tipo_obra()
        {
            ErpTipoObraCollection tc = new ErpTipoObraCollection();
            tc.LoadAll();
            ErpTipoObra t = tc.AddNew();
            t.TipoobraId = -1;
            t.TipoobraNombre = "Ninguno";
            comboBoxtipoobra.DataSource = tc;
            comboBoxtipoobra.DisplayMember = "TipoobraNombre";
            comboBoxtipoobra.ValueMember = "TipoobraId";

            comboBoxtipoobra.SelectedIndex = -1;
        }

        /// <summary>
        /// Unlike the other two combos, the state combo gets no placeholder entry and starts on the
        /// first loaded state. The iniciando flag is set around the work and reset at the end.
        /// </summary>
        private void Inicializar_Combo_Estados()
        {
            iniciando = true;
            ErpEstadosObraCollection tc = new ErpEstadosObraCollection();
            tc.LoadAll();
            comboBoxEstadoObra.DataSource = tc;
            comboBoxEstadoObra.DisplayMember = "EstadoObraDescripcion";
            comboBoxEstadoObra.ValueMember = "EstadoObraId";
            // Index 0 selects whichever state the collection loaded first.
            comboBoxEstadoObra.SelectedIndex = 0;
            iniciando = false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds every format from EmpresaData.DECIMALES. Importe columns use the currency format
        /// "C", while price and quantity columns and editors use the number format "N". For
        /// example, with DECIMALES = 2 an importe shows as "C2" (currency symbol, two decimals) and
        /// a quantity of 3.5 shows as "N2", that is 3.50 with group separators, following the
        /// current culture.
        /// </summary>
        private void muestra_decimales()
        {

            // Runs in the constructors right after InitializeComponent, so the formats are already
            // in place before any data is bound to these controls.
            colimporta4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimporta4.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES.ToString();
            colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colImporte.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES.ToString();
            colimportemaqui.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colimportemaqui.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES.ToString();
            colimporte3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colimporte3.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES.ToString();
            colimportetercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colimportetercero.DisplayFormat.FormatString = "C" + EmpresaData.DECIMALES.ToString();

            colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colPrecio.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colPrecio1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colPrecio1.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colPrecio2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colPrecio2.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colPrecio3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colPrecio3.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colpreciotercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colpreciotercero.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colCantidad.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colCantidad1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colCantidad1.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colCantidad2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colCantidad2.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colCantidad3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colCantidad3.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            colcantidadtercero.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            colcantidadtercero.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();

            // Each editor gets the same "N" pattern for display, edit and mask.
            // UseMaskAsDisplayFormat makes the mask also drive how the value looks when not being
            // edited, and the numeric mask limits typed decimals to DECIMALES.
            edtpreciomaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtpreciomaterial.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtpreciomaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtpreciomaterial.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtpreciomaterial.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtpreciomaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpreciomaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtmanoobraprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtmanoobraprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtmaquinariaprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtmaquinariaprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtmaquinariaprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtmaquinariaprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtmaquinariaprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtmaquinariaprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmaquinariaprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtpreciogasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtpreciogasto.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtpreciogasto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtpreciogasto.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtpreciogasto.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtpreciogasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtpreciogasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtterceroprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtterceroprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtterceroprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtterceroprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtterceroprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtterceroprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtterceroprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtcantmaterial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtcantmaterial.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtcantmaterial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtcantmaterial.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtcantmaterial.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtcantmaterial.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtcantmaterial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtmanoobraCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtmanoobraCant.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtmanoobraCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtmanoobraCant.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtmanoobraCant.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtmanoobraCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmanoobraCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            editmaquinariacantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            editmaquinariacantidad.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            editmaquinariacantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            editmaquinariacantidad.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            editmaquinariacantidad.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            editmaquinariacantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            editmaquinariacantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtcantgasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtcantgasto.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtcantgasto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtcantgasto.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtcantgasto.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtcantgasto.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtcantgasto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            edtterceroCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtterceroCant.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtterceroCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
            edtterceroCant.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES.ToString();
            edtterceroCant.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES.ToString();
            edtterceroCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtterceroCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            // muestra / no muestra campos para multiobra
            Boolean b = galriVik.Genericas.Funciones_Estandar.existe_cfg("MultiObra.cfg")==true;
            colalbaranCliente_clirazonSocial.Visible = b;
            colalbaranCliente_CodCliente.Visible = b;
            colCodCliente.Visible = b;
            colCliRazonSocial.Visible = b;
        }
        #endregion
        /// <summary>
        /// Starts at 0; nothing in this file changes it.
        /// </summary>
        private decimal campoCalculado = 0;
        
        /// <summary>
        /// One remembered size per section, each starting at 0.
        /// </summary>
        private int panelmaterialsize = 0;
        private int panelmanosize = 0;
        private int panelmaquinariasize = 0;
        private int panelgastosize = 0;
        private int paneltercerosize = 0;
        /// <summary>
        /// -1 stands for no previous state recorded yet.
        /// </summary>
        private int _estadoObraAnterior = -1;
        /// <summary>
        /// Fills minipaneles only when it is empty, so calling it again with the same list adds no
        /// duplicates and keeps the first widths recorded. Only direct child panels of panel are
        /// scanned, and those whose Tag text is "99" are skipped. For example, children tagged "1",
        /// "99" and "2" give two entries, each with its width at the time of the first call.
        /// </summary>
        private void reinicia_paneles(System.Windows.Forms.Panel panel, List<GarreRafo> minipaneles)
        {
            
                if (minipaneles.Count == 0)
                {
                    // Recorremos todos los Panel dentro del panelPadre
                    foreach (System.Windows.Forms.Panel p in panel.Controls.OfType<System.Windows.Forms.Panel>())
                    {
                        if (p.Tag.ToString() != "99")
                        {
                            // OriginalWidth is a copy of the width at capture time, so later
                            // resizing of the panel does not change it.
                            minipaneles.Add(new GarreRafo
                            {
                                Panel = p,
                                OriginalWidth = p.Width
                            });
                        }
                    }

                }
        }
        /// <summary>
        /// One list per section; each is meant to be passed to reinicia_paneles, which fills it
        /// once.
        /// </summary>
        private List<GarreRafo> panelesInfoMartiales = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoMano = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoMaquinaria = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoGastos = new List<GarreRafo>();
        private List<GarreRafo> panelesInfoTercero = new List<GarreRafo>();
        private System.ComponentModel.IContainer components = null;
    }
}
