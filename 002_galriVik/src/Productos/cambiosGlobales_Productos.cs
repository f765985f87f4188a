/*
 * Defines a DevExpress XtraForm, declared partial, whose instances are built through one of three
 * constructors that store up to two strings and a flag and then call InitializeComponent. Each
 * constructor writes its arguments into instance fields before InitializeComponent runs, so those
 * values are already set for anything that call triggers. Alongside that state the class keeps
 * three lists and a TagsCollection created per instance, plus a flag copied from
 * ControlFormulario.KeyData at construction. The remaining declarations are private references to
 * controls: tab pages, layout controls and groups, DevExpress editors, plain Windows Forms inputs,
 * and file and folder dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Productos
{
	public partial class cambiosGlobales_Productos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets no state of its own before InitializeComponent, so after construction codigos and
        /// codproveedor are null, desdePacto is false and col is null; only the field initializers
        /// for the three lists, trinfinity and etiquetas have run.
        /// </summary>
        public cambiosGlobales_Productos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the string given to the one- and three-argument constructors and stays null when
        /// the parameterless one is used; the constructors store it without parsing or checking it,
        /// so an empty or malformed value is kept exactly as given.
        /// </summary>
        string codigos;
        /// <summary>
        /// Set only by the three-argument constructor; with the other two constructors it keeps its
        /// default of null, so anything reading it must allow for that.
        /// </summary>
        string codproveedor;
        /// <summary>
        /// Starts false through its initializer, and only the three-argument constructor can change
        /// it, so a form built with either of the other constructors always begins with false.
        /// </summary>
        bool desdePacto = false;
        /// <summary>
        /// Has no initializer and no constructor assigns it, so it is null right after construction
        /// until something stores a collection in it.
        /// </summary>
        ErpProductoCollection col;
        /// <summary>
        /// Created empty with each instance, so items can be added at once without a null check; it
        /// holds int values while the two lists below hold strings, so values cannot move between
        /// them without conversion.
        /// </summary>
        List<int> ids_reglas = new List<int>();
        /// <summary>
        /// Empty per-instance list of strings; every form object gets its own list, so entries
        /// added in one open form never appear in another.
        /// </summary>
        List<string> ids_secciones = new List<string>();
        List<string> ids_tipos_art = new List<string>();
        /// <summary>
        /// Read from ControlFormulario.KeyData.Trinfinity by the field initializer, which runs
        /// before the body of whichever constructor is used; being a bool, the value is copied, so
        /// if the source is true when the form is created and later becomes false, this field still
        /// reads true.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// A new TagsCollection for each form instance, so it is not null after construction and is
        /// not shared with other forms.
        /// </summary>
        TagsCollection etiquetas = new TagsCollection();
        /// <summary>
        /// Stores the argument before InitializeComponent so that any handler or setup that call
        /// triggers already sees it; codproveedor stays null and desdePacto stays false. Example:
        /// passing "X" leaves codigos = "X" and the other two fields at their defaults.
        /// </summary>
        public cambiosGlobales_Productos(string _codigos)
        {
            codigos = _codigos;
            InitializeComponent();
        }
        /// <summary>
        /// Assigns all three arguments, none depending on another, and only then calls
        /// InitializeComponent. Example: ("X", "P", true) yields codigos = "X", codproveedor = "P"
        /// and desdePacto = true; passing null for either string stores null without complaint.
        /// </summary>
        public cambiosGlobales_Productos(string _codigos, string _codproveedor, bool _desdePacto)
        {
            desdePacto = _desdePacto;
            codproveedor = _codproveedor;
            codigos = _codigos;
            InitializeComponent();
        }

        /// <summary>
        /// Matches the EventHandler signature but its body is empty, so attaching it to a click
        /// event makes the click do nothing here.
        /// </summary>
        private void layoutControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts null and nothing in the constructors assigns it, so code that disposes through it
        /// must allow for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The tab control and its first two pages; pages 3, 4 and 5 are declared further down, and
        /// the order of these declarations has no effect on the order the pages are shown.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Layout control with its root group and first item; the numbered layoutControlItem fields
        /// are declared out of numeric order, for example 84, 83, 81, 82, so look them up by name
        /// rather than by position in this list.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// txtPvp1 here and txtPvp2 to txtPvp6 below form a set of six numbered TextEdit fields,
        /// declared in the order 1, 6, 5, 4, 3, 2; field order has no runtime meaning, so each must
        /// be addressed by its own number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPvp1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtPvp6;
        private DevExpress.XtraEditors.TextEdit txtPvp5;
        private DevExpress.XtraEditors.TextEdit txtPvp4;
        private DevExpress.XtraEditors.TextEdit txtPvp3;
        private DevExpress.XtraEditors.TextEdit txtPvp2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// groupControl3 and layoutControl3 come just before the six redondeoPVP CheckEdit fields,
        /// numbered 1 to 6 like txtPvp; as with txtPvp, the numbers and not the declaration order
        /// (6, 5, 4, 3, 1, 2) identify each field.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit redondeoPVP6;
        private DevExpress.XtraEditors.CheckEdit redondeoPVP5;
        private DevExpress.XtraEditors.CheckEdit redondeoPVP4;
        private DevExpress.XtraEditors.CheckEdit redondeoPVP3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit redondeoPVP1;
        private DevExpress.XtraEditors.CheckEdit redondeoPVP2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// bCambiarMargenes is declared with txtMargen1 to txtMargen6, a third set numbered 1 to 6;
        /// code that pairs txtPvp, txtMargen and redondeoPVP fields by number relies on all three
        /// sets using the same numbers.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton bCambiarMargenes;
        private DevExpress.XtraEditors.TextEdit txtMargen6;
        private DevExpress.XtraEditors.TextEdit txtMargen5;
        private DevExpress.XtraEditors.TextEdit txtMargen4;
        private DevExpress.XtraEditors.TextEdit txtMargen3;
        private DevExpress.XtraEditors.TextEdit txtMargen2;
        private DevExpress.XtraEditors.TextEdit txtMargen1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// bCambiarprecios and the two buttons below are plain SimpleButton fields; any work they
        /// start comes from their Click handlers, not from these declarations.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton bCambiarprecios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton bredondeo10centimosbaja;
        private DevExpress.XtraEditors.SimpleButton bredondear5centimosbaja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        /// <summary>
        /// txtcambiodefamilia is a ButtonEdit, a text editor with buttons embedded in its edit area
        /// that raise ButtonClick, while txtUnidadesDisponibles is a plain TextEdit without such
        /// buttons.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtcambiodefamilia;
        private DevExpress.XtraEditors.TextEdit txtUnidadesDisponibles;
        private DevExpress.XtraEditors.SimpleButton bestablecerunidadesdisponibles;
        private DevExpress.XtraEditors.SimpleButton bCambiarFamilia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// A LabelControl that the constructors do not touch, so its text stays whatever it
        /// receives during or after InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNumeroDeProductosSeleccionados;
        private DevExpress.XtraEditors.SimpleButton bCambioDeMarca;
        private DevExpress.XtraEditors.ButtonEdit txtCambioDeMarca;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// bimpedirventa, bimpedircompra and bliquidacion are each declared next to a CheckEdit
        /// (chkimpedirventa, chkimpedircompra, chkLiquidacion), giving three button-and-checkbox
        /// pairs.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton bimpedirventa;
        private DevExpress.XtraEditors.CheckEdit chkimpedirventa;
        private DevExpress.XtraEditors.SimpleButton bimpedircompra;
        private DevExpress.XtraEditors.CheckEdit chkimpedircompra;
        private DevExpress.XtraEditors.SimpleButton bliquidacion;
        private DevExpress.XtraEditors.CheckEdit chkLiquidacion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SimpleButton bPvprPvp1;
        /// <summary>
        /// txtTipoAprovisionamiento is a plain TextEdit rather than a ButtonEdit, so unlike
        /// txtCambioProveedor it has no embedded buttons and no ButtonClick event.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnTipoAprovisionamiento;
        private DevExpress.XtraEditors.TextEdit txtTipoAprovisionamiento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ButtonEdit txtCambioProveedor;
        private DevExpress.XtraEditors.SimpleButton bCambioProveedor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.SimpleButton bEjecutaImagenes;
        private DevExpress.XtraEditors.ButtonEdit bseleccionaimagenes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// A FolderBrowserDialog gives a usable SelectedPath only when ShowDialog returns
        /// DialogResult.OK; after a cancel the path should not be relied on.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.SimpleButton bGuardarImagenes;
        private DevExpress.XtraEditors.ButtonEdit bSeleccionaCarpeta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit chkPublicarEnWeb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        /// <summary>
        /// redondeoPrecioEspecial shares the redondeo prefix but sits outside the numbered 1 to 6
        /// set, so code that loops over the six numbered fields does not cover it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit redondeoPrecioEspecial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.SimpleButton redondear5CentimosAlza;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton cambiarFechaOferta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// ofertaDesde and ofertaHasta are DevExpress DateEdit fields; a DateEdit can be left
        /// empty, in which case its EditValue is null, so readers should check before converting to
        /// a date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit ofertaHasta;
        private DevExpress.XtraEditors.DateEdit ofertaDesde;
        private DevExpress.XtraEditors.SimpleButton cambiarPrecioEspecial;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// cambiarPrecioEspecialPorcentaje, pesoDelProducto, cantidadEnUnidadDeMedida and
        /// unidadDeMedida are TextEdit fields; a TextEdit returns whatever was typed, so numeric
        /// use of their text needs parsing that copes with empty and non-numeric input.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cambiarPrecioEspecialPorcentaje;
        private DevExpress.XtraEditors.SimpleButton cambiarPesoDelProducto;
        private DevExpress.XtraEditors.TextEdit pesoDelProducto;
        private DevExpress.XtraEditors.SimpleButton cambiarCantidadEnUnidadDeMedida;
        private DevExpress.XtraEditors.SimpleButton cambiarUnidadDeMedida;
        private DevExpress.XtraEditors.TextEdit cantidadEnUnidadDeMedida;
        private DevExpress.XtraEditors.TextEdit unidadDeMedida;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        /// <summary>
        /// reemplazarTexto is declared with two TextEdits, reemplazarEsto and reemplazarPor;
        /// String.Replace throws ArgumentException when the value to search for is empty, which
        /// matters if reemplazarEsto is fed to it unchecked.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton reemplazarTexto;
        private DevExpress.XtraEditors.TextEdit reemplazarEsto;
        private DevExpress.XtraEditors.TextEdit reemplazarPor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        /// <summary>
        /// Third tab page with its own layoutControl5; descripcionParaWeb is a Windows Forms
        /// RichTextBox, whose Text property gives plain text while Rtf gives the formatted markup.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.SimpleButton ejcutarCambiarDescripcionLarga;
        private System.Windows.Forms.RichTextBox descripcionParaWeb;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.SimpleButton ejecutarCambiarImagen;
        /// <summary>
        /// A PictureEdit declared next to openFileDialog1; an OpenFileDialog provides FileName only
        /// after ShowDialog returns OK, and cancelling leaves no file to load.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit imagenDelProducto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.CheckEdit chkPublicarEnWebSinStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraEditors.SimpleButton buttonProductoActivo;
        private DevExpress.XtraEditors.CheckEdit chkProductoActivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.SimpleButton btnCambiarSeccion;
        private DevExpress.XtraEditors.ButtonEdit beCodSeccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        /// <summary>
        /// First of the galriVik.Informes.CachedpruebasCrystal fields, numbered 1 to 24 and
        /// scattered through this list among the controls.
        /// </summary>
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        /// <summary>
        /// simpleButton2 and the other numbered simpleButton fields carry no descriptive name, so
        /// their role has to be read from the handler attached to each.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private DevExpress.XtraEditors.SimpleButton btnCambioDeIVA;
        private DevExpress.XtraEditors.ButtonEdit txtCambioTipoIVA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.SimpleButton btnEtiquetas;
        private DevExpress.XtraEditors.SimpleButton btnEditarEtiquetas;
        /// <summary>
        /// A CheckedComboBoxEdit lets several items be checked at once, unlike the single-selection
        /// ComboBox fields further down such as cmbtarifa and cmbregla.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        /// <summary>
        /// cmbactweb is a DevExpress ComboBoxEdit, while most later combos are
        /// System.Windows.Forms.ComboBox; code reading one kind cannot be copied unchanged to the
        /// other, since for example EditValue exists only on the DevExpress editor.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbactweb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        /// <summary>
        /// Fourth tab page; Windows Forms RadioButtons such as chPrecio and chDcto are mutually
        /// exclusive only with other RadioButtons in the same parent container, so checking one
        /// unchecks the other only if they share a parent.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateffin;
        private DevExpress.XtraEditors.DateEdit datefini;
        private System.Windows.Forms.RadioButton chPrecio;
        /// <summary>
        /// tPorcDcto and tPrecio are plain Windows Forms TextBoxes, so their Text is an unvalidated
        /// string; parsing it depends on the current culture's decimal separator, so "1,5" and
        /// "1.5" can give different results.
        /// </summary>
        private System.Windows.Forms.TextBox tPorcDcto;
        private System.Windows.Forms.TextBox tPrecio;
        private System.Windows.Forms.RadioButton chDcto;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.TextBox edtunidades;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.CheckEdit chkpublicaprecioweb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private DevExpress.XtraEditors.ButtonEdit beCodTipo;
        private DevExpress.XtraEditors.SimpleButton btnCambiaTipo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private System.Windows.Forms.TextBox txtdesc;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.TextEdit edtunidadesmin;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.TextEdit edtubica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private System.Windows.Forms.CheckBox chkweb;
        private System.Windows.Forms.CheckBox chkapli;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        /// <summary>
        /// chkeliminar is declared near btneliminar, but nothing in these declarations ties them
        /// together, so any link between the checkbox and the button lives only in their handlers.
        /// </summary>
        private System.Windows.Forms.CheckBox chkeliminar;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private DevExpress.XtraEditors.SimpleButton btneliminar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.CheckEdit chkmarcadeagua;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal17;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal18;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal19;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal20;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal21;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.CheckEdit chkpermitirventa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal22;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal23;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.TextBox textBox2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtid;
        /// <summary>
        /// button1, label1 and edtid are Windows Forms controls with generic names; NchkWeb and
        /// NChkApli differ in letter case from chkweb and chkapli, and because C# names are case
        /// sensitive they are four distinct fields.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox NchkWeb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grupoapli;
        private DevExpress.XtraEditors.TextEdit edtcant;
        /// <summary>
        /// cmbtarifa and cmbchangetarifa are Windows Forms ComboBoxes; with nothing chosen
        /// SelectedIndex is -1 and SelectedItem is null, the case to check before using either.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbtarifa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox NChkApli;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal24;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private System.Windows.Forms.ComboBox cmbchangetarifa;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.TextEdit edtvalor;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// RadioButtons are exclusive only within their own parent, so if rbCantidad/rbporcentaje
        /// and rbresta/rbsuma each sit in their own GroupBox, one button of each pair can be
        /// checked independently.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCantidad;
        private System.Windows.Forms.RadioButton rbporcentaje;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbresta;
        private System.Windows.Forms.RadioButton rbsuma;
        private DevExpress.XtraEditors.TextEdit edtuniporcaja;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private System.Windows.Forms.ComboBox cmbregla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private System.Windows.Forms.ComboBox cmbsecciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private System.Windows.Forms.ComboBox cmbvisibilidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private System.Windows.Forms.ComboBox cmbestado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.CheckEdit checkEditNoTocarMargen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private System.Windows.Forms.ComboBox cmbtipos;
        private DevExpress.XtraEditors.SimpleButton btntipo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.LayoutControlItem lbltipart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private System.Windows.Forms.ComboBox comboBoxtipoart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        /// <summary>
        /// edtorden is a Windows Forms TextBox, so an empty box yields an empty string rather than
        /// null, and any numeric value typed into it must be parsed; the same holds for
        /// edtcuentacontable and editobervainventario below.
        /// </summary>
        private System.Windows.Forms.TextBox edtorden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraEditors.CheckEdit checkEditalmacenarcompra;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private DevExpress.XtraEditors.CheckEdit chkobtenerpesobalanza;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem129;
        private System.Windows.Forms.CheckBox checkBoxstockactual;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private System.Windows.Forms.TextBox edtcuentacontable;
        private DevExpress.XtraLayout.LayoutControlItem lblcambiacuentacontable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem131;
        private System.Windows.Forms.CheckBox checkBoxapertura;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.TextBox editobervainventario;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem130;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.TextEdit txeditgastoenv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem132;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem133;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem134;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        /// <summary>
        /// bteCambiarFormato and buttonEdit1 are ButtonEdit fields; a click on one of their
        /// embedded buttons raises ButtonClick, which is separate from the Click event of a
        /// SimpleButton such as simpleButton40.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bteCambiarFormato;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem135;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem136;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem137;
        private DevExpress.XtraEditors.SimpleButton btnpreciocomprafijo;
        private DevExpress.XtraEditors.CheckEdit chknumerodeserie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem138;
        private DevExpress.XtraEditors.SimpleButton bnumerodeserie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem139;
        /// <summary>
        /// Fifth tab page; groupControl13 is declared with simpleButton41 and the Windows Forms
        /// CheckBoxes that close the class, and since CheckBoxes are not mutually exclusive, any
        /// combination of them can be checked at once.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private System.Windows.Forms.CheckBox checkBoxAlquiler;
        private System.Windows.Forms.CheckBox checkBoxfestivo;
        private System.Windows.Forms.CheckBox checkBoxfinal;
        private System.Windows.Forms.CheckBox checkBoxdomingo;
        private System.Windows.Forms.CheckBox checkBoxsabado;
        private System.Windows.Forms.CheckBox checknobloque;
    }
}
