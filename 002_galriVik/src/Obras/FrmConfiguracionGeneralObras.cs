/*
 * Edits the single works-configuration record held in ErpConfiguracionObras. On load it reads the
 * first row, turns stored product, expense and family ids back into codes with their names, and
 * maps the stored flags and valuation letter onto the combos and check boxes. Each code editor has
 * a Validating handler that looks the code up and fills the read-only description box beside it;
 * start-of-range fields also copy their value into the matching end field. Search, from the
 * toolbar button, its shortcut key or each ButtonEdit's button, opens a picker for the focused
 * editor. Saving runs form validation, converts codes back to ids, fills an empty range end from
 * the other end, writes the existing first row or a new one, then closes.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using galriVik.Productos;
using galriVik.Genericas;
using EntitySpaces.Interfaces;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    public partial class FrmConfiguracionGeneralObras : FormBase
    {
        /// <summary>
        /// Only builds the designer layout. The database is first read in
        /// FrmConfiguracionGeneralObras_Load, which the designer wires to the Load event.
        /// </summary>
        public FrmConfiguracionGeneralObras()
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// Key handling wired only to the manpower article editor, edtCodArtEmp. Each check is a
        /// separate if rather than else-if, but one KeyUp carries a single KeyCode, so normally
        /// only one branch acts.
        /// </summary>
        private void edtCodArtEmp_KeyUp(object sender, KeyEventArgs e)
        {
            // The search shortcut fires only while the search button is visible, so hiding bBuscar
            // also turns off this path. Setting Handled stops the key from being processed
            // further.
            if (e.KeyCode == KeyData.tbusca && this.bBuscar.Visible == true)
            {
                e.Handled = true;
                // Reuses the toolbar handler. That handler chooses what to search by the focused
                // control, not by sender, so from here it searches for whichever editor holds
                // focus, normally this one.
                this.bBuscar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape closes without saving. On this form, only btnguarda_Click writes to the
                // database.
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                // Down and Return both call mcontrol with 1, and Up calls it with -1. The base.
                // prefix and the plain call reach the same inherited method because this class
                // declares no mcontrol of its own.
                base.mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);

            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);

            }
        }

        /// <summary>
        /// Opens the picker that matches the focused editor and writes the chosen code into it. The
        /// new code is not checked here. The editor's Validating handler runs later, when focus
        /// leaves, and that is what fills the description and, for start families, the end family.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // ActiveControl is the control with focus. For these DevExpress editors, focus
                // sits in an inner text box whose Parent is the editor, so Parent.Name yields the
                // editor's name. Upper-casing lets the case labels match names written in mixed
                // case: edtfamiliaIniManoObra becomes EDTFAMILIAINIMANOOBRA. Other focused
                // controls match no label and nothing happens; this includes the article range
                // boxes and the expense code. A null ActiveControl or Parent throws and lands in
                // the catch below.
                switch (base.ActiveControl.Parent.Name.ToUpper())
                {
                    case "EDTCODARTEMP":
                        edtCodArtEmp.Text = Funciones_Estandar.Selecciona_Articulo("",TarifasCN.ModoTarifa.TODOSPRODUCTOS, "",false,false);
                        break;
                    case "EDTCODARTMAQ":
                        edtCodArtMaq.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "", false,false);
                        break;
                    case "EDTCODARTGASTO":
                        edtCodArtGasto.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "", false, false);
                        break;
                    case "EDTCODARTTERCERO":
                        edtCodArtTercero.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "", false, false);
                        break;
                    case "EDTFAMILIAINIMANOOBRA":
                        
                        // Family picker for the manpower start family. Its seleccionado field
                        // holds the chosen family's primary key; -1 means nothing was picked, and
                        // then the editor keeps its text. The row is loaded by key only to read
                        // its code, because the editors hold family codes, not ids.
                        FrmSeleccionaFamilia filtro = new FrmSeleccionaFamilia(false);
                        // ShowDialog blocks until the picker closes, so seleccionado is read after
                        // the user has finished choosing.
                        filtro.ShowDialog();
                        filtro.Dispose();
                        if (filtro.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro.seleccionado);
                            // Only the code is written. The name box beside it keeps its old text
                            // until edtfamiliaIniManoObra_Validating runs, which also copies this
                            // family into the end box.
                            edtfamiliaIniManoObra.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // Same flow as the manpower start case, writing the machinery start family.
                    // Its Validating handler later copies the family into edtfamiliaFinMaq.
                    case "EDTFAMILIAINIMAQ":
                        FrmSeleccionaFamilia filtro1 = new FrmSeleccionaFamilia(false);
                        filtro1.ShowDialog();
                        filtro1.Dispose();
                        if (filtro1.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro1.seleccionado);
                            edtFamiliaIniMaq.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // Same flow for the expense start family; the -1 check again leaves the editor
                    // untouched when nothing is chosen.
                    case "EDTFAMILIAINIGASTO":
                        FrmSeleccionaFamilia filtro2 = new FrmSeleccionaFamilia(false);
                        filtro2.ShowDialog();
                        filtro2.Dispose();
                        if (filtro2.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro2.seleccionado);
                            edtFamiliaIniGasto.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // Same flow for the third-party start family.
                    case "EDTFAMILIAINITERCERO":
                        FrmSeleccionaFamilia filtro3 = new FrmSeleccionaFamilia(false);
                        filtro3.ShowDialog();
                        filtro3.Dispose();
                        if (filtro3.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro3.seleccionado);
                            edtFamiliaIniTercero.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // End-family cases fill only the end editor. The "same level" check against
                    // the start family happens in the end editor's Validating handler, not here.
                    case "EDTFAMILIAFINMANOOBRA":
                        FrmSeleccionaFamilia filtro4 = new FrmSeleccionaFamilia(false);
                        filtro4.ShowDialog();
                        filtro4.Dispose();
                        if (filtro4.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro4.seleccionado);
                            edtFamiliaFinManoObra.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // Machinery end family. The label EDTFAMILIAFINMAQ matches edtfamiliaFinMaq
                    // once upper-cased.
                    case "EDTFAMILIAFINMAQ":
                        FrmSeleccionaFamilia filtro5 = new FrmSeleccionaFamilia(false);
                        filtro5.ShowDialog();
                        filtro5.Dispose();
                        if (filtro5.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro5.seleccionado);
                            edtfamiliaFinMaq.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // Expense end family, same flow as the other end cases.
                    case "EDTFAMILIAFINGASTO":
                        FrmSeleccionaFamilia filtro6 = new FrmSeleccionaFamilia(false);
                        filtro6.ShowDialog();
                        filtro6.Dispose();
                        if (filtro6.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro6.seleccionado);
                            edtFamiliaFinGasto.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                    // Third-party end family, the last case; no default case exists, so unmatched
                    // names do nothing.
                    case "EDTFAMILIAFINTERCERO":
                        FrmSeleccionaFamilia filtro7 = new FrmSeleccionaFamilia(false);
                        filtro7.ShowDialog();
                        filtro7.Dispose();
                        if (filtro7.seleccionado != -1)
                        {
                            ErpFamilia ObjSeleccionada = new ErpFamilia();
                            ObjSeleccionada.LoadByPrimaryKey(filtro7.seleccionado);
                            edtFamiliaFinTercero.Text = ObjSeleccionada.FamiliaCodigo;
                        }
                        break;
                }
            }
            catch
            {
                // Every exception raised inside the switch produces this one message, whether it
                // came from a picker, a family load or the control lookup.
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);
            }

        }

        /// <summary>
        /// Runs once when the form loads. It first sizes the range boxes, then copies the stored
        /// configuration, if there is one, into the controls.
        /// </summary>
        private void FrmConfiguracionGeneralObras_Load(object sender, EventArgs e)
        {
            // The eight article range boxes take their maximum length from
            // EmpresaData.LONCODPRODUCTO at run time. This replaces the 50 set in the designer, so
            // a typed range code cannot exceed the company's product code length.
            edtArtIniManoObra.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;
            edtArtIniMaq.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;
            editArtIniGasto.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;
            editArtIniTercero.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;

            editArtFinManoObra.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;
            editArtFinMaq.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;
            edtArtFinGasto.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;
            edtArtFinTercero.Properties.MaxLength = EmpresaData.LONCODPRODUCTO;

            // Top = 1 limits the query to one row. The form treats the first row of
            // ErpConfiguracionObras as the whole configuration, and btnguarda_Click loads it the
            // same way, so reading and writing always target the same row.
            ErpConfiguracionObras Obj = new ErpConfiguracionObras();
            Obj.Query.es.Top = 1;
            // Load returns false when the table has no rows. The else branch then sets defaults,
            // and the next save creates the row with AddNew.
            if (Obj.Query.Load())
            {
                // Stored articles are product ids. Each id is loaded by primary key to show the
                // product code in the editor and its description in the read-only box. A null id
                // leaves both boxes empty, which the save turns back into null.
                if (Obj.ArtEmpleado.HasValue)
                {
                    ErpProducto articuloObj = new ErpProducto();
                    articuloObj.LoadByPrimaryKey(Obj.ArtEmpleado.Value);
                    edtCodArtEmp.Text = articuloObj.ProductoCodigo;
                    edtdesemp.Text = articuloObj.ProductoDescripcion;

                }
                // Machinery article, same id-to-code step as the manpower article.
                if (Obj.ArtMaquinaria.HasValue)
                {
                    ErpProducto articuloObj1 = new ErpProducto();
                    articuloObj1.LoadByPrimaryKey(Obj.ArtMaquinaria.Value);
                    edtCodArtMaq.Text = articuloObj1.ProductoCodigo;
                    edtdesmaq.Text = articuloObj1.ProductoDescripcion;
                }
                // Expense article, same step.
                if (Obj.ArtGastos.HasValue)
                {
                    ErpProducto articuloObj2 = new ErpProducto();
                    articuloObj2.LoadByPrimaryKey(Obj.ArtGastos.Value);
                    edtCodArtGasto.Text = articuloObj2.ProductoCodigo;
                    edtdesgasto.Text = articuloObj2.ProductoDescripcion;
                }

                // Third-party article, same step. Reusing the local name articuloObj2 compiles
                // because each declaration is scoped to its own if block.
                if (Obj.ArtTercero.HasValue)
                {
                    ErpProducto articuloObj2 = new ErpProducto();
                    articuloObj2.LoadByPrimaryKey(Obj.ArtTercero.Value);
                    edtCodArtTercero.Text = articuloObj2.ProductoCodigo;
                    edtdesTercero.Text = articuloObj2.ProductoDescripcion;
                }

                // The configuration stores the expense master's id, but the editor shows that
                // row's numeric Codigo. GetValueOrDefault shows 0 when the loaded row has no code.
                // edtgastocod_Validating and the save later find the row again by that Codigo.
                if (Obj.CodGastoFacProv.HasValue)
                {
                    ErpObrMaestroGastos gastoObj = new ErpObrMaestroGastos();
                    gastoObj.LoadByPrimaryKey(Obj.CodGastoFacProv.Value);
                    edtgastocod.Text = gastoObj.Codigo.GetValueOrDefault().ToString();
                    edtnombregasto.Text = gastoObj.Nobmre;
                }

                // Each family bound is stored as a family id. Loading by key fills the code editor
                // and its name box. Bounds are read independently, so a stored end family is shown
                // even when no start family is stored.
                if (Obj.FamIniManoObra.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamIniManoObra.Value);
                    edtfamiliaIniManoObra.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliaInimanoObra.Text = FamiliaObj.FamiliaNombre;
                }
                if (Obj.FamFinManoObra.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamFinManoObra.Value);
                    edtFamiliaFinManoObra.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafinmanoobra.Text = FamiliaObj.FamiliaNombre;
                }
                if (Obj.FamFinMaquinaria.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamFinMaquinaria.Value);
                    edtfamiliaFinMaq.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafinmaq.Text = FamiliaObj.FamiliaNombre;
                }
                if (Obj.FamIniMaquinaria.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamIniMaquinaria.Value);
                    edtFamiliaIniMaq.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliaIniMaq.Text = FamiliaObj.FamiliaNombre;
                }
                if (Obj.FamiIniGasto.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamiIniGasto.Value);
                    edtFamiliaIniGasto.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamilainiGasto.Text = FamiliaObj.FamiliaNombre;
                }
                if (Obj.FamFinGasto.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamFinGasto.Value);
                    edtFamiliaFinGasto.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafingasto.Text = FamiliaObj.FamiliaNombre;
                }

                if (Obj.FamIniTercero.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamIniTercero.Value);
                    edtFamiliaIniTercero.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamilainiTercero.Text = FamiliaObj.FamiliaNombre;
                }
                if (Obj.FamFinTercero.HasValue)
                {
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.LoadByPrimaryKey(Obj.FamFinTercero.Value);
                    edtFamiliaFinTercero.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafintercero.Text = FamiliaObj.FamiliaNombre;
                }


                // Article range bounds are stored as text codes, not ids. They go straight into
                // the boxes without a lookup, and a null leaves the box empty.
                if (Obj.ArtIniManoObra != null)
                {
                    edtArtIniManoObra.Text = Obj.ArtIniManoObra;
                }
                if (Obj.ArtFinManoObra!=null)
                {
                    editArtFinManoObra.Text = Obj.ArtFinManoObra;
                }
                if (Obj.ArtFinMaquinaria != null)
                {
                    editArtFinMaq.Text = Obj.ArtFinMaquinaria;
                }
                if (Obj.ArtIniMaquinaria != null)
                {
                    edtArtIniMaq.Text = Obj.ArtIniMaquinaria;
                }
                if (Obj.ArtIniGasto != null)
                {
                    editArtIniGasto.Text = Obj.ArtIniGasto;
                }
                if (Obj.ArtFinGasto != null)
                {
                    edtArtFinGasto.Text = Obj.ArtFinGasto;
                }

                if (Obj.ArtIniTercero != null)
                {
                    editArtIniTercero.Text = Obj.ArtIniTercero;
                }
                if (Obj.ArtFinTercero != null)
                {
                    edtArtFinTercero.Text = Obj.ArtFinTercero;
                }

                // EnlaceAuto maps onto the No/Si combo: true selects index 1 ("Si"); false or null
                // selects index 0 ("No"). btnguarda_Click maps the index back the same way.
                if (Obj.EnlaceAuto.GetValueOrDefault()==true)
                {
                    comboBoxEnlace.SelectedIndex = 1;
                }
                else
                    comboBoxEnlace.SelectedIndex = 0;
                // Valuation letter to combo index: "P" gives 0 (Precio), "C" gives 1 (Costo), and
                // any other value, including "M" and null, gives 2 (Costo Medio). The save maps 0
                // to "P", 1 to "C" and 2 to "M". A stored null therefore shows as Costo Medio and
                // is written back as "M" on the next save.
                if (Obj.TipoValoracion == "P")
                {
                    comboBoxValoracion.SelectedIndex = 0;
                }
                else
                    if (Obj.TipoValoracion == "C")
                        comboBoxValoracion.SelectedIndex = 1;
                    else
                        comboBoxValoracion.SelectedIndex = 2;
                // Tipodesglosecomponentes true selects "Articulos Componentes" (index 1); false or
                // null selects "Padre" (index 0).
                if (Obj.Tipodesglosecomponentes.GetValueOrDefault())
                    comboBoxtipodesglose.SelectedIndex = 1;
                else
                    comboBoxtipodesglose.SelectedIndex = 0;
                // GetValueOrDefault turns a null flag into an unchecked box, and the save writes
                // false for it.
                checkBoxcontroldep.Checked = Obj.VerificacionDepartamental.GetValueOrDefault();
                checkBoxsolicitaobra.Checked = Obj.SolicitaObra.GetValueOrDefault();
                chkclasifica.Checked = Obj.ClasificaCargos.GetValueOrDefault();
            }else
            {
               
                // When no configuration row exists, each combo starts at its first item (No,
                // Precio, Padre) and all boxes are unchecked. All code editors stay empty, which
                // the save stores as null.
                comboBoxEnlace.SelectedIndex = 0;
                comboBoxValoracion.SelectedIndex = 0;
                comboBoxtipodesglose.SelectedIndex = 0;
                checkBoxcontroldep.Checked = false;
                checkBoxsolicitaobra.Checked = false;
                chkclasifica.Checked = false;
            }
        }

        /// <summary>
        /// The picked code replaces the editor text. The description is filled only when
        /// edtCodArtEmp_Validating runs on leaving the field.
        /// </summary>
        private void edtCodArtEmp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtCodArtEmp.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "",false,false);
        }

        /// <summary>
        /// Accepts only codes that resolve to a usable product. Empty text clears the description
        /// and passes. A code matching a product with serial or lot control is refused, and so is a
        /// code with no product. Otherwise the trimmed code and its description are kept. On each
        /// refusal the code box is emptied and e.Cancel keeps focus here, so the next attempt to
        /// leave finds empty text and passes.
        /// </summary>
        private void edtCodArtEmp_Validating(object sender, CancelEventArgs e)
        {
            if (edtCodArtEmp.Text.Trim() != "")
            {
                ErpProducto Obj = new ErpProducto();
                // The match uses the trimmed code, so " A1 " finds product A1.
                Obj.Query.Where(Obj.Query.ProductoCodigo.Equal(edtCodArtEmp.Text.Trim()));
                if (Obj.Query.Load())
                {
                    // Serial control is tested before lot control, so a product with both flags
                    // set gets the serial message.
                    if (Obj.ProductoControlaSerie == true)
                    {
                        MessageBox.Show("Aun no implementado para control de serie");
                        edtCodArtEmp.Text = "";
                        edtdesemp.Text = "";
                        e.Cancel = true;
                    }
                    else
                    {
                        if (Obj.ProductoLote == true)
                        {
                            MessageBox.Show("Aun no implementado para el control de lotes");
                            edtCodArtEmp.Text = "";
                            edtdesemp.Text = "";
                            e.Cancel = true;
                        }
                        else
                        {
                            // Writes back the trimmed text so the box holds exactly the code that
                            // was found. btnguarda_Click trims again before its own lookup.
                            edtCodArtEmp.Text = this.edtCodArtEmp.Text.Trim();
                            edtdesemp.Text = Obj.ProductoDescripcion;
                            e.Cancel = false;
                        }
                    }
                }
                else
                {
                    // Unknown code: the message is shown, the code and description are cleared,
                    // and Cancel holds focus in the editor.
                    MessageBox.Show("Artículo no encontrado");
                    edtCodArtEmp.Text = "";
                    edtdesemp.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                // An empty code is allowed; the save then stores null for ArtEmpleado.
                edtdesemp.Text = "";
                e.Cancel = false;
            }
        }

        private void edtCodArtMaq_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker call as the manpower article, writing into the machinery editor.
            edtCodArtMaq.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "", false, false);
        }

        /// <summary>
        /// Same checks as edtCodArtEmp_Validating, applied to the machinery article and its
        /// description box edtdesmaq.
        /// </summary>
        private void edtCodArtMaq_Validating(object sender, CancelEventArgs e)
        {
            if (edtCodArtMaq.Text.Trim() != "")
            {
                ErpProducto Obj = new ErpProducto();
                Obj.Query.Where(Obj.Query.ProductoCodigo.Equal(edtCodArtMaq.Text.Trim()));
                if (Obj.Query.Load())
                {
                    // Serial before lot, as in the manpower handler; each refusal empties the code
                    // so the next exit passes.
                    if (Obj.ProductoControlaSerie == true)
                    {
                        MessageBox.Show("Aun no implementado para control de serie");
                        edtCodArtMaq.Text = "";
                        edtdesmaq.Text = "";
                        e.Cancel = true;
                    }
                    else
                    {
                        if (Obj.ProductoLote == true)
                        {
                            MessageBox.Show("Aun no implementado para el control de lotes");
                            edtCodArtMaq.Text = "";
                            edtdesmaq.Text = "";
                            e.Cancel = true;
                        }
                        else
                        {
                            edtCodArtMaq.Text = this.edtCodArtMaq.Text.Trim();
                            edtdesmaq.Text = Obj.ProductoDescripcion;
                            e.Cancel = false;
                        }
                    }
                }
                else
                {
                    // Unknown machinery code: cleared and focus kept.
                    MessageBox.Show("Artículo no encontrado");
                    edtCodArtMaq.Text = "";
                    edtdesmaq.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesmaq.Text = "";
                e.Cancel = false;
            }
        }

        private void edtCodArtGasto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker call, writing into the expense article editor.
            edtCodArtGasto.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "", false, false);
        }

        /// <summary>
        /// Same checks as edtCodArtEmp_Validating, for the expense article and edtdesgasto.
        /// </summary>
        private void edtCodArtGasto_Validating(object sender, CancelEventArgs e)
        {
            if (edtCodArtGasto.Text.Trim() != "")
            {
                ErpProducto Obj = new ErpProducto();
                Obj.Query.Where(Obj.Query.ProductoCodigo.Equal(edtCodArtGasto.Text.Trim()));
                if (Obj.Query.Load())
                {
                    if (Obj.ProductoControlaSerie == true)
                    {
                        MessageBox.Show("Aun no implementado para control de serie");
                        edtCodArtGasto.Text = "";
                        edtdesgasto.Text = "";
                        e.Cancel = true;
                    }
                    else
                    {
                        if (Obj.ProductoLote == true)
                        {
                            MessageBox.Show("Aun no implementado para el control de lotes");
                            edtCodArtGasto.Text = "";
                            edtdesgasto.Text = "";
                            e.Cancel = true;
                        }
                        else
                        {
                            edtCodArtGasto.Text = this.edtCodArtGasto.Text.Trim();
                            edtdesgasto.Text = Obj.ProductoDescripcion;
                            e.Cancel = false;
                        }
                    }
                }
                else
                {
                    // Unknown expense article code: cleared and focus kept.
                    MessageBox.Show("Artículo no encontrado");
                    edtCodArtGasto.Text = "";
                    edtdesgasto.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesgasto.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Saves the configuration row and closes the form. It is the only handler here that writes
        /// to the database.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            
            // Validate raises Validating for the focused control. If that handler cancels, nothing
            // is saved and the form stays open. Other editors were checked when focus last left
            // them.
            if (this.Validate() == false)
            {
                return;
            }
            else
            {

                /*Guarda en BBDD*/

                ErpConfiguracionObras Obj = new ErpConfiguracionObras();
                // Reads the same single row that FrmConfiguracionGeneralObras_Load displayed.
                Obj.Query.es.Top = 1;
                // An existing row is edited in place; otherwise the else branch adds one. Both
                // branches map the fields identically, so any change to one must be made in the
                // other.
                if (Obj.Query.Load())//Edicion de configurcion
                {
                    // Code to id: the product is looked up by trimmed code and its ProductoId is
                    // stored. edtCodArtEmp_Validating has already emptied any code that matched no
                    // product or matched a serial- or lot-controlled one.
                    if (edtCodArtEmp.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtEmp.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtEmpleado = articuloObj.ProductoId.Value;
                    }
                    else
                    {
                        // An empty editor clears the stored article.
                        Obj.ArtEmpleado = null;
                    }
                    // Machinery article, same code-to-id step.
                    if (edtCodArtMaq.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtMaq.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtMaquinaria =articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtMaquinaria = null;
                    // Expense article, same step.
                    if (this.edtCodArtGasto.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtGasto.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtGastos =articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtGastos = null;

                    // Third-party article, same step.
                    if (this.edtCodArtTercero.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtTercero.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtTercero = articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtTercero = null;

                    // int.Parse expects an integer. edtgastocod_Validating uses TryParse and
                    // cancels for anything else, so a non-numeric code does not normally reach
                    // this point. The stored value is the expense row's Id, not its Codigo; if no
                    // row loads, GetValueOrDefault stores 0.
                    if (this.edtgastocod.Text.Trim()!="")
                    {
                        ErpObrMaestroGastos obrgasto = new ErpObrMaestroGastos();
                        obrgasto.Query.Where(obrgasto.Query.Codigo.Equal(int.Parse(edtgastocod.Text.Trim())));
                        obrgasto.Query.Load();
                        Obj.CodGastoFacProv = obrgasto.Id.GetValueOrDefault();
                    }else
                        Obj.CodGastoFacProv = null;
                    // Start family: code to FamiliaId, or null when the box is empty.
                    if (this.edtfamiliaIniManoObra.Text.Trim() != "")
                    {

                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtfamiliaIniManoObra.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamIniManoObra = FamiliaObj.FamiliaId.Value;

                    }else
                        Obj.FamIniManoObra = null;
                    // An empty end family falls back to the start family's id, so the range
                    // becomes a single family. With both boxes empty, both stay null. For example,
                    // start 05 with no end stores FamFinManoObra as the id of 05. This depends on
                    // FamIniManoObra being assigned just above.
                    if (this.edtFamiliaFinManoObra.Text.Trim()!="")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinManoObra.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinManoObra = FamiliaObj.FamiliaId.Value;

                    }else
                        Obj.FamFinManoObra = Obj.FamIniManoObra;
                    // Machinery start family: id or null.
                    if (this.edtFamiliaIniMaq.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniMaq.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamIniMaquinaria = FamiliaObj.FamiliaId.Value;
                    }else
                        Obj.FamIniMaquinaria = null;
                    // An empty machinery end takes the start id, as for manpower.
                    if (this.edtfamiliaFinMaq.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtfamiliaFinMaq.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinMaquinaria = FamiliaObj.FamiliaId.Value;

                    }else
                        Obj.FamFinMaquinaria = Obj.FamIniMaquinaria;
                    // Expense start family: id or null.
                    if (this.edtFamiliaIniGasto.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniGasto.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamiIniGasto = FamiliaObj.FamiliaId.Value;

                    }else
                        Obj.FamiIniGasto = null;
                    // An empty expense end takes the start id.
                    if (this.edtFamiliaFinGasto.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinGasto.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinGasto = FamiliaObj.FamiliaId.Value;
                    }else
                        Obj.FamFinGasto = Obj.FamiIniGasto;

                    // Third-party start family: id or null.
                    if (this.edtFamiliaIniTercero.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniTercero.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamIniTercero = FamiliaObj.FamiliaId.Value;

                    }
                    else
                        Obj.FamIniTercero = null;
                    // An empty third-party end takes the start id.
                    if (this.edtFamiliaFinTercero.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinTercero.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinTercero = FamiliaObj.FamiliaId.Value;
                    }
                    else
                        Obj.FamFinTercero = Obj.FamIniTercero;

                    // Range articles are stored as the box text itself. The emptiness test trims,
                    // but the saved value is Text untrimmed. Masking was already applied by the
                    // box's Validating handler.
                    if (this.edtArtIniManoObra.Text.Trim() != "")
                    {
                        Obj.ArtIniManoObra = edtArtIniManoObra.Text;
                    }
                    else
                        Obj.ArtIniManoObra = null;
                    // An end with no start makes the start take the end value, so an end of A100
                    // alone stores A100 to A100. An empty end takes the start, possibly null. The
                    // start must be assigned first for both fallbacks to work.
                    if (this.editArtFinManoObra.Text.Trim()!="")
                    {
                        Obj.ArtFinManoObra = editArtFinManoObra.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniManoObra == null)
                        {
                            Obj.ArtIniManoObra = Obj.ArtFinManoObra;
                        }
                    }
                    else
                        Obj.ArtFinManoObra = Obj.ArtIniManoObra; 
                    // Machinery range start, stored as text or null.
                    if (this.edtArtIniMaq.Text.Trim() != "")
                    {
                        Obj.ArtIniMaquinaria = edtArtIniMaq.Text;
                    }
                    else
                        Obj.ArtIniMaquinaria = null;
                    // Same two fallbacks for the machinery range.
                    if (this.editArtFinMaq.Text.Trim() != "")
                    {
                        Obj.ArtFinMaquinaria = editArtFinMaq.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniMaquinaria == null)
                        {
                            Obj.ArtIniMaquinaria = Obj.ArtFinMaquinaria;
                        }
                    }
                    else
                        Obj.ArtFinMaquinaria = Obj.ArtIniMaquinaria;
                    // Expense range start, stored as text or null.
                    if (this.editArtIniGasto.Text.Trim() != "")
                    {
                        Obj.ArtIniGasto = editArtIniGasto.Text;
                    }
                    else
                        Obj.ArtIniGasto = null;
                    // Same two fallbacks for the expense range.
                    if (this.edtArtFinGasto.Text.Trim() != "")
                    {
                        Obj.ArtFinGasto = edtArtFinGasto.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniGasto == null)
                        {
                            Obj.ArtIniGasto = Obj.ArtFinGasto;
                        }
                    }
                    else
                        Obj.ArtFinGasto = Obj.ArtIniGasto;

                    // Third-party range start, stored as text or null.
                    if (this.editArtIniTercero.Text.Trim() != "")
                    {
                        Obj.ArtIniTercero = editArtIniTercero.Text;
                    }
                    else
                        Obj.ArtIniTercero = null;
                    // Same two fallbacks for the third-party range.
                    if (this.edtArtFinTercero.Text.Trim() != "")
                    {
                        Obj.ArtFinTercero = edtArtFinTercero.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniTercero == null)
                        {
                            Obj.ArtIniTercero = Obj.ArtFinTercero;
                        }
                    }
                    else
                        Obj.ArtFinTercero = Obj.ArtIniTercero;

                    // Index 1 is "Si". Any other index, including -1 with nothing selected, stores
                    // false.
                    if (comboBoxEnlace.SelectedIndex == 1)
                    {
                        Obj.EnlaceAuto = true;
                    }
                    else
                        Obj.EnlaceAuto = false;
                    // Index 1 ("Articulos Componentes") stores true; anything else stores false,
                    // matching how Load reads it.
                    if (comboBoxtipodesglose.SelectedIndex == 1)
                    {
                        Obj.Tipodesglosecomponentes = true;
                    }
                    else
                        Obj.Tipodesglosecomponentes = false;
                    // Index 1 gives "C" and 0 gives "P"; any other index, 2 or -1, gives "M".
                    // These are the letters Load maps back to the combo.
                    if (comboBoxValoracion.SelectedIndex == 1)
                    {
                        Obj.TipoValoracion = "C";
                    }
                    else
                        if (comboBoxValoracion.SelectedIndex == 0)
                            Obj.TipoValoracion = "P";
                        else
                            Obj.TipoValoracion = "M";
                    // The check boxes are written as plain booleans, so a null stored earlier
                    // becomes false after the first save.
                    Obj.VerificacionDepartamental = checkBoxcontroldep.Checked;
                    Obj.SolicitaObra= checkBoxsolicitaobra.Checked;
                    Obj.ClasificaCargos = chkclasifica.Checked;
                    // Writes the edited row.
                    Obj.Save();
                }
                else//Nueva entrada de configuración
                {
                    // AddNew starts a new row on the object whose load just returned false. The
                    // assignments that follow repeat the edit branch one for one.
                    Obj.AddNew();
                    // Article code to id, as in the edit branch.
                    if (edtCodArtEmp.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtEmp.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtEmpleado = articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtEmpleado = null;
                    if (edtCodArtMaq.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtMaq.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtMaquinaria = articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtMaquinaria = null;
                    if (this.edtCodArtGasto.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtGasto.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtGastos = articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtGastos = null;
                    if (this.edtCodArtTercero.Text.Trim() != "")
                    {
                        ErpProducto articuloObj = new ErpProducto();
                        articuloObj.Query.Where(articuloObj.Query.ProductoCodigo.Equal(edtCodArtTercero.Text.Trim()));
                        articuloObj.Query.Load();
                        Obj.ArtTercero = articuloObj.ProductoId.Value;
                    }
                    else
                        Obj.ArtTercero = null;
                    // Expense code to Id, as in the edit branch: 0 when no row matches, null when
                    // the box is empty.
                    if (this.edtgastocod.Text.Trim() != "")
                    {
                        ErpObrMaestroGastos obrgasto = new ErpObrMaestroGastos();
                        obrgasto.Query.Where(obrgasto.Query.Codigo.Equal(int.Parse(edtgastocod.Text.Trim())));
                        obrgasto.Query.Load();
                        Obj.CodGastoFacProv = obrgasto.Id.GetValueOrDefault();
                    }
                    else
                        Obj.CodGastoFacProv = null;
                    // Family bounds with the same end-falls-back-to-start rule as the edit branch.
                    if (this.edtfamiliaIniManoObra.Text.Trim() != "")
                    {

                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtfamiliaIniManoObra.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamIniManoObra = FamiliaObj.FamiliaId.Value;

                    }
                    else
                        Obj.FamIniManoObra = null;
                    if (this.edtFamiliaFinManoObra.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinManoObra.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinManoObra = FamiliaObj.FamiliaId.Value;

                    }
                    else
                        Obj.FamFinManoObra = Obj.FamIniManoObra;
                    if (this.edtFamiliaIniMaq.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniMaq.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamIniMaquinaria = FamiliaObj.FamiliaId.Value;
                    }
                    else
                        Obj.FamIniMaquinaria = null;
                    if (this.edtfamiliaFinMaq.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtfamiliaFinMaq.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinMaquinaria = FamiliaObj.FamiliaId.Value;

                    }
                    else
                        Obj.FamFinMaquinaria = Obj.FamIniMaquinaria;
                    if (this.edtFamiliaIniGasto.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniGasto.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamiIniGasto = FamiliaObj.FamiliaId.Value;

                    }
                    else
                        Obj.FamiIniGasto = null;
                    if (this.edtFamiliaFinGasto.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinGasto.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinGasto = FamiliaObj.FamiliaId.Value;
                    }
                    else
                        Obj.FamFinGasto = Obj.FamiIniGasto;
                    if (this.edtFamiliaIniTercero.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniTercero.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamIniTercero = FamiliaObj.FamiliaId.Value;

                    }
                    else
                        Obj.FamIniTercero = null;
                    if (this.edtFamiliaFinTercero.Text.Trim() != "")
                    {
                        ErpFamilia FamiliaObj = new ErpFamilia();
                        FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinTercero.Text.Trim()));
                        FamiliaObj.Query.Load();
                        Obj.FamFinTercero = FamiliaObj.FamiliaId.Value;
                    }
                    else
                        Obj.FamFinTercero = Obj.FamIniTercero;
                    // Article range bounds with the same two fallbacks as the edit branch.
                    if (this.edtArtIniManoObra.Text.Trim() != "")
                    {
                        Obj.ArtIniManoObra = edtArtIniManoObra.Text;
                    }
                    else
                        Obj.ArtIniManoObra = null;
                    if (this.editArtFinManoObra.Text.Trim() != "")
                    {
                        Obj.ArtFinManoObra = editArtFinManoObra.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniManoObra == null)
                        {
                            Obj.ArtIniManoObra = Obj.ArtFinManoObra;
                        }
                    }
                    else
                        Obj.ArtFinManoObra = Obj.ArtIniManoObra;
                    if (this.edtArtIniMaq.Text.Trim() != "")
                    {
                        Obj.ArtIniMaquinaria = edtArtIniMaq.Text;
                    }
                    else
                        Obj.ArtIniMaquinaria = null;
                    if (this.editArtFinMaq.Text.Trim() != "")
                    {
                        Obj.ArtFinMaquinaria = editArtFinMaq.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniMaquinaria == null)
                        {
                            Obj.ArtIniMaquinaria = Obj.ArtFinMaquinaria;
                        }
                    }
                    else
                        Obj.ArtFinMaquinaria = Obj.ArtIniMaquinaria;
                    if (this.editArtIniGasto.Text.Trim() != "")
                    {
                        Obj.ArtIniGasto = editArtIniGasto.Text;
                    }
                    else
                        Obj.ArtIniGasto = null;
                    if (this.edtArtFinGasto.Text.Trim() != "")
                    {
                        Obj.ArtFinGasto = edtArtFinGasto.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniGasto == null)
                        {
                            Obj.ArtIniGasto = Obj.ArtFinGasto;
                        }
                    }
                    else
                        Obj.ArtFinGasto = Obj.ArtIniGasto;
                    if (this.editArtIniTercero.Text.Trim() != "")
                    {
                        Obj.ArtIniTercero = editArtIniTercero.Text;
                    }
                    else
                        Obj.ArtIniTercero = null;
                    if (this.edtArtFinTercero.Text.Trim() != "")
                    {
                        Obj.ArtFinTercero = edtArtFinTercero.Text;
                        //Corrige valor inicial
                        if (Obj.ArtIniTercero == null)
                        {
                            Obj.ArtIniTercero = Obj.ArtFinTercero;
                        }
                    }
                    else
                        Obj.ArtFinTercero = Obj.ArtIniTercero;
                    // Combo and check box mappings identical to the edit branch.
                    if (comboBoxEnlace.SelectedIndex == 1)
                    {
                        Obj.EnlaceAuto = true;
                    }
                    else
                        Obj.EnlaceAuto = false;
                    if (comboBoxtipodesglose.SelectedIndex == 1)
                    {
                        Obj.Tipodesglosecomponentes = true;
                    }
                    else
                        Obj.Tipodesglosecomponentes = false;
                    if (comboBoxValoracion.SelectedIndex == 1)
                    {
                        Obj.TipoValoracion = "C";
                    }
                    else
                        if (comboBoxValoracion.SelectedIndex == 0)
                            Obj.TipoValoracion = "P";
                        else
                            Obj.TipoValoracion = "M";
                    Obj.VerificacionDepartamental = checkBoxcontroldep.Checked;
                    Obj.SolicitaObra = checkBoxsolicitaobra.Checked;
                    Obj.ClasificaCargos = chkclasifica.Checked;
                    // Inserts the new row.
                    Obj.Save();
                }
                // Reached after either branch. An exception from a lookup or from Save leaves the
                // method before this line, so the form stays open.
                this.Close();
            }
        }

        /// <summary>
        /// Validates the manpower start family and seeds the end family from it.
        /// </summary>
        private void edtfamiliaIniManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (edtfamiliaIniManoObra.Text.Trim() !="")
            {
                ErpFamilia FamiliaObj = new ErpFamilia();
                FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtfamiliaIniManoObra.Text.Trim()));
                // Load returns false when no family has this code. The code and name are cleared
                // and Cancel keeps focus, so the next exit sees empty text and passes.
                if (FamiliaObj.Query.Load() == false)
                {
                    MessageBox.Show("La familia no existe");
                    edtfamiliaIniManoObra.Text = "";
                    edtdesfamiliaInimanoObra.Text = "";
                    edtfamiliaIniManoObra.Focus();
                    e.Cancel = true;
                }
                else
                {
                    // On success the start family is also copied into the end family and its name,
                    // overwriting any end chosen before. For example, with range 02 to 07,
                    // retyping start 03 leaves 03 to 03 until the end is edited again. The end
                    // editor's Validating does not run for this write because that editor does not
                    // have focus.
                    this.edtfamiliaIniManoObra.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliaInimanoObra.Text = FamiliaObj.FamiliaNombre;
                    edtFamiliaFinManoObra.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafinmanoobra.Text = FamiliaObj.FamiliaNombre;
                    e.Cancel = false;

                }

            } else {
                // An empty start clears only its own name. The end family is left as it is, and at
                // save time it is still saved from its own box.
                edtdesfamiliaInimanoObra.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same steps as edtfamiliaIniManoObra_Validating, for the machinery start family and its
        /// end box.
        /// </summary>
        private void edtFamiliaIniMaq_Validating(object sender, CancelEventArgs e)
        {
            if (edtFamiliaIniMaq.Text.Trim() != "")
            {
                ErpFamilia FamiliaObj = new ErpFamilia();
                FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniMaq.Text.Trim()));
                if (FamiliaObj.Query.Load() == false)
                {
                    MessageBox.Show("La familia no existe");
                    edtFamiliaIniMaq.Text = "";
                    edtdesfamiliaIniMaq.Text = "";
                    edtFamiliaIniMaq.Focus();
                    e.Cancel = true;
                }
                else
                {
                    this.edtFamiliaIniMaq.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliaIniMaq.Text = FamiliaObj.FamiliaNombre;
                    edtfamiliaFinMaq.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafinmaq.Text = FamiliaObj.FamiliaNombre;
                    e.Cancel = false;

                }

            } else
            {
                edtdesfamiliaIniMaq.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same steps for the expense start family.
        /// </summary>
        private void edtFamiliaIniGasto_Validating(object sender, CancelEventArgs e)
        {
            if (edtFamiliaIniGasto.Text.Trim() != "")
            {
                ErpFamilia FamiliaObj = new ErpFamilia();
                FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniGasto.Text.Trim()));
                if (FamiliaObj.Query.Load() == false)
                {
                    MessageBox.Show("La familia no existe");
                    edtFamiliaIniGasto.Text = "";
                    edtdesfamilainiGasto.Text = "";
                    edtFamiliaIniGasto.Focus();
                    e.Cancel = true;
                }
                else
                {
                    this.edtFamiliaIniGasto.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamilainiGasto.Text = FamiliaObj.FamiliaNombre;
                    edtFamiliaFinGasto.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafingasto.Text = FamiliaObj.FamiliaNombre;
                    e.Cancel = false;

                }

            } else{
                edtdesfamilainiGasto.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Validates the manpower end family. It needs a start family, the code must exist, and the
        /// family must have the same FamiliaPrincipalFk as the start family.
        /// </summary>
        private void edtFamiliaFinManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (edtFamiliaFinManoObra.Text.Trim() != "")
            {
                // With no start family, the end is cleared, focus is sent to the start box, and
                // Cancel is set.
                if (edtfamiliaIniManoObra.Text.Trim() != "")
                {
                    
                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinManoObra.Text.Trim()));
                    // An unknown end code is cleared with its name, and focus stays on the end
                    // box.
                    if (FamiliaObj.Query.Load() == false)
                    {
                        MessageBox.Show("La familia no existe");
                        edtFamiliaFinManoObra.Text = "";
                        edtdesfamiliafinmanoobra.Text = "";
                        edtFamiliaFinManoObra.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        // Reloads the start family by code to read its parent key. The Load result
                        // is ignored because the start box already passed its own Validating.
                        ErpFamilia FamiliaObjIni = new ErpFamilia();
                        FamiliaObjIni.Query.Where(FamiliaObjIni.Query.FamiliaCodigo.Equal(edtfamiliaIniManoObra.Text.Trim()));
                        FamiliaObjIni.Query.Load();
                        // Equal FamiliaPrincipalFk values mean both families hang under the same
                        // parent family, which the message calls the same level. For example,
                        // start and end both under parent 4 are accepted; an end under parent 9 is
                        // refused and cleared.
                        if (FamiliaObj.FamiliaPrincipalFk==FamiliaObjIni.FamiliaPrincipalFk)
                        {
                            this.edtFamiliaFinManoObra.Text = FamiliaObj.FamiliaCodigo;
                            edtdesfamiliafinmanoobra.Text = FamiliaObj.FamiliaNombre;
                            e.Cancel = false;
                        }else
                        {
                            MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            edtFamiliaFinManoObra.Text = "";
                            edtdesfamiliafinmanoobra.Text = "";
                            edtFamiliaFinManoObra.Focus();
                            e.Cancel = true;
                        }
                        


                    }

                }
                else
                {
                    // Refusal when the end is typed before any start.
                    MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    edtdesfamiliafinmanoobra.Text = "";
                  
                    edtFamiliaFinManoObra.Text = "";
                    edtfamiliaIniManoObra.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesfamiliafinmanoobra.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same rules as edtFamiliaFinManoObra_Validating, for the machinery end family.
        /// </summary>
        private void edtfamiliaFinMaq_Validating(object sender, CancelEventArgs e)
        {
            if (edtfamiliaFinMaq.Text.Trim() != "")
            {
                if (edtFamiliaIniMaq.Text.Trim() != "")
                {

                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtfamiliaFinMaq.Text.Trim()));
                    if (FamiliaObj.Query.Load() == false)
                    {
                        MessageBox.Show("La familia no existe");
                        edtfamiliaFinMaq.Text = "";
                        edtdesfamiliafinmaq.Text = "";
                        edtfamiliaFinMaq.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        ErpFamilia FamiliaObjIni = new ErpFamilia();
                        FamiliaObjIni.Query.Where(FamiliaObjIni.Query.FamiliaCodigo.Equal(edtFamiliaIniMaq.Text.Trim()));
                        FamiliaObjIni.Query.Load();
                        // The machinery end family must share the start family's parent key.
                        if (FamiliaObj.FamiliaPrincipalFk == FamiliaObjIni.FamiliaPrincipalFk)
                        {
                            this.edtfamiliaFinMaq.Text = FamiliaObj.FamiliaCodigo;
                            edtdesfamiliafinmaq.Text = FamiliaObj.FamiliaNombre;
                            e.Cancel = false;
                        }
                        else
                        {
                            MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            edtfamiliaFinMaq.Text = "";
                            edtdesfamiliafinmaq.Text = "";
                            edtfamiliaFinMaq.Focus();
                            e.Cancel = true;
                        }



                    }

                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    edtdesfamiliafinmaq.Text = "";
                    edtfamiliaFinMaq.Text = "";
                    edtFamiliaIniMaq.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesfamiliafinmaq.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same rules for the expense end family.
        /// </summary>
        private void edtFamiliaFinGasto_Validating(object sender, CancelEventArgs e)
        {
            if (edtFamiliaFinGasto.Text.Trim() != "")
            {
                if (edtFamiliaIniGasto.Text.Trim() != "")
                {

                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinGasto.Text.Trim()));
                    if (FamiliaObj.Query.Load() == false)
                    {
                        MessageBox.Show("La familia no existe");
                        edtFamiliaFinGasto.Text = "";
                        edtdesfamiliafingasto.Text = "";
                        edtFamiliaFinGasto.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        ErpFamilia FamiliaObjIni = new ErpFamilia();
                        FamiliaObjIni.Query.Where(FamiliaObjIni.Query.FamiliaCodigo.Equal(edtFamiliaIniGasto.Text.Trim()));
                        FamiliaObjIni.Query.Load();
                        // The expense end family must share the start family's parent key.
                        if (FamiliaObj.FamiliaPrincipalFk == FamiliaObjIni.FamiliaPrincipalFk)
                        {
                            this.edtFamiliaFinGasto.Text = FamiliaObj.FamiliaCodigo;
                            edtdesfamiliafingasto.Text = FamiliaObj.FamiliaNombre;
                            e.Cancel = false;
                        }
                        else
                        {
                            MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            edtFamiliaFinGasto.Text = "";
                            edtdesfamiliafingasto.Text = "";
                            edtFamiliaFinGasto.Focus();
                            e.Cancel = true;
                        }



                    }

                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    edtdesfamiliafingasto.Text = "";
                    edtFamiliaFinGasto.Text = "";
                    edtFamiliaIniGasto.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesfamiliafingasto.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Manpower article range start. It formats the text with ProductoCN.MascaraProducto for
        /// the company's code length and copies the result into the end box, overwriting it. This
        /// handler never cancels.
        /// </summary>
        private void edtArtIniManoObra_Validating_1(object sender, CancelEventArgs e)
        {
            if (edtArtIniManoObra.Text.Trim() != "")
            {
                edtArtIniManoObra.Text = ProductoCN.MascaraProducto(this.edtArtIniManoObra.Text, EmpresaData.LONCODPRODUCTO);
                // The second call masks the start text already reformatted by the line above, not
                // the text as typed.
                editArtFinManoObra.Text = ProductoCN.MascaraProducto(this.edtArtIniManoObra.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The end box is only masked. It is not compared with the start, and an empty end is
        /// accepted.
        /// </summary>
        private void editArtFinManoObra_Validating(object sender, CancelEventArgs e)
        {
            if (editArtFinManoObra.Text.Trim() != "")
            {
                editArtFinManoObra.Text = ProductoCN.MascaraProducto(this.editArtFinManoObra.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;

            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same as the manpower range start, for machinery: mask, then overwrite the end.
        /// </summary>
        private void edtArtIniMaq_Validating(object sender, CancelEventArgs e)
        {
            if (edtArtIniMaq.Text.Trim() != "")
            {
                edtArtIniMaq.Text = ProductoCN.MascaraProducto(this.edtArtIniMaq.Text, EmpresaData.LONCODPRODUCTO);
                editArtFinMaq.Text = ProductoCN.MascaraProducto(this.edtArtIniMaq.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Machinery range end: masked only.
        /// </summary>
        private void editArtFinMaq_Validating(object sender, CancelEventArgs e)
        {
            if (editArtFinMaq.Text.Trim() != "")
            {
                editArtFinMaq.Text = ProductoCN.MascaraProducto(this.editArtFinMaq.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;

            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Expense range start: mask, then overwrite the end.
        /// </summary>
        private void editArtIniGasto_Validating(object sender, CancelEventArgs e)
        {
            if (editArtIniGasto.Text.Trim() != "")
            {
                editArtIniGasto.Text = ProductoCN.MascaraProducto(this.editArtIniGasto.Text, EmpresaData.LONCODPRODUCTO);
                edtArtFinGasto.Text = ProductoCN.MascaraProducto(this.editArtIniGasto.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Expense range end: masked only.
        /// </summary>
        private void edtArtFinGasto_Validating(object sender, CancelEventArgs e)
        {
            if (edtArtFinGasto.Text.Trim() != "")
            {
                edtArtFinGasto.Text = ProductoCN.MascaraProducto(this.edtArtFinGasto.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;

            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Exit button: closes without saving, like Escape.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same checks as edtCodArtEmp_Validating, for the third-party article and edtdesTercero.
        /// </summary>
        private void edtCodArtTercero_Validating(object sender, CancelEventArgs e)
        {
            if (edtCodArtTercero.Text.Trim() != "")
            {
                ErpProducto Obj = new ErpProducto();
                Obj.Query.Where(Obj.Query.ProductoCodigo.Equal(edtCodArtTercero.Text.Trim()));
                if (Obj.Query.Load())
                {
                    // Serial before lot, with each refusal emptying the code.
                    if (Obj.ProductoControlaSerie == true)
                    {
                        MessageBox.Show("Aun no implementado para control de serie");
                        edtCodArtTercero.Text = "";
                        edtdesTercero.Text = "";
                        e.Cancel = true;
                    }
                    else
                    {
                        if (Obj.ProductoLote == true)
                        {
                            MessageBox.Show("Aun no implementado para el control de lotes");
                            edtCodArtTercero.Text = "";
                            edtdesTercero.Text = "";
                            e.Cancel = true;
                        }
                        else
                        {
                            edtCodArtTercero.Text = this.edtCodArtTercero.Text.Trim();
                            edtdesTercero.Text = Obj.ProductoDescripcion;
                            e.Cancel = false;
                        }
                    }
                }
                else
                {
                    // Unknown third-party code: cleared and focus kept.
                    MessageBox.Show("Artículo no encontrado");
                    edtCodArtTercero.Text = "";
                    edtdesTercero.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesTercero.Text = "";
                e.Cancel = false;
            }
        }

        private void edtCodArtTercero_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker call, writing into the third-party article editor.
            edtCodArtTercero.Text = Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.TODOSPRODUCTOS, "", false, false);
        }

        /// <summary>
        /// Same steps as the manpower start family: check existence, then seed the third-party end
        /// family and its name.
        /// </summary>
        private void edtFamiliaIniTercero_Validating(object sender, CancelEventArgs e)
        {
            if (edtFamiliaIniTercero.Text.Trim() != "")
            {
                ErpFamilia FamiliaObj = new ErpFamilia();
                FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaIniTercero.Text.Trim()));
                if (FamiliaObj.Query.Load() == false)
                {
                    MessageBox.Show("La familia no existe");
                    edtFamiliaIniTercero.Text = "";
                    edtdesfamilainiTercero.Text = "";
                    edtFamiliaIniTercero.Focus();
                    e.Cancel = true;
                }
                else
                {
                    this.edtFamiliaIniTercero.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamilainiTercero.Text = FamiliaObj.FamiliaNombre;
                    // Overwrites any previously chosen third-party end family.
                    edtFamiliaFinTercero.Text = FamiliaObj.FamiliaCodigo;
                    edtdesfamiliafintercero.Text = FamiliaObj.FamiliaNombre;
                    e.Cancel = false;

                }

            }
            else
            {
                edtdesfamilainiTercero.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same rules as the manpower end family: needs a start, must exist, and must share the
        /// start's parent key.
        /// </summary>
        private void edtFamiliaFinTercero_Validating(object sender, CancelEventArgs e)
        {
            if (edtFamiliaFinTercero.Text.Trim() != "")
            {
                if (edtFamiliaIniTercero.Text.Trim() != "")
                {

                    ErpFamilia FamiliaObj = new ErpFamilia();
                    FamiliaObj.Query.Where(FamiliaObj.Query.FamiliaCodigo.Equal(edtFamiliaFinTercero.Text.Trim()));
                    if (FamiliaObj.Query.Load() == false)
                    {
                        MessageBox.Show("La familia no existe");
                        edtFamiliaFinTercero.Text = "";
                        edtdesfamiliafintercero.Text = "";
                        edtFamiliaFinTercero.Focus();
                        e.Cancel = true;
                    }
                    else
                    {
                        ErpFamilia FamiliaObjIni = new ErpFamilia();
                        FamiliaObjIni.Query.Where(FamiliaObjIni.Query.FamiliaCodigo.Equal(edtFamiliaIniTercero.Text.Trim()));
                        FamiliaObjIni.Query.Load();
                        // The third-party end family must share the start family's parent key.
                        if (FamiliaObj.FamiliaPrincipalFk == FamiliaObjIni.FamiliaPrincipalFk)
                        {
                            this.edtFamiliaFinTercero.Text = FamiliaObj.FamiliaCodigo;
                            edtdesfamiliafintercero.Text = FamiliaObj.FamiliaNombre;
                            e.Cancel = false;
                        }
                        else
                        {
                            MessageBox.Show("Las Familias seleccionadas no están al mismo nivel");
                            edtFamiliaFinTercero.Text = "";
                            edtdesfamiliafintercero.Text = "";
                            edtFamiliaFinTercero.Focus();
                            e.Cancel = true;
                        }



                    }

                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación, selecciona familia inicial");
                    edtdesfamiliafintercero.Text = "";
                    edtFamiliaFinTercero.Text = "";
                    edtFamiliaIniTercero.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                edtdesfamiliafintercero.Text = "";
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Third-party range start: mask, then overwrite the end.
        /// </summary>
        private void editArtIniTercero_Validating(object sender, CancelEventArgs e)
        {
            if (editArtIniTercero.Text.Trim() != "")
            {
                editArtIniTercero.Text = ProductoCN.MascaraProducto(this.editArtIniTercero.Text, EmpresaData.LONCODPRODUCTO);
                edtArtFinTercero.Text = ProductoCN.MascaraProducto(this.editArtIniTercero.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Third-party range end: masked only.
        /// </summary>
        private void edtArtFinTercero_Validating(object sender, CancelEventArgs e)
        {
            if (edtArtFinTercero.Text.Trim() != "")
            {
                edtArtFinTercero.Text = ProductoCN.MascaraProducto(this.edtArtFinTercero.Text, EmpresaData.LONCODPRODUCTO);
                e.Cancel = false;

            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Checks the expense code typed into edtgastocod. Empty text clears the expense name and
        /// leaves Cancel at its default false.
        /// </summary>
        private void edtgastocod_Validating(object sender, CancelEventArgs e)
        {
            if (edtgastocod.Text.Trim()!="")
            {
                ErpObrMaestroGastos obrgasto = new ErpObrMaestroGastos();
                int codigoGasto;
                // TryParse accepts only an integer, so "12" passes and "12a" does not.
                bool codigoValido = int.TryParse(edtgastocod.Text.Trim(), out codigoGasto);
                // The filter is added only for a valid number. The && below skips Load when the
                // text is not a number, so an unfiltered query, which would load any row and
                // report success, never runs.
                if (codigoValido)
                    obrgasto.Query.Where(obrgasto.Query.Codigo.Equal(codigoGasto));
                if (codigoValido && obrgasto.Query.Load())
                {
                    // The expense master's name property is spelled Nobmre and is used as it
                    // stands.
                    edtnombregasto.Text = obrgasto.Nobmre;
                    e.Cancel = false;
                }else
                {
                    // Unlike the article editors, the code is not cleared here. Cancel keeps focus
                    // until a number matching an expense row is entered or the box is emptied.
                    MessageBox.Show("el gasto no existe");
                    e.Cancel = true;
                }
            }else
                edtnombregasto.Text = "";
        }

        private void edtgastocod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the shared code selector on the expense list; the returned code replaces the
            // text and is checked by edtgastocod_Validating on leaving.
            edtgastocod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Gastos, true, false);
        }

        /// <summary>
        /// Form-level keys. Escape closes without saving, and the search key opens the picker for
        /// the focused editor.
        /// </summary>
        private void FrmConfiguracionGeneralObras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tbusca)
            {
                // This path does not check bBuscar.Visible, unlike edtCodArtEmp_KeyUp.
                // bBuscar_Click ignores its arguments, so a fresh EventArgs is enough.
                this.bBuscar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
    }
}
