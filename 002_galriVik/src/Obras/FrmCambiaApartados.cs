/*
 * Moves one or more charges of an obra to another apartado (section), and optionally to another
 * obra, keeping the ...Realizado totals of the sections and obras involved in step. The caller
 * passes the charge ids and a type code, and may set obra_nueva before the form loads. Load reads
 * the first charge to find its obra and section, then fills the section combo. On Aceptar each
 * charge is reloaded and its amount is taken off its old section (and, on an obra change, the old
 * obra). The amount is then added to the chosen section (and target obra), and the charge is saved
 * with its new placement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Departamentos = TiendaNegocio.Departamentos;

namespace galriVik.Obras
{
    /// <summary>
    /// Dialog form built on ControlFormulario.FormBase; the layout code uses the inherited
    /// gradientPanel1, pannel3, lblTitulo and Titulo. State moves in one direction. The constructor
    /// stores the ids and the type, Load derives obra and apartado_inicial from the first charge,
    /// and the Aceptar handler rewrites each charge and every total it touches. DialogResult.OK is
    /// set only after the whole ids list has been walked. Closing by Salir or Escape changes no
    /// data.
    /// </summary>
    public class FrmCambiaApartados : ControlFormulario.FormBase
    {
        /// <summary>
        /// Bottom tool strip that holds only the Aceptar and Salir buttons. All of its add, delete,
        /// count, position and move items are set to null in InitializeComponent, and no binding
        /// source is given to it, so it navigates nothing.
        /// </summary>
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        /// <summary>
        /// Its click runs btnacepta_Click, the only path in the form that writes to the database.
        /// </summary>
        private ToolStripButton btnacepta;
        /// <summary>
        /// Its click only closes the form, like the Escape key.
        /// </summary>
        private ToolStripButton bSalir;
        private ComboBox cmbapartados;
        private Label label13;
        /// <summary>
        /// Starts hidden. Load shows it only in obra-change mode, to display the name of the obra
        /// the charges are moving to.
        /// </summary>
        private Panel panelobra;
        private Label label1;
        /// <summary>
        /// Disabled box that only displays ObraNombre of obra_nueva. Its disabled appearance is set
        /// to white background, black bold text so the name stays readable.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtnombreobr;
                
        /// <summary>
        /// Charge type code that picks the entity and the total columns every switch works on: 1
        /// materiales, 2 mano, 3 maquinaria, 4 gasto, 5 tercero. Any other value matches no case in
        /// either switch, so Load leaves obra and apartado_inicial at -1 and no charge is read or
        /// written.
        /// </summary>
        private int tipo=0;
        /// <summary>
        /// Id of the first charge in ids. Only Load reads it, so the obra it finds decides which
        /// sections the combo lists and which obra Aceptar treats as the origin for every line.
        /// Each line's own section, by contrast, is re-read from that line inside the loop.
        /// </summary>
        private int cargo = -1;
        /// <summary>
        /// Origin obra id from the first charge's Obra: 0 when that column is null, and -1 when
        /// tipo matched no case. Carga_Combo_Apartados lists its sections only when it is above 0.
        /// Aceptar loads it as the obra whose totals are reduced.
        /// </summary>
        private int obra = -1;
        /// <summary>
        /// Section of the charge being handled; -1 means the charge sits in no section, while a
        /// null Fase reads as 0, not -1. Load sets it from the first charge to preselect the combo.
        /// The Aceptar loop overwrites it with each line's own Fase before reloading
        /// apartadoInicial, so afterwards it holds the last line's old section.
        /// </summary>
        private int apartado_inicial = -1;

        /// <summary>
        /// Target obra id; -1 means the charges stay in their obra and only change section. It is
        /// public and has to be set by the caller before the form loads. Load and
        /// Carga_Combo_Apartados read it once to choose whose sections to list and whether to show
        /// panelobra.
        /// </summary>
        public int obra_nueva = -1;
        
        /// <summary>
        /// Ids of every charge to move, all of the kind given by tipo. The constructor keeps the
        /// caller's own list reference, so items the caller adds or removes before Aceptar are seen
        /// by the loop.
        /// </summary>
        private List<int> ids = new List<int>();
       
        /// <summary>
        /// One reusable entity per charge type, and only the one matching tipo is used. Inside the
        /// Aceptar loop each is cleared with QueryReset and reloaded by the current id, so the
        /// values used in the sums and written by Save belong to that line.
        /// </summary>
        private ErpObrCargosGastos gasto = new ErpObrCargosGastos();
        private ErpObrCargosManoObra mano = new ErpObrCargosManoObra();
        private ErpObrCargosTercero tercero=new ErpObrCargosTercero();
        private ErpObrCargosMateriales materiales=new ErpObrCargosMateriales();
        private ErpObrCargosMaquinaria maquinaria = new ErpObrCargosMaquinaria();

        /// <summary>
        /// Container for the components created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the ids of the charges to move and their type code. The list must hold at least
        /// one id: the first is indexed without a check, and an empty list throws
        /// ArgumentOutOfRangeException before the form exists.
        /// </summary>
        public FrmCambiaApartados(List<int> _cargo, int _tipo)
        {
            InitializeComponent();
            this.cargo = _cargo[0];
            this.tipo = _tipo;
            this.ids = _cargo;
        }

        /// <summary>
        /// Runs when the form is first shown. It loads the first charge of the chosen type to learn
        /// its obra and section, then fills the section combo. After that it either preselects the
        /// charge's current section (same-obra move) or retitles the form and shows the target
        /// obra's name (obra change). obra_nueva must already be set when this runs.
        /// </summary>
        private void FrmCambiaApartados_Load(object sender, EventArgs e)
        {
            switch (tipo)
            {
                case 1:
                    // Each case reads the same two columns from its own entity type.
                    // GetValueOrDefault turns a null Obra or Fase into 0, so a charge with no obra
                    // leaves obra at 0 and, without obra_nueva, the combo ends up empty.
                    this.materiales.LoadByPrimaryKey(this.cargo);
                    this.obra = this.materiales.Obra.GetValueOrDefault();
                    this.apartado_inicial = this.materiales.Fase.GetValueOrDefault();
                    break;
                case 2:
                    this.mano.LoadByPrimaryKey(this.cargo);
                    this.obra = this.mano.Obra.GetValueOrDefault();
                    this.apartado_inicial = this.mano.Fase.GetValueOrDefault();
                    break;
                case 3:
                    this.maquinaria.LoadByPrimaryKey(this.cargo);
                    this.obra = this.maquinaria.Obra.GetValueOrDefault();
                    this.apartado_inicial = this.maquinaria.Fase.GetValueOrDefault();
                    break;
                case 4:
                    this.gasto.LoadByPrimaryKey(this.cargo);
                    this.obra = this.gasto.Obra.GetValueOrDefault();
                    this.apartado_inicial = this.gasto.Fase.GetValueOrDefault();
                    break;
                case 5:
                    this.tercero.LoadByPrimaryKey(this.cargo);
                    this.obra = this.tercero.Obra.GetValueOrDefault();
                    this.apartado_inicial = this.tercero.Fase.GetValueOrDefault();
                    break;
            }
            // Must follow the switch, because the combo is filled from obra (or obra_nueva), and
            // the switch has only just set obra.
            Carga_Combo_Apartados();
            
            if(obra_nueva== -1) this.cmbapartados.SelectedValue = apartado_inicial;
            else
            {
                // Obra-change mode. The same dialog is retitled, and panelobra is shown with
                // ObraNombre of obra_nueva in the read-only box.
                ErpObras o = new ErpObras();
                o.LoadByPrimaryKey(obra_nueva);
                // Both the inherited Titulo and the window Text change to the obra-change caption.
                // The layout code sets both to "Cambia Apartado" by default.
                base.Titulo = "Cambiar Cargos a Obra";
                this.Text = "Cambiar Cargos a Obra";
                this.edtnombreobr.Text = o.ObraNombre;
                panelobra.Visible = true;
            }
        }

        private void Carga_Combo_Apartados()
        {
            if(obra_nueva == -1)
            {
                ErpObrasFaseCollection obrasfase = new ErpObrasFaseCollection();
                // Only a positive obra id is queried. With 0 (first charge without obra) or -1
                // (tipo unmatched) the else branch empties the combo.
                if (obra > 0)
                {
                    obrasfase.Query.Where(obrasfase.Query.ObraFaseObraFk.Equal(obra));
                    obrasfase.Query.Load();
                    // AddNew appends an entity to the loaded collection only to give the list a -1
                    // choice. This method binds the collection but never saves it, so the row
                    // lives only in the combo.
                    ErpObrasFase fase = obrasfase.AddNew();
                    fase.ObraFaseId = -1;
                    fase.ObraFaseDescripcion = "Todos";
                    this.cmbapartados.DataSource = obrasfase;
                    this.cmbapartados.DisplayMember = "ObraFaseDescripcion";
                    this.cmbapartados.ValueMember = "ObraFaseId";
                    this.cmbapartados.SelectedValue = -1;
                }
                else
                {
                    // Both the binding and the item list are cleared, leaving nothing to choose
                    // and SelectedValue null.
                    this.cmbapartados.DataSource = null;
                    this.cmbapartados.Items.Clear();
                }
            }
            else
            {
                ErpObrasFaseCollection obrasfase = new ErpObrasFaseCollection();
                // Same steps as the branch above, but listing the sections of the obra the charges
                // are moving to.
                if (obra_nueva > 0)
                {
                    obrasfase.Query.Where(obrasfase.Query.ObraFaseObraFk.Equal(obra_nueva));
                    obrasfase.Query.Load();
                    ErpObrasFase fase = obrasfase.AddNew();
                    fase.ObraFaseId = -1;
                    fase.ObraFaseDescripcion = "Todos";
                    this.cmbapartados.DataSource = obrasfase;
                    this.cmbapartados.DisplayMember = "ObraFaseDescripcion";
                    this.cmbapartados.ValueMember = "ObraFaseId";
                    this.cmbapartados.SelectedValue = -1;
                }
                else
                {
                    this.cmbapartados.DataSource = null;
                    this.cmbapartados.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Applies the move to every id in ids. It may first ask for confirmation, then works out
        /// the department to give the charges, then runs the per-type loop. For each line the loop
        /// subtracts from the old section (and old obra on an obra change), switches to the target
        /// obra, adds to the new section (and new obra), and saves the charge. Totals are read,
        /// changed and saved per line, so the same section or obra can be adjusted many times in
        /// one click.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            int apartado_nuevo = (int)cmbapartados.SelectedValue;
            ErpObras objetoObra = new ErpObras();
            objetoObra.LoadByPrimaryKey(obra);
            ErpObras objetoObraN = new ErpObras();
            // Loaded even when obra_nueva is -1. It is read only when cambio_obra is true, where
            // it supplies the department and becomes objetoObra for the add half of the loop.
            objetoObraN.LoadByPrimaryKey(obra_nueva);
            bool cambio_obra = false;
            // cambio_obra is true exactly when a target obra was chosen. It gates every obra-level
            // total change and the Obra and Cliente rewrite further down. Answering No to either
            // prompt returns before anything is loaded per line or saved.
            if (obra_nueva != -1)
            {
                cambio_obra = true;
                // On an obra change the prompt depends on the target obra's ObraControlDepar flag,
                // since its department is the one used below.
                if (objetoObraN.ObraControlDepar.GetValueOrDefault())
                {
                    if (MessageBox.Show("¿Si continua el departamento registrado en el cargo actual sera cambiado por el del apartado en caso de no ser desendiente del mismo?",
                                                "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            else
            {
                // In a same-obra move the current obra's ObraControlDepar flag decides whether to
                // ask.
                if (objetoObra.ObraControlDepar.GetValueOrDefault())
                {
                    if (MessageBox.Show("¿Si continua el departamento registrado en el cargo actual sera cambiado por el del apartado en caso de no ser desendiente del mismo?",
                                                "", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            
            // One instance serves every line. Each iteration calls QueryReset and reloads it by
            // that line's own Fase; this first load uses the section Load found.
            ErpObrasFase apartadoInicial = new ErpObrasFase();
            apartadoInicial.LoadByPrimaryKey(apartado_inicial);

            // Department the charges should fall under: the obra's ObraIddepartamento (the target
            // obra's on an obra change). It is replaced by the chosen section's
            // ObraFaseDepartamento when that section loads. Example: obra department 7 and a found
            // section with department 9 give 9. A section that is not found leaves 7, and a found
            // section with a null department gives 0.
            int departamento_por_defecto = 0;
            if (!cambio_obra)
            {
                departamento_por_defecto = objetoObra.ObraIddepartamento.GetValueOrDefault();
            }
            else
            {
                departamento_por_defecto = objetoObraN.ObraIddepartamento.GetValueOrDefault();
            }

            ErpObrasFase apartadoSeleccionado = new ErpObrasFase();
            // LoadByPrimaryKey reports whether the row was found, and only then does the section's
            // department win over the obra's.
            if (apartadoSeleccionado.LoadByPrimaryKey(apartado_nuevo))
            {
                departamento_por_defecto = apartadoSeleccionado.ObraFaseDepartamento.GetValueOrDefault();
            }

            // Keeps the origin obra so each iteration can reset objetoObra to it, because the loop
            // swaps objetoObra to the target obra half-way through a line. The name and objetoObra
            // start as the same instance, so totals saved on it for one line carry over to the
            // next.
            ErpObras objetoObraOrigen = objetoObra;

            // Each case runs the same two-half pattern on its own pair of columns. The section
            // side uses ObraFaseTotal...Realizado and the obra side ObraTotal...Realizado, for
            // Materiales, ManoObra, Maquinaria, Gasto or Tercero.
            switch (tipo)
            {

                case 1:
                    // Materials loop. Besides the common steps, materials derive their department
                    // through an article-based lookup, and on an obra change they rewrite the
                    // linked movement record.
                    foreach (int linea in ids)
                    {
                        // Reset because the previous line may have left objetoObra pointing at the
                        // target obra, and the removal half has to use the origin obra's settings.
                        objetoObra = objetoObraOrigen;
                        // QueryReset clears the entity's previous query so LoadByPrimaryKey reads
                        // this line by its own id instead of keeping the last line's state.
                        this.materiales.QueryReset();
                        materiales.LoadByPrimaryKey(linea);
                        // Each line's section is read from the line itself, so charges from
                        // different sections can be moved together. A null Fase gives 0, which is
                        // not -1, so such a line takes the section branch below.
                        this.apartado_inicial = materiales.Fase.GetValueOrDefault();
                        apartadoInicial.QueryReset();
                        apartadoInicial.LoadByPrimaryKey(apartado_inicial);

                        // The department is replaced when the charge has none (0 or null), or when
                        // es_descendente returns false for the default department and the charge's
                        // department. The change stays in memory until materiales.Save later in
                        // this iteration. It runs whether or not the ObraControlDepar prompt was
                        // shown.
                        if ((materiales.DepartamentoFk.GetValueOrDefault() == 0) || 
                            (!TiendaNegocio.Departamentos.es_descendente(departamento_por_defecto,materiales.DepartamentoFk.GetValueOrDefault())))
                        {
                            ErpDepartamentos dp;
                            int idnuevodepartamento;
                            dp = new ErpDepartamentos();
                            // If no department with the default id loads, the charge keeps its
                            // current department.
                            if (dp.LoadByPrimaryKey(departamento_por_defecto))
                            {
                                // Materials do not take the default department directly. The
                                // default id is passed with the article code CodigoArt, false and
                                // 21m to devuelve_departamento_compuesto_de_gasto, which returns
                                // the department id to use.
                                idnuevodepartamento = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(dp.IdDepart.GetValueOrDefault(), materiales.CodigoArt,false, 21m);
                                // A returned -1 clears both DepartamentoFk and CodDepartamento.
                                // Any other id is reloaded so that both its id and its Codigo can
                                // be copied onto the charge.
                                if (idnuevodepartamento != -1)
                                {
                                    ErpDepartamentos dpnuevo = new ErpDepartamentos();
                                    dpnuevo.LoadByPrimaryKey(idnuevodepartamento);
                                    materiales.DepartamentoFk = dpnuevo.IdDepart.GetValueOrDefault();

                                    // The code is copied with the id so the charge's stored
                                    // CodDepartamento matches its new DepartamentoFk.
                                    materiales.CodDepartamento = dpnuevo.Codigo;
                                }
                                else
                                {
                                    // Both columns are cleared together, so no code is left
                                    // without an id.
                                    materiales.DepartamentoFk = null;
                                    materiales.CodDepartamento = null;
                                }
                                
                            }
                        }
                        //Primero se realiza movimiento en Apartado al que estan asignado
                        if (apartado_inicial != -1)
                        {
                            // Removal half, driven by the origin obra's settings.
                            // ObraTipoAcumularPrecio "P" sums Precio and any other value sums
                            // PrecioCosto. ObraTipoAcumularCargo then picks which lines count: "T"
                            // every line, "F" only lines with Facturar true, "N" only lines with
                            // Facturar false. Any other code, or a line that does not match,
                            // changes no total.
                            if (objetoObra.ObraTipoAcumularPrecio == "P")
                            {
                                // The explicit casts on the nullable Precio and Cantidad need both
                                // to hold a value; a null throws InvalidOperationException here.
                                decimal Precio = (decimal)materiales.Precio;
                                //si es total
                                if (objetoObra.ObraTipoAcumularCargo == "T")
                                {
                                    // The amount is Precio × Cantidad rounded to
                                    // EmpresaData.DECIMALES places, midpoints away from zero, and
                                    // is subtracted from the old section. With 2 decimals, Precio
                                    // 10.0625 and Cantidad 2 give 20.125, rounded to 20.13
                                    // (banker's rounding would give 20.12), so a section total of
                                    // 100 becomes 79.87.
                                    apartadoInicial.ObraFaseTotalMaterialesRealizado = apartadoInicial.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)materiales.Cantidad,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero));

                                    //OBRA
                                    if (cambio_obra)
                                    {
                                        // The obra total changes only on an obra change: moving
                                        // between sections of one obra leaves the obra's sum as it
                                        // was. The origin obra is saved at once, before the
                                        // section.
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //cargo confirmado
                                else if (objetoObra.ObraTipoAcumularCargo == "F" && materiales.Facturar.GetValueOrDefault())
                                {
                                    // Same subtraction for a line whose Facturar flag is true
                                    // under mode "F". Under mode "N" that same line would be
                                    // skipped.
                                    apartadoInicial.ObraFaseTotalMaterialesRealizado = apartadoInicial.ObraFaseTotalMaterialesRealizado.GetValueOrDefault()  - (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //cargo no confirmado
                                else if (objetoObra.ObraTipoAcumularCargo == "N" && !materiales.Facturar.GetValueOrDefault())
                                {
                                    // Mode "N" takes out only lines whose Facturar flag is false
                                    // or null, since GetValueOrDefault reads null as false.
                                    apartadoInicial.ObraFaseTotalMaterialesRealizado = apartadoInicial.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() -  (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }
                            else
                            {
                                // Cost mode: the same three cases using PrecioCosto. With 2
                                // decimals, PrecioCosto 4.5 and Cantidad 3 remove 13.50 from the
                                // section and, on an obra change, from the origin obra.
                                decimal PrecioC = (decimal)materiales.PrecioCosto;
                                //si es total
                                if (objetoObra.ObraTipoAcumularCargo == "T")
                                {
                                    apartadoInicial.ObraFaseTotalMaterialesRealizado = apartadoInicial.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //confimado
                                else if (objetoObra.ObraTipoAcumularCargo == "F" && materiales.Facturar.GetValueOrDefault())
                                {
                                    apartadoInicial.ObraFaseTotalMaterialesRealizado = apartadoInicial.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //no confirmado
                                else if (objetoObra.ObraTipoAcumularCargo == "N" && !materiales.Facturar.GetValueOrDefault())
                                {
                                    apartadoInicial.ObraFaseTotalMaterialesRealizado = apartadoInicial.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }
                            // Saved before apartadoSeleccionado is read from the database below.
                            // So when the chosen section is the old one, the fresh read already
                            // sees the subtraction and the later addition restores it: 100 − 30
                            // saved, read back as 70, plus 30 gives 100.
                            apartadoInicial.Save();
                        }
                        else
                        {
                            // The line was in no section (Fase -1), so there is no section total
                            // to reduce. Only on an obra change is the amount taken off the origin
                            // obra, with the same price and mode rules as above.
                            if (cambio_obra)
                            {
                                decimal PrecioNoApartado;
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    // The Precio or PrecioCosto choice is made once into
                                    // PrecioNoApartado, then reused by all three mode branches.
                                    PrecioNoApartado = (decimal)materiales.Precio;
                                }
                                else
                                {
                                    PrecioNoApartado = (decimal)materiales.PrecioCosto;
                                }

                                if (objetoObra.ObraTipoAcumularCargo == "T")
                                {
                                    // Example with 2 decimals: origin obra total 500,
                                    // PrecioNoApartado 15 and Cantidad 2 leave 470.
                                    objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)materiales.Cantidad,EmpresaData.DECIMALES,MidpointRounding.AwayFromZero));
                                    objetoObra.Save();
                                }

                                else if (objetoObra.ObraTipoAcumularCargo == "F" && materiales.Facturar.GetValueOrDefault())
                                {
                                    objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    objetoObra.Save();
                                }

                                else if (objetoObra.ObraTipoAcumularCargo == "N" && !materiales.Facturar.GetValueOrDefault())
                                {
                                    objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    objetoObra.Save();
                                }
                            }
                        }

                        //Cambiando la obra se realizan cambios en la de aplicacion
                        if (cambio_obra)
                        {
                            // From here objetoObra is the target obra on an obra change, so the
                            // add half follows its ObraTipoAcumularPrecio and
                            // ObraTipoAcumularCargo, which may differ from the origin's. Without
                            // an obra change it stays the origin obra.
                            objetoObra = objetoObraN;
                        }

                        //reinicializo apartado
                        apartadoSeleccionado = new ErpObrasFase();
                        // A new instance read from the database on every line, so it sees totals
                        // saved by earlier lines and by the removal just above. It is loaded even
                        // for -1 but used only when apartado_nuevo is not -1.
                        apartadoSeleccionado.LoadByPrimaryKey(apartado_nuevo);

                        // Add half: mirrors the removal with + instead of −, on the chosen section
                        // and, on an obra change, the target obra. Example with "P" and "T":
                        // Precio 10 and Cantidad 3 add 30, so a section at 50 becomes 80 and a
                        // target obra at 200 becomes 230.
                        if (apartado_nuevo != -1)
                        {
                            //precio aplicar segun en el del apartado al que van 
                            if (objetoObra.ObraTipoAcumularPrecio == "P")
                            {
                                // Here the section sums read Precio and Cantidad through
                                // GetValueOrDefault, so a null counts as 0; the obra-level sums in
                                // this half still cast Cantidad directly.
                                decimal Precio = materiales.Precio.GetValueOrDefault();
                                //si es total
                                if (objetoObra.ObraTipoAcumularCargo == "T")
                                {
                                    apartadoSeleccionado.ObraFaseTotalMaterialesRealizado = apartadoSeleccionado.ObraFaseTotalMaterialesRealizado.GetValueOrDefault()  + (Math.Round(Precio * (decimal)materiales.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                                    //OBRA
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //cargo confirmado
                                else if (objetoObra.ObraTipoAcumularCargo == "F" && materiales.Facturar.GetValueOrDefault())
                                {
                                    // Under "F" only a line with Facturar true is added, the same
                                    // test the removal used but now against the target obra's
                                    // mode.
                                    apartadoSeleccionado.ObraFaseTotalMaterialesRealizado = apartadoSeleccionado.ObraFaseTotalMaterialesRealizado.GetValueOrDefault()  + (Math.Round(Precio * (decimal)materiales.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //cargo no confirmado
                                else if (objetoObra.ObraTipoAcumularCargo == "N" && !materiales.Facturar.GetValueOrDefault())
                                {
                                    apartadoSeleccionado.ObraFaseTotalMaterialesRealizado = (decimal)apartadoSeleccionado.ObraFaseTotalMaterialesRealizado  + (Math.Round(Precio * (decimal)materiales.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }
                            else
                            {
                                // Cost mode for the add half reads PrecioCosto through
                                // GetValueOrDefault. Example with 2 decimals: 4.5 × 3 adds 13.50.
                                decimal PrecioC = materiales.PrecioCosto.GetValueOrDefault();
                                //si es total
                                if (objetoObra.ObraTipoAcumularCargo == "T")
                                {
                                    apartadoSeleccionado.ObraFaseTotalMaterialesRealizado = apartadoSeleccionado.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)materiales.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //confimado
                                else if (objetoObra.ObraTipoAcumularCargo == "F" && materiales.Facturar.GetValueOrDefault())
                                {
                                    apartadoSeleccionado.ObraFaseTotalMaterialesRealizado = apartadoSeleccionado.ObraFaseTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)materiales.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //no confirmado
                                else if (objetoObra.ObraTipoAcumularCargo == "N" && !materiales.Facturar.GetValueOrDefault())
                                {
                                    apartadoSeleccionado.ObraFaseTotalMaterialesRealizado = (decimal)apartadoSeleccionado.ObraFaseTotalMaterialesRealizado + (Math.Round(PrecioC * (decimal)materiales.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    if (cambio_obra)
                                    {
                                        objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }
                            // Saved once after whichever branch applied. If the mode matched
                            // nothing, the section is written back unchanged.
                            apartadoSeleccionado.Save();

                            //actualizo cargo con los nuevos apartados
                            materiales.Fase = apartadoSeleccionado.ObraFaseId.GetValueOrDefault();
                            // The charge now points at the chosen section. On an obra change it
                            // also takes the target obra's id and client.
                            if (cambio_obra)
                            {
                                materiales.Obra = objetoObra.ObraId.GetValueOrDefault();
                                // ObraCodCliente is text parsed to int, so a non-numeric code
                                // throws FormatException and a null one ArgumentNullException. By
                                // then this line's section and obra totals have already been
                                // saved.
                                materiales.Cliente = int.Parse(objetoObra.ObraCodCliente);
                            }
                            // This single Save also writes the department change made at the top
                            // of the iteration.
                            materiales.Save();
                        }
                        else
                        {
                            if (cambio_obra)
                            {
                                decimal PrecioNoApartado;
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    PrecioNoApartado = (decimal)materiales.Precio;
                                }
                                else
                                {
                                    PrecioNoApartado = (decimal)materiales.PrecioCosto;
                                }

                                if (objetoObra.ObraTipoAcumularCargo == "T")
                                {
                                    // Example with 2 decimals: target obra total 200 plus
                                    // PrecioNoApartado 15 × Cantidad 2 gives 230.
                                    objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    objetoObra.Save();
                                }

                                else if (objetoObra.ObraTipoAcumularCargo == "F" && materiales.Facturar.GetValueOrDefault())
                                {
                                    objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    objetoObra.Save();
                                }

                                else if (objetoObra.ObraTipoAcumularCargo == "N" && !materiales.Facturar.GetValueOrDefault())
                                {
                                    objetoObra.ObraTotalMaterialesRealizado = objetoObra.ObraTotalMaterialesRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)materiales.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                    objetoObra.Save();
                                }
                            }
                            // Fase -1 places the charge in no section, the same value the removal
                            // half tests for on a later move.
                            materiales.Fase = -1;
                            //actualizo cargo con los nuevos apartados
                            if (cambio_obra)
                            {
                                materiales.Obra = objetoObra.ObraId.GetValueOrDefault();
                                materiales.Cliente = int.Parse(objetoObra.ObraCodCliente);
                            }
                            materiales.Save();

                        }
                        // Only materials carry a movement record. When the line has IdMov and the
                        // movement loads, its document becomes the target obra's number and its
                        // destination "Cliente: " followed by that obra's ObraClirazonSocial.
                        if (cambio_obra)
                        {
                            ErpMovimiento mov = new ErpMovimiento();
                            // A null IdMov or a movement that does not load leaves nothing to
                            // update.
                            if (materiales.IdMov != null)
                            {
                                if (mov.LoadByPrimaryKey((int)materiales.IdMov))
                                {
                                    // A null ObraNumero becomes "0" through GetValueOrDefault
                                    // before conversion to text.
                                    mov.MovimientoDocumento = objetoObra.ObraNumero.GetValueOrDefault().ToString();
                                    mov.MovimientoDestino = "Cliente: " + objetoObra.ObraClirazonSocial;
                                    mov.Save();
                                }


                            }
                        }

                         
                    }
                    break;

                case 2:
                    // Labour loop: the same two halves on the ManoObra totals. Cost mode uses
                    // Costo, and the department is copied straight from the default one with no
                    // article lookup. No movement record is touched.
                    foreach (int linea in ids)
                        {
                            objetoObra = objetoObraOrigen;
                            this.mano.QueryReset();
                            // Reset and reloaded per id, as in the materials loop, so the sums use
                            // this line's own Precio, Costo, Cantidad and Facturar.
                            mano.LoadByPrimaryKey(linea);
                            this.apartado_inicial = mano.Fase.GetValueOrDefault();
                            apartadoInicial.QueryReset();
                            apartadoInicial.LoadByPrimaryKey(apartado_inicial);

                            // Same condition as for materials. Here the charge takes the default
                            // department's Codigo and IdDepart directly, when that department
                            // loads.
                            if ((mano.DepartamentoFk.GetValueOrDefault() == 0) ||
                                (!TiendaNegocio.Departamentos.es_descendente(departamento_por_defecto, mano.DepartamentoFk.GetValueOrDefault())))
                            {
                                ErpDepartamentos dp;
                                dp = new ErpDepartamentos();
                                if (dp.LoadByPrimaryKey(departamento_por_defecto))
                                {
                                    mano.CodDepartamento = dp.Codigo;
                                    mano.DepartamentoFk = dp.IdDepart;
                                }
                            }
                            //Primero se realiza movimiento en Apartado al que estan asignado
                            if (apartado_inicial != -1)
                            {
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    // Price mode casts Precio and Cantidad directly, so both must
                                    // be non-null for a line that reaches this branch.
                                    decimal Precio = (decimal)mano.Precio;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        // Example with 2 decimals: Precio 25 and Cantidad 1.5
                                        // subtract 37.50 from the section's ManoObra total.
                                        apartadoInicial.ObraFaseTotalManoObraRealizado = apartadoInicial.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalManoObraRealizado = apartadoInicial.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalManoObraRealizado = apartadoInicial.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cost mode for labour reads Costo rather than the PrecioCosto
                                    // used for materials.
                                    decimal PrecioC = (decimal)mano.Costo;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoInicial.ObraFaseTotalManoObraRealizado = apartadoInicial.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //confimado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalManoObraRealizado = apartadoInicial.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalManoObraRealizado = apartadoInicial.ObraFaseTotalManoObraRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                // Saved before the chosen section is reloaded, so a move into the
                                // same section nets to zero, as in the materials loop.
                                apartadoInicial.Save();
                            }
                            else
                            {
                                // No old section: only the origin obra's labour total is reduced,
                                // and only on an obra change.
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                    if (objetoObra.ObraTipoAcumularPrecio == "P")
                                    {
                                        PrecioNoApartado = (decimal)mano.Precio;
                                    }
                                    else
                                    {
                                        PrecioNoApartado = (decimal)mano.Costo;
                                    }

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(PrecioNoApartado * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && mano.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(PrecioNoApartado * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !mano.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado - (Math.Round(PrecioNoApartado * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }

                            //Cambiando la obra se realizan cambios en la de aplicacion
                            if (cambio_obra)
                            {
                                // Switch to the target obra, so its pricing and mode settings
                                // govern the add half.
                                objetoObra = objetoObraN;
                            }

                            //reinicializo apartado
                            apartadoSeleccionado = new ErpObrasFase();
                            apartadoSeleccionado.LoadByPrimaryKey(apartado_nuevo);
                            // -1 skips the section side and leaves only the obra-level addition in
                            // the else branch.
                            if (apartado_nuevo != -1)
                            {
                                //precio aplicar segun en el del apartado al que van 
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    decimal Precio = mano.Precio.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        // Example with 2 decimals: a section at 0 plus Precio 25 ×
                                        // Cantidad 1.5 reaches 37.50. A null Cantidad counts as 0
                                        // in the section sum.
                                        apartadoSeleccionado.ObraFaseTotalManoObraRealizado = apartadoSeleccionado.ObraFaseTotalManoObraRealizado.GetValueOrDefault() + (Math.Round(Precio * mano.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                                        //OBRA
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalManoObraRealizado = apartadoSeleccionado.ObraFaseTotalManoObraRealizado.GetValueOrDefault() + (Math.Round(Precio * mano.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalManoObraRealizado = (decimal)apartadoSeleccionado.ObraFaseTotalManoObraRealizado + (Math.Round(Precio * mano.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(Precio * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cost mode add reads Costo with GetValueOrDefault, so a null
                                    // cost adds 0 to the section.
                                    decimal PrecioC = mano.Costo.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoSeleccionado.ObraFaseTotalManoObraRealizado = apartadoSeleccionado.ObraFaseTotalManoObraRealizado.GetValueOrDefault() + (Math.Round(PrecioC * mano.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //confimado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalManoObraRealizado = apartadoSeleccionado.ObraFaseTotalManoObraRealizado.GetValueOrDefault() + (Math.Round(PrecioC * mano.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !mano.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalManoObraRealizado = (decimal)apartadoSeleccionado.ObraFaseTotalManoObraRealizado + (Math.Round(PrecioC * mano.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(PrecioC * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                // Saved whether or not a mode matched, before the charge is
                                // updated.
                                apartadoSeleccionado.Save();

                                //actualizo cargo con los nuevos apartados
                                mano.Fase = apartadoSeleccionado.ObraFaseId.GetValueOrDefault();
                                if (cambio_obra)
                                {
                                    mano.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    // Same int.Parse of ObraCodCliente as for materials; the
                                    // client follows the target obra.
                                    mano.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                mano.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                    if (objetoObra.ObraTipoAcumularPrecio == "P")
                                    {
                                        PrecioNoApartado = (decimal)mano.Precio;
                                    }
                                    else
                                    {
                                        PrecioNoApartado = (decimal)mano.Costo;
                                    }

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        // Only the target obra's labour total grows here; the
                                        // section stays -1.
                                        objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(PrecioNoApartado * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && mano.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(PrecioNoApartado * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !mano.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalManoObraRealizado = objetoObra.ObraTotalManoObraRealizado + (Math.Round(PrecioNoApartado * (decimal)mano.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                mano.Fase = -1;
                                //actualizo cargo con los nuevos apartados
                                if (cambio_obra)
                                {
                                    mano.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    mano.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                mano.Save();

                            }
                        }
                        break;
                case 3:
                        // Machinery loop: same structure as labour on the Maquinaria totals, using
                        // Costo in cost mode. Cantidad goes through GetValueOrDefault in both
                        // halves, so a null quantity counts as 0. Precio and Costo are still cast
                        // in the removal half.
                        foreach (int linea in ids)
                        {
                            objetoObra = objetoObraOrigen;
                            this.maquinaria.QueryReset();
                            maquinaria.LoadByPrimaryKey(linea);
                            this.apartado_inicial = maquinaria.Fase.GetValueOrDefault();
                            apartadoInicial.QueryReset();
                            apartadoInicial.LoadByPrimaryKey(apartado_inicial);

                            // Department rule as for labour: when needed the charge takes the
                            // default department's Codigo and IdDepart unchanged.
                            if ((maquinaria.DepartamentoFk.GetValueOrDefault() == 0) ||
                                (!TiendaNegocio.Departamentos.es_descendente(departamento_por_defecto, maquinaria.DepartamentoFk.GetValueOrDefault())))
                            {
                                ErpDepartamentos dp;
                                dp = new ErpDepartamentos();
                                if (dp.LoadByPrimaryKey(departamento_por_defecto))
                                {
                                    maquinaria.CodDepartamento = dp.Codigo;
                                    maquinaria.DepartamentoFk = dp.IdDepart;
                                }
                            }
                            //Primero se realiza movimiento en Apartado al que estan asignado
                            if (apartado_inicial != -1)
                            {
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    decimal Precio = (decimal)maquinaria.Precio;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        // Example with 2 decimals: Precio 80 and Cantidad 2.25
                                        // remove 180.00 from the section's machinery total. A null
                                        // Cantidad would remove 0.
                                        apartadoInicial.ObraFaseTotalMaquinariaRealizado = apartadoInicial.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                       
                                        //OBRA
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalMaquinariaRealizado = apartadoInicial.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalMaquinariaRealizado = apartadoInicial.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cost mode reads Costo through a cast, so a null Costo throws
                                    // here.
                                    decimal PrecioC = (decimal)maquinaria.Costo;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoInicial.ObraFaseTotalMaquinariaRealizado = apartadoInicial.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //confimado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalMaquinariaRealizado = apartadoInicial.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalMaquinariaRealizado = apartadoInicial.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                // Saved before the fresh read of the chosen section, keeping a
                                // same-section move at net zero.
                                apartadoInicial.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                    if (objetoObra.ObraTipoAcumularPrecio == "P")
                                    {
                                        // A line without section also casts Precio or Costo, while
                                        // its Cantidad is read with GetValueOrDefault.
                                        PrecioNoApartado = (decimal)maquinaria.Precio;
                                    }
                                    else
                                    {
                                        PrecioNoApartado = (decimal)maquinaria.Costo;
                                    }

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }

                            //Cambiando la obra se realizan cambios en la de aplicacion
                            if (cambio_obra)
                            {
                                // Switch to the target obra when the obra changes.
                                objetoObra = objetoObraN;
                            }

                            //reinicializo apartado
                            apartadoSeleccionado = new ErpObrasFase();
                            apartadoSeleccionado.LoadByPrimaryKey(apartado_nuevo);

                            // Add half on the machinery totals of the chosen section and, on an
                            // obra change, the target obra, with no casts on nullable values.
                            if (apartado_nuevo != -1)
                            {
                                //precio aplicar segun en el del apartado al que van 
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    decimal Precio = maquinaria.Precio.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado = apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                                        //OBRA
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado = apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado = apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    decimal PrecioC = maquinaria.Costo.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado = apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //confimado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado = apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado = apartadoSeleccionado.ObraFaseTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                // Saved even when no mode matched, in which case the total is
                                // unchanged.
                                apartadoSeleccionado.Save();

                                //actualizo cargo con los nuevos apartados
                                maquinaria.Fase = apartadoSeleccionado.ObraFaseId.GetValueOrDefault();
                                if (cambio_obra)
                                {
                                    maquinaria.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    maquinaria.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                maquinaria.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                    if (objetoObra.ObraTipoAcumularPrecio == "P")
                                    {
                                        // The no-section add reads Precio or Costo with
                                        // GetValueOrDefault, so a null price adds 0 to the target
                                        // obra.
                                        PrecioNoApartado = maquinaria.Precio.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        PrecioNoApartado = maquinaria.Costo.GetValueOrDefault();
                                    }

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !maquinaria.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalMaquinariaRealizado = objetoObra.ObraTotalMaquinariaRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)maquinaria.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                //actualizo cargo con los nuevos apartados
                                if (cambio_obra)
                                {
                                    // Obra and Cliente are set before Fase here. Nothing is
                                    // written until Save, so the order makes no difference.
                                    maquinaria.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    maquinaria.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                maquinaria.Fase = -1;
                                maquinaria.Save();

                            }
                        }
                        break;
                        case 4:
                        // Expense loop. It never reads ObraTipoAcumularPrecio: every branch uses
                        // Precio, and no cost column plays a part. Only ObraTipoAcumularCargo and
                        // Facturar decide whether a line counts.
                        foreach (int linea in ids)
                        {
                            objetoObra = objetoObraOrigen;
                            this.gasto.QueryReset();
                            gasto.LoadByPrimaryKey(linea);
                            this.apartado_inicial = gasto.Fase.GetValueOrDefault();
                            apartadoInicial.QueryReset();
                            apartadoInicial.LoadByPrimaryKey(apartado_inicial);

                            // Department rule as for labour and machinery.
                            if ((gasto.DepartamentoFk.GetValueOrDefault() == 0) ||
                                (!TiendaNegocio.Departamentos.es_descendente(departamento_por_defecto, gasto.DepartamentoFk.GetValueOrDefault())))
                            {
                                ErpDepartamentos dp;
                                dp = new ErpDepartamentos();
                                if (dp.LoadByPrimaryKey(departamento_por_defecto))
                                {
                                    gasto.CodDepartamento = dp.Codigo;
                                    gasto.DepartamentoFk = dp.IdDepart;
                                }
                            }
                            //Primero se realiza movimiento en Apartado al que estan asignado
                            if (apartado_inicial != -1)
                            {
                                    // The removal half casts Precio and Cantidad, so both must be
                                    // set.
                                    decimal Precio = (decimal)gasto.Precio;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        // Example with 2 decimals: Precio 12.345 and Cantidad 1
                                        // give 12.345, which rounds away from zero to 12.35 and is
                                        // removed from the section's expense total.
                                        apartadoInicial.ObraFaseTotalGastoRealizado = apartadoInicial.ObraFaseTotalGastoRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        
                                        //OBRA
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && gasto.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalGastoRealizado = apartadoInicial.ObraFaseTotalGastoRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !gasto.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalGastoRealizado = apartadoInicial.ObraFaseTotalGastoRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                // Saved before the chosen section is reloaded, as in the other
                                // loops.
                                apartadoInicial.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                        // No old section: Precio alone again, subtracted from the
                                        // origin obra only on an obra change.
                                        PrecioNoApartado = (decimal)gasto.Precio;

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && gasto.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !gasto.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }

                            //Cambiando la obra se realizan cambios en la de aplicacion
                            if (cambio_obra)
                            {
                                // Switch to the target obra for the add half, where only its
                                // ObraTipoAcumularCargo matters.
                                objetoObra = objetoObraN;
                            }

                            //reinicializo apartado
                            apartadoSeleccionado = new ErpObrasFase();
                            apartadoSeleccionado.LoadByPrimaryKey(apartado_nuevo);
                            if (apartado_nuevo != -1)
                            {
                                    // The add half reads Precio with GetValueOrDefault. The
                                    // section sum reads Cantidad the same way, while the obra sum
                                    // casts it.
                                    decimal Precio = gasto.Precio.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoSeleccionado.ObraFaseTotalGastoRealizado = apartadoSeleccionado.ObraFaseTotalGastoRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)gasto.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                                        //OBRA
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && gasto.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalGastoRealizado = apartadoSeleccionado.ObraFaseTotalGastoRealizado.GetValueOrDefault()  + (Math.Round(Precio * (decimal)gasto.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !gasto.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalGastoRealizado = apartadoSeleccionado.ObraFaseTotalGastoRealizado.GetValueOrDefault()  + (Math.Round(Precio * (decimal)gasto.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                // Saved whether or not a mode matched, then the charge is pointed
                                // at it.
                                apartadoSeleccionado.Save();

                                //actualizo cargo con los nuevos apartados
                                gasto.Fase = apartadoSeleccionado.ObraFaseId.GetValueOrDefault();
                                if (cambio_obra)
                                {
                                    gasto.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    gasto.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                gasto.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                        // Only the target obra's expense total grows here; the
                                        // section stays -1.
                                        PrecioNoApartado = gasto.Precio.GetValueOrDefault();

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && gasto.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !gasto.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalGastoRealizado = objetoObra.ObraTotalGastoRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)gasto.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                gasto.Fase = -1;
                                //actualizo cargo con los nuevos apartados
                                if (cambio_obra)
                                {
                                    gasto.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    gasto.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                gasto.Save();

                            }
                        }
                        break;
                        case 5:
                        // Third-party loop: same as labour on the Tercero totals, using Costo in
                        // cost mode and the default department directly. The removal half's casts
                        // need Precio or Costo and Cantidad to be set.
                        foreach (int linea in ids)
                        {
                            objetoObra = objetoObraOrigen;
                            this.tercero.QueryReset();
                            tercero.LoadByPrimaryKey(linea);
                            this.apartado_inicial = tercero.Fase.GetValueOrDefault();
                            apartadoInicial.QueryReset();
                            apartadoInicial.LoadByPrimaryKey(apartado_inicial);

                            // Department rule as for labour, machinery and expenses.
                            if ((tercero.DepartamentoFk.GetValueOrDefault() == 0) ||
                                (!TiendaNegocio.Departamentos.es_descendente(departamento_por_defecto, tercero.DepartamentoFk.GetValueOrDefault())))
                            {
                                ErpDepartamentos dp;
                                dp = new ErpDepartamentos();
                                if (dp.LoadByPrimaryKey(departamento_por_defecto))
                                {
                                    tercero.CodDepartamento = dp.Codigo;
                                    tercero.DepartamentoFk = dp.IdDepart;
                                }
                            }
                            //Primero se realiza movimiento en Apartado al que estan asignado
                            if (apartado_inicial != -1)
                            {
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    decimal Precio = (decimal)tercero.Precio;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        // Example with 2 decimals: Precio 99.99 and Cantidad 3
                                        // remove 299.97 from the section's third-party total and,
                                        // on an obra change, from the origin obra.
                                        apartadoInicial.ObraFaseTotalTerceroRealizado = apartadoInicial.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalTerceroRealizado = apartadoInicial.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalTerceroRealizado = apartadoInicial.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    // Cost mode casts Costo, so a null cost throws here.
                                    decimal PrecioC = (decimal)tercero.Costo;
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoInicial.ObraFaseTotalTerceroRealizado = apartadoInicial.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //confimado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalTerceroRealizado = apartadoInicial.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoInicial.ObraFaseTotalTerceroRealizado = apartadoInicial.ObraFaseTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                // Saved before the fresh read of the chosen section, so a
                                // same-section move nets to zero.
                                apartadoInicial.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                    if (objetoObra.ObraTipoAcumularPrecio == "P")
                                    {
                                        PrecioNoApartado = (decimal)tercero.Precio;
                                    }
                                    else
                                    {
                                        PrecioNoApartado = (decimal)tercero.Costo;
                                    }

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && tercero.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !tercero.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() - (Math.Round(PrecioNoApartado * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                            }

                            //Cambiando la obra se realizan cambios en la de aplicacion
                            if (cambio_obra)
                            {
                                // Switch to the target obra when the obra changes.
                                objetoObra = objetoObraN;
                            }

                            //reinicializo apartado
                            apartadoSeleccionado = new ErpObrasFase();
                            apartadoSeleccionado.LoadByPrimaryKey(apartado_nuevo);
                            if (apartado_nuevo != -1)
                            {
                                //precio aplicar segun en el del apartado al que van 
                                if (objetoObra.ObraTipoAcumularPrecio == "P")
                                {
                                    // The add half reads Precio, Costo and, in the section sums,
                                    // Cantidad with GetValueOrDefault.
                                    decimal Precio = tercero.Precio.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoSeleccionado.ObraFaseTotalTerceroRealizado = apartadoSeleccionado.ObraFaseTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)tercero.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));

                                        //OBRA
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalTerceroRealizado = apartadoSeleccionado.ObraFaseTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)tercero.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //cargo no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalTerceroRealizado = apartadoSeleccionado.ObraFaseTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)tercero.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(Precio * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                else
                                {
                                    decimal PrecioC = tercero.Costo.GetValueOrDefault();
                                    //si es total
                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        apartadoSeleccionado.ObraFaseTotalTerceroRealizado = apartadoSeleccionado.ObraFaseTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)tercero.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //confimado
                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalTerceroRealizado = apartadoSeleccionado.ObraFaseTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)tercero.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                    //no confirmado
                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !tercero.Facturar.GetValueOrDefault())
                                    {
                                        apartadoSeleccionado.ObraFaseTotalTerceroRealizado = apartadoSeleccionado.ObraFaseTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)tercero.Cantidad.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        if (cambio_obra)
                                        {
                                            objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioC * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                            objetoObra.Save();
                                        }
                                    }
                                }
                                // Saved whether or not a mode matched, before the charge takes the
                                // section id.
                                apartadoSeleccionado.Save();

                                //actualizo cargo con los nuevos apartados
                                tercero.Fase = apartadoSeleccionado.ObraFaseId.GetValueOrDefault();
                                if (cambio_obra)
                                {
                                    tercero.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    tercero.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                tercero.Save();
                            }
                            else
                            {
                                if (cambio_obra)
                                {
                                    decimal PrecioNoApartado;
                                    if (objetoObra.ObraTipoAcumularPrecio == "P")
                                    {
                                        // The no-section add reads Precio or Costo with
                                        // GetValueOrDefault.
                                        PrecioNoApartado = tercero.Precio.GetValueOrDefault();
                                    }
                                    else
                                    {
                                        PrecioNoApartado = tercero.Costo.GetValueOrDefault();
                                    }

                                    if (objetoObra.ObraTipoAcumularCargo == "T")
                                    {
                                        objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "F" && tercero.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }

                                    else if (objetoObra.ObraTipoAcumularCargo == "N" && !tercero.Facturar.GetValueOrDefault())
                                    {
                                        objetoObra.ObraTotalTerceroRealizado = objetoObra.ObraTotalTerceroRealizado.GetValueOrDefault() + (Math.Round(PrecioNoApartado * (decimal)tercero.Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero));
                                        objetoObra.Save();
                                    }
                                }
                                tercero.Fase = -1;
                                //actualizo cargo con los nuevos apartados
                                if (cambio_obra)
                                {
                                    tercero.Obra = objetoObra.ObraId.GetValueOrDefault();
                                    tercero.Cliente = int.Parse(objetoObra.ObraCodCliente);
                                }
                                tercero.Save();

                            }
                        }
                        break;
                        

            }
            // Reached after every id has been handled. Setting DialogResult closes a form shown
            // with ShowDialog and hands OK back to the caller. An early return from the prompt
            // leaves it unset.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes without changing any data.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form like Salir. Handled marks the key as processed.
        /// </summary>
        private void FrmCambiaApartados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Releases the layout components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout setup. It adds the combo, its label, panelobra and the bottom tool strip to the
        /// inherited gradientPanel1, and wires the Aceptar and Salir clicks plus the form's Load
        /// and KeyUp handlers. The combo is a DropDownList, so only listed sections can be chosen.
        /// panelobra starts hidden and edtnombreobr disabled, so the dialog opens in section-only
        /// mode until Load switches it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiaApartados));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panelobra = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.edtnombreobr = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panelobra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreobr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelobra);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(464, 196);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelobra, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(464, 33);
            this.lblTitulo.Text = "Cambia Apartado";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(464, 196);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 167);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(464, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 48;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(42, 106);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(396, 21);
            this.cmbapartados.TabIndex = 189;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 190;
            this.label13.Text = "Apartado :";
            // 
            // panelobra
            // 
            this.panelobra.Controls.Add(this.edtnombreobr);
            this.panelobra.Controls.Add(this.label1);
            this.panelobra.Location = new System.Drawing.Point(17, 44);
            this.panelobra.Name = "panelobra";
            this.panelobra.Size = new System.Drawing.Size(431, 37);
            this.panelobra.TabIndex = 191;
            this.panelobra.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 191;
            this.label1.Text = " Obra:";
            // 
            // edtnombreobr
            // 
            this.edtnombreobr.Enabled = false;
            this.edtnombreobr.Location = new System.Drawing.Point(47, 11);
            this.edtnombreobr.Name = "edtnombreobr";
            this.edtnombreobr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtnombreobr.Properties.Appearance.Options.UseFont = true;
            this.edtnombreobr.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnombreobr.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtnombreobr.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.edtnombreobr.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnombreobr.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtnombreobr.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtnombreobr.Size = new System.Drawing.Size(374, 21);
            this.edtnombreobr.TabIndex = 192;
            this.edtnombreobr.TabStop = false;
            // 
            // FrmCambiaApartados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 196);
            this.Name = "FrmCambiaApartados";
            this.Text = "Cambia Apartado";
            this.Titulo = "Cambia Apartado";
            this.Load += new System.EventHandler(this.FrmCambiaApartados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambiaApartados_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panelobra.ResumeLayout(false);
            this.panelobra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombreobr.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
