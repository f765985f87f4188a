/*
 * Lists contracted services in a DevExpress grid, filtered by due-date, client-code and
 * service-code ranges and by serial number or reference, and runs batch actions on the selected
 * rows. recarga and recargaConFiltro both refill erpServiciosCollection1 through
 * CustomCargarServiciosContratados; only recarga clears grid sorting and column filters. The
 * constructor's filter dictionary fills the edit boxes in Load, and the first load runs in Shown.
 * Handlers read each selected row's Id display text and load ErpServicios entities. They then
 * renew, print, send notices, show quotas, apply global changes, print labels, assign a bank or
 * change a serial with warehouse movements, and most reload the grid behind a HiloNuevoCN progress
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaDatos;

using BusinessObjects;

using DialogResult = System.Windows.Forms.DialogResult;
using TiendaComun;

using System.IO;
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using galriVik.Genericas;

using EntitySpaces.Interfaces;
using System.Xml.Linq;

using TiendaNegocio;
using galriVik.Agenda;

namespace galriVik.Servicios
{
    public partial class FrmServiciosContratados : ControlFormulario.FormBase
    {
        /// <summary>
        /// Initial filter values for the edit boxes. The instance created here is replaced by the
        /// caller's dictionary in the constructor. Load reads the keys "ven_ini", "ven_fin",
        /// "clt_ini", "clt_fin", "ser_ini", "ser_fin" and "numserie" through the indexer, so a
        /// dictionary missing any of them makes Load throw KeyNotFoundException.
        /// </summary>
        Dictionary<string,string> filtro = new Dictionary<string,string>();

        /// <summary>
        /// Keeps a reference to the caller's dictionary rather than a copy, so changes the caller
        /// makes before Load runs are still picked up. The values are applied to the controls only
        /// in FrmServiciosContratados_Load, once InitializeComponent has created them.
        /// </summary>
        public FrmServiciosContratados(Dictionary<string,string> _filtro)
        {
            InitializeComponent();

            this.filtro = _filtro;
        }

        /// <summary>
        /// Reloads the grid with the current filter boxes and keeps the user's sorting, column
        /// filters and focused row, unlike recarga. It is the reload used after every toolbar
        /// action that changes data, and after the double-click edit.
        /// </summary>
        private void recargaConFiltro()
        {
            string ven_ini, ven_fin; 

            try
            {
                DateTime a;
                // Both dates are parsed only to check them, with the current culture. If either
                // one fails, the catch sends both bounds as empty strings, so a valid start date
                // with an unparsable end date filters by neither. For example, "01/01/2024" with a
                // half-filled end mask gives "" and "".
                a = DateTime.Parse(editini.Text);
                a = DateTime.Parse(editfin.Text); 
                ven_ini = editini.Text;
                ven_fin = editfin.Text;
            }
            catch
            {
                ven_ini = "";
                ven_fin = "";
            }

            // Resets the query state of the same collection instance the grid is bound to, so the
            // custom load starts from a fresh query instead of building on the previous one.
            erpServiciosCollection1.QueryReset();
            // The arguments are: both due dates, the client-code range, the service-code range and
            // the trimmed serial or reference. The code boxes are passed as raw text. Their
            // Validating handlers turn blanks into "0" and "99999999", but only when the user
            // leaves the box, so text set from code is passed unchanged.
            erpServiciosCollection1.CustomCargarServiciosContratados(ven_ini, ven_fin, editcodcltini.Text, editcodcltfin.Text, editcodserini.Text,editcodserfin.Text, this.editNumSerie.Text.Trim());

            try
            {
                // The grid is bound only once, on the first load that returns rows. Later loads
                // refill the same collection object, so refreshing is enough. If the first load
                // returns no rows, the grid stays unbound until a later load finds some. Errors
                // while binding are ignored.
                if (erpServiciosCollection1.Count != 0 && GridServicios.DataSource == null) GridServicios.DataSource = erpServiciosCollection1;
            }
            catch { }

            // Makes the grid read the refilled collection again. Without it the grid would keep
            // showing the rows from before the reload, because the DataSource reference does not
            // change.
            GridServicios.RefreshDataSource();

        }


        /// <summary>
        /// Runs the same load as recargaConFiltro, then clears every column sort and
        /// auto-filter-row condition and focuses the first row. Used for the first load in Shown
        /// and when the filter is reset, so every loaded row is visible in load order.
        /// </summary>
        private void recarga()
        {
            string ven_ini, ven_fin;

            try
            {
                DateTime a;
                a = DateTime.Parse(editini.Text);
                a = DateTime.Parse(editfin.Text);

                ven_ini = editini.Text;
                ven_fin = editfin.Text;
            }
            catch
            {
                ven_ini = "";
                ven_fin = "";
            }

            erpServiciosCollection1.QueryReset();
            erpServiciosCollection1.CustomCargarServiciosContratados(ven_ini, ven_fin, editcodcltini.Text, editcodcltfin.Text, editcodserini.Text,editcodserfin.Text, this.editNumSerie.Text.Trim());

            // Clearing sorting and column filters after the load means rows hidden by an old
            // auto-filter entry do not stay hidden in the fresh result.
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            
            try
            {
                if (erpServiciosCollection1.Count != 0 && GridServicios.DataSource == null) GridServicios.DataSource = erpServiciosCollection1;
            }
            catch { }

            GridServicios.RefreshDataSource();

            // Puts focus on the first row so that focused-row actions (double-click, installation
            // sheet, bank, serial change) start from the top after a full reload.
            gridView1.MoveFirst();

        }

        /// <summary>
        /// Click handler for each saved-layout item under "Cargar vista". The item's Tag holds the
        /// layout id as text. A null Tag does nothing at all. An empty Tag unchecks every item and
        /// restores nothing. Any other Tag restores the stored grid layout and row height, then
        /// checks only the clicked item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem eltag = (ToolStripMenuItem)sender;
            if (eltag.Tag != null)
            {

                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    // Every entry is unchecked first, so at most one layout shows as checked after
                    // the click.
                    item.Checked = false;
                }

                if (eltag.Tag.ToString() != "")
                {

                    UsuarioDA usuarioDA = new UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    // The layout row is fetched by the numeric Tag. A non-numeric Tag makes
                    // Convert.ToInt32 throw. If no row is found, Rows[0] throws, because the code
                    // reads the first row without checking the count.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, Convert.ToInt32(eltag.Tag.ToString()));
                    // The configuration_rejilla_xml column is cast directly to byte[] and wrapped
                    // in a MemoryStream, which RestoreLayoutFromStream reads from its start.
                    System.IO.MemoryStream stream = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // Replaces the view's column visibility, order, widths and other saved layout
                    // settings with the stored ones. Columns disposed in Load for non-extinguisher
                    // setups are no longer in the view.
                    this.gridView1.RestoreLayoutFromStream(stream);

                    ErpConfiguracionRejilla config = new ErpConfiguracionRejilla();
                    // The same id is loaded again as an ErpConfiguracionRejilla entity only to
                    // read the stored height. If that load finds nothing, the restored layout
                    // keeps whatever row height it already had.
                    if (config.LoadByPrimaryKey(int.Parse(eltag.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow != null)
                        {
                            // The single stored value is used for both the row height and the
                            // footer panel height.
                            this.gridView1.RowHeight = config.ConfiguracionRejillaRow.Value;
                            this.gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.Value;
                        }
                    }

                    // Checked only after a successful restore, so a failed load leaves every item
                    // unchecked.
                    eltag.Checked = true;
                }
            }
        }


        /// <summary>
        /// Adapts columns and toolbar to the KeyData installation flags, fills the saved-layout
        /// menu and copies the filter dictionary into the edit boxes. It does not load data; Shown
        /// does that, after Load has set the filter values that recarga reads.
        /// </summary>
        private void FrmServiciosContratados_Load(object sender, EventArgs e)
        {
            // The installation-sheet button shows only when Soy_Hoja is set. The KeyUp shortcut
            // also checks btnhoja.Visible, so it is turned off together with the button.
            btnhoja.Visible = KeyData.Soy_Hoja;

            // The works columns (Obra, Apartado) and the delegation columns are switched in
            // opposite directions, so exactly one of the two pairs is visible after Load.
            colApartado.Visible = KeyData.Soy_Obras;
            colObra.Visible = KeyData.Soy_Obras;
            coldelega.Visible = !KeyData.Soy_Obras;
            colcoddelega.Visible = !KeyData.Soy_Obras;

            // Both helpers receive listaConfiguraciones_Click_1, the handler that restores a
            // layout from the item's Tag id.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, listaConfiguraciones_Click_1);



            // Setting Text from code does not raise Validating, so blank client or service bounds
            // in the dictionary reach the loader as blank strings rather than "0" or "99999999".
            this.editini.Text = this.filtro["ven_ini"];
            this.editfin.Text = this.filtro["ven_fin"];
            this.editcodcltfin.Text = this.filtro["clt_fin"];
            this.editcodcltini.Text = this.filtro["clt_ini"];
            this.editcodserini.Text= this.filtro["ser_ini"];
            this.editcodserfin.Text = this.filtro["ser_fin"];
            this.editNumSerie.Text = this.filtro["numserie"];


            // Setups without the extinguisher flag lose the type, serial, owner,
            // serial-or-reference and baja columns, the serial filter panel and the label button.
            // panelresto then takes panelserie's X and keeps its own Y. With the designer
            // positions, (293,6) moves to (154,6), closing the gap.
            if (!KeyData.Soy_Extintor)
            {
                colTipo.Dispose();
                colNumSerie.Dispose();
                colpropietariocodigo.Dispose();
                colpropietarionombre.Dispose();
                colnumserieref.Dispose();
                colbaja.Dispose();
                panelserie.Visible = false;
                int x = panelserie.Location.X;
                int y = panelresto.Location.Y;
                panelresto.Location = new Point(x, y);
                btnimprimiretiquetas.Visible = false;
            }

        }

        /// <summary>
        /// Deletes the contract's schedule rows that are current (Actual) and not yet invoiced.
        /// Invoiced rows and older non-current rows are kept. The service is loaded only to get its
        /// Id for the query.
        /// </summary>
        private void Eliminar_vencimientos_nulos(int idcontrato)
        {
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection vencolle = new ErpVencimientosServiciosCollection();


            vencolle.Query.Where(vencolle.Query.Actual == true && vencolle.Query.ServicioCltFk == servicio.Id
                                       && vencolle.Query.Facturado == false);

            // Query.Load returns false when no row matches, and then nothing is marked or saved.
            if (vencolle.Query.Load())
            {
                foreach (ErpVencimientosServicios item in vencolle)
                {
                    // Rows are only marked here. The single Save on the collection afterwards
                    // sends all the deletions in one call.
                    item.MarkAsDeleted();
                }
                vencolle.Save();
            }
        }


        /// <summary>
        /// Marks every schedule row of the contract as not current: invoiced or not, already
        /// current or not. New rows added afterwards are then the only ones with Actual set.
        /// </summary>
        private void vencer_anteriores(int idcontrato)
        {
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection vencolle = new ErpVencimientosServiciosCollection();


            vencolle.Query.Where(vencolle.Query.ServicioCltFk == servicio.Id);

            if (vencolle.Query.Load())
            {
                foreach (ErpVencimientosServicios item in vencolle)
                {
                    item.Actual = false;
                }
                vencolle.Save();
            }
        }


        /// <summary>
        /// Returns true when any schedule row of the contract, current or not, already has
        /// FechaLibramiento equal to the contract's FechaContrato. generar_vencimientos calls it
        /// after deleting uninvoiced current rows, so the rows still matching are ones that
        /// survived that deletion.
        /// </summary>
        private bool comprobar_libramiento(int idcontrato)
        {
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection vencolle = new ErpVencimientosServiciosCollection();
            vencolle.Query.Where(vencolle.Query.FechaLibramiento == servicio.FechaContrato && vencolle.Query.ServicioCltFk == servicio.Id);

            if (vencolle.Query.Load()) return true;
            else return false;
        }


        /// <summary>
        /// Rebuilds the payment schedule of one contract. It deletes the uninvoiced current rows,
        /// refuses to continue if the contract date is already used as an issue date, marks all
        /// remaining rows non-current, then inserts one row per instalment of the payment
        /// condition, each covering an equal share of the period.
        /// </summary>
        private void generar_vencimientos(int idcontrato)
        {
            // The deletion runs before the issue-date check, so rows removed here stay removed
            // even when the check below stops the rebuild with the message.
            Eliminar_vencimientos_nulos(idcontrato);
      
            if (comprobar_libramiento(idcontrato))
            {
                MessageBox.Show("Fecha de libramiento no valida, existe un periodo anterior facturado con la misma fecha de libramiento. No se han podido crear los vencimientos, pruebe de nuevo.");
            }
            else
            {
                

            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpPeriodo periodo = new ErpPeriodo();
            // PeriodoFk.Value throws InvalidOperationException when the contract has no period.
            periodo.LoadByPrimaryKey(servicio.PeriodoFk.Value);

            DateTime fechai = servicio.FechaContrato.Value;
            // The period length is turned into whole 30-day months by dividing and truncating. For
            // example, 365 days gives 12.17, truncated to 12, and 90 days gives 3.
            double meses = periodo.Dias.Value / 30;
            meses = Math.Truncate(meses);

            DateTime fechaterminocuota, fechaperiodoi, fechaperiodof;

            int contador = 0;
            // Three fields are read from the payment condition whose id is FormaPagoFacFk: the
            // number of instalments, the days to the first charge and the days between charges.
            // Each object is unboxed with (int), so a null or a non-int value throws here.
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));

            int plazos = (int)obj;

            obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasPrimerPlazo", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
            int diasprimercobro = (int)obj;

            obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_DiasEntrePlazo", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
            int diasentrecobro = (int)obj;

            Decimal mesesprimercobro, mesesentrecobro;


            // The day counts become months by dividing by 30. For example, 60 days to the first
            // charge gives 2 months, and 30 days between charges gives 1.
            mesesprimercobro = diasprimercobro / 30;
            mesesentrecobro = diasentrecobro / 30;

            // Length of the period covered by one instalment, in months and in days. For example,
            // 12 months and 4 instalments give periodomeses 3; 360 days and 4 instalments give
            // periododias 90.
            Decimal periodomeses = (Decimal)meses / plazos;
            Decimal periododias = periodo.Dias.Value / plazos;


            // All older rows stop being current before the new set is written, so after a
            // successful rebuild only the rows inserted below have Actual set.
            vencer_anteriores(idcontrato);

            // New rows are written only when the condition has at least one instalment.
            if (plazos != 0)
            {

                ErpVencimientosServiciosCollection coll = new ErpVencimientosServiciosCollection();

                // The first instalment's issue date is the contract date. Every later instalment
                // in the loop below uses the same issue date, which is what comprobar_libramiento
                // matches on the next rebuild.
                ErpVencimientosServicios item = coll.AddNew();
                item.FechaLibramiento = servicio.FechaContrato.Value;
                item.Actual = true;

                // When the first-charge delay is a whole number of months, the due date moves by
                // calendar months; otherwise it moves by the raw day count. With 2 months and a
                // contract date of 15 Jan, the due date is 15 Mar.
                if (mesesprimercobro == Math.Truncate(mesesprimercobro))
                {
                    fechaterminocuota = fechai.AddMonths(Convert.ToInt32(mesesprimercobro));
                    item.FechaVencimiento = fechaterminocuota;
                    item.Precio = servicio.PrecioFac;
                    item.Facturado = false;
                    item.ServicioCltFk = idcontrato;
                    // A whole-month instalment period runs from the contract date to the day
                    // before the same date periodomeses later. For example, 1 Mar with 3 months
                    // covers 1 Mar to 31 May.
                    if (Math.Truncate(periodomeses) == periodomeses)
                    {
                        fechaperiodoi = fechai;
                        fechaperiodof = fechaperiodoi.AddMonths(Convert.ToInt32(periodomeses)).AddDays(-1);

                        item.PeriodoInicial = fechaperiodoi;
                        item.PeriodoFinal = fechaperiodof;

                        // Each branch saves right after filling the row, so the first instalment
                        // is stored before the loop appends the others to the same collection.
                        coll.Save();
                    }
                    else
                    {
                        fechaperiodoi = fechai;
                        // A day-based period ends periododias days after the start date.
                        fechaperiodof = fechaperiodoi.AddDays(Convert.ToDouble(periododias));

                        item.PeriodoInicial = fechaperiodoi;
                        item.PeriodoFinal = fechaperiodof;

                        coll.Save();
                    }
                }
                else
                {
                    // Day-based first charge: the due date is the contract date plus
                    // diasprimercobro days.
                    fechaterminocuota = fechai.AddDays(diasprimercobro);

                    item.FechaVencimiento = fechaterminocuota;
                    item.Precio = servicio.PrecioFac;
                    item.Facturado = false;
                    item.ServicioCltFk = idcontrato;
                    if (Math.Truncate(periodomeses) == periodomeses)
                    {
                        fechaperiodoi = fechai;
                        fechaperiodof = fechaperiodoi.AddMonths(Convert.ToInt32(periodomeses)).AddDays(-1);

                        item.PeriodoInicial = fechaperiodoi;
                        item.PeriodoFinal = fechaperiodof;

                        coll.Save();
                    }
                    else
                    {
                        fechaperiodoi = fechai;
                        // Here the day-based period ends one day before start plus periododias.
                        // For example, 1 Mar with 90 days covers 1 Mar to 29 May.
                        fechaperiodof = fechaperiodoi.AddDays(Convert.ToDouble(periododias) - 1);

                        item.PeriodoInicial = fechaperiodoi;
                        item.PeriodoFinal = fechaperiodof;

                        coll.Save();
                    }
                }


                // Adds plazos - 1 further rows, so the total equals plazos. For example, 4
                // instalments run the loop for contador 0, 1 and 2. With 1 instalment the loop
                // does not run. Each row's due date is counted from the previous row's due date,
                // not from the contract date.
                while (contador != plazos - 1)
                {
                    item = coll.AddNew();

                    item.FechaLibramiento = servicio.FechaContrato.Value;
                    item.Actual = true;

                    if (mesesentrecobro == Math.Truncate(mesesentrecobro))
                    {
                        // Whole-month spacing: each due date is the previous one plus
                        // mesesentrecobro months. For example, 15 Mar plus 1 month gives 15 Apr.
                        fechaterminocuota = fechaterminocuota.AddMonths(Convert.ToInt32(mesesentrecobro));

                        item.FechaVencimiento = fechaterminocuota;
                        item.Precio = servicio.PrecioFac;
                        item.Facturado = false;
                        item.ServicioCltFk = idcontrato;
                        if (Math.Truncate(periodomeses) == periodomeses)
                        {
                            // The next period starts periodomeses after the previous start and
                            // ends the day before the start after that. For example, 1 Mar plus 3
                            // months starts 1 Jun and ends 31 Aug.
                            fechaperiodoi = fechaperiodoi.AddMonths(Convert.ToInt32(periodomeses));
                            fechaperiodof = fechaperiodoi.AddMonths(Convert.ToInt32(periodomeses)).AddDays(-1);

                            item.PeriodoInicial = fechaperiodoi;
                            item.PeriodoFinal = fechaperiodof;

                            coll.Save();
                        }
                        else
                        {
                            // Day-based periods follow on one another. For example, a start of 1
                            // Mar with 90 days gives a new start of 30 May and an end of 27 Aug,
                            // the start plus 89 days.
                            fechaperiodoi = fechaperiodoi.AddDays(Convert.ToDouble(periododias));
                            fechaperiodof = fechaperiodoi.AddDays(Convert.ToDouble(periododias) - 1);

                            item.PeriodoInicial = fechaperiodoi;
                            item.PeriodoFinal = fechaperiodof;

                            coll.Save();
                        }
                    }
                    else
                    {
                        // Day-based spacing adds diasentrecobro days to the previous due date.
                        fechaterminocuota = fechaterminocuota.AddDays(diasentrecobro);

                        item.FechaVencimiento = fechaterminocuota;
                        item.Precio = servicio.PrecioFac;
                        item.Facturado = false;
                        item.ServicioCltFk = idcontrato;
                        if (Math.Truncate(periodomeses) == periodomeses)
                        {
                            fechaperiodoi = fechaperiodoi.AddMonths(Convert.ToInt32(periodomeses));
                            fechaperiodof = fechaperiodoi.AddMonths(Convert.ToInt32(periodomeses)).AddDays(-1);

                            item.PeriodoInicial = fechaperiodoi;
                            item.PeriodoFinal = fechaperiodof;

                            coll.Save();
                        }
                        else
                        {
                            fechaperiodoi = fechaperiodoi.AddDays(Convert.ToDouble(periododias));
                            fechaperiodof = fechaperiodoi.AddDays(Convert.ToDouble(periododias) - 1);

                            item.PeriodoInicial = fechaperiodoi;
                            item.PeriodoFinal = fechaperiodof;

                            coll.Save();
                        }
                    }

                    // The counter goes up once per appended row and controls how many rows the
                    // loop adds.
                    contador++;
                }
             }
            }
        }

        /// <summary>
        /// Tells the renewal whether a contract may be renewed. It returns true when the contract
        /// has no current schedule rows, when all current rows are invoiced, or when none of them
        /// are. It returns false for a mix. For example, 4 current rows with 2 invoiced give 2 ≠ 4
        /// and 2 ≠ 4, so the result is false.
        /// </summary>
        private bool comprobar_genera_vencimientos(int idcontrato)
        {
            ErpServicios servicio = new ErpServicios();
            servicio.LoadByPrimaryKey(idcontrato);

            ErpVencimientosServiciosCollection vencimientos = new ErpVencimientosServiciosCollection();
            vencimientos.Query.Where(vencimientos.Query.Actual == true && vencimientos.Query.ServicioCltFk == servicio.Id

                                            );

            // No current rows at all falls through to the final else and returns true.
            if (vencimientos.Query.Load())
            {
                //comprobamos si hay vencimientos pendientes de facturar, si todos los vencimientos actuales estan facturados no tenemos porque comprobarlo.

                ErpVencimientosServiciosCollection fac = new ErpVencimientosServiciosCollection();
                fac.Query.Where(fac.Query.Actual == true && fac.Query.ServicioCltFk == servicio.Id
                                && fac.Query.Facturado == true
                                );
                fac.Query.Load();
                // Same count as the current rows means every current row is invoiced.
                if (fac.Count == vencimientos.Count) return true;

                else
                {
                    ErpVencimientosServiciosCollection fac2 = new ErpVencimientosServiciosCollection();
                    fac2.Query.Where(fac2.Query.Actual == true && fac2.Query.ServicioCltFk == servicio.Id
                                && fac2.Query.Facturado == false
                                );
                    fac2.Query.Load();
                    // Same count for uninvoiced rows means none of the current rows has been
                    // invoiced yet, which is also accepted.
                    if (fac2.Count == vencimientos.Count) return true;
                    return false;
                }




            }    
            else
                return true;
        }



        /// <summary>
        /// "Renovar" handler (also the tnuevo key). The first loop checks every selected contract
        /// and stops at the first one that fails, before any contract is renewed. Some failing
        /// checks put the element into baja status and save it first. The second loop moves dates
        /// forward, recalculates prices, writes reminders and schedules. Then come the reminder
        /// choice, the schedule dialog, the optional quota view and the reload.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The same guard is used by most batch handlers: the collection has rows, the view
            // shows at least one data row, and at least one row is selected. Otherwise a generic
            // "not possible" message is shown.
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {

                if (MessageBox.Show("¿Deseas Renovar los contratos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The current user's temporary reminder rows are cleared first, so the rows
                    // read back after the renewal loop are only those written during this run.
                    ErpTmpRecordatoriosCollection coll = new ErpTmpRecordatoriosCollection();
                    coll.Query.Where(coll.Query.IdUsuario == TiendaComun.UsuarioData.Id_Usuario);
                    if (coll.Query.Load())
                    {
                        coll.MarkAllAsDeleted();
                        coll.Save();
                    }

                    // Id of the first status flagged Baja, or -1 when there is none. The baja
                    // comparison below then never matches, because a missing status on the
                    // contract reads as 0 through GetValueOrDefault.
                    int dado_de_baja = -1;
                    ErpEstadoServicios est = new ErpEstadoServicios();
                    est.Query.es.Top = 1;
                    est.Query.Where(est.Query.Baja == true);
                    if (est.Query.Load())
                    {
                        dado_de_baja =  est.Id.Value;
                    }


                    // Selected row handles. Each contract id is read back from the "Id" column's
                    // display text with int.Parse, so that text must stay a plain integer for
                    // these handlers to work.
                    int[] selectedRowHandles = gridView1.GetSelectedRows();

                    for (int i = 0; i < selectedRowHandles.Length; i++)
                    {
                        // Any contract with a mix of invoiced and uninvoiced current schedule rows
                        // stops the whole batch. Contracts checked earlier in this loop are not
                        // renewed either.
                        if (!comprobar_genera_vencimientos(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id"))))
                        {
                            String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                            MessageBox.Show("Error en la renovación, el contrato: " + nserie + " ,no se puede renovar porque tiene vencimientos pendientes que aun no han entrado en el proceso de facturación.");
                            return;
                        }

                        ErpServicios serent = new ErpServicios();
                        serent.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));

                        // A contract already in the baja status cannot be renewed, and the batch
                        // stops.
                        if (serent.EstadoServiciosFk.GetValueOrDefault() == dado_de_baja)
                        {
                            String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                            MessageBox.Show("Error en la renovación, el contrato: " + nserie + " ,no se puede renovar un servicio en estado de baja. Cambie el estado si es necesario");
                            serent = null;
                            return;
                        }


                        // Extinguisher setups add checks on pending work orders and on the
                        // element's expiry date, chosen by the service type's Tipo value.
                        if (KeyData.Soy_Extintor)
                        {
                            ErpVencimientosServiciosCollection vto = new ErpVencimientosServiciosCollection();
                            // Chequeamos si tiene algun parte de recogida-entrega asociado al vencimiento
                            vto.Query.Where((vto.Query.Actual == true) & (vto.Query.ServicioCltFk == serent.Id) & (vto.Query.Resuelto == false));
                            // For each current unresolved schedule row, a pickup or delivery
                            // work-order detail that points at it blocks renewal. The message
                            // shows the first such work order's number.
                            if (vto.Query.Load())
                            {
                                foreach (ErpVencimientosServicios rw in vto)
                                {
                                    ErpParteDetalleRecogidaCollection rec = new ErpParteDetalleRecogidaCollection();
                                    rec.Query.Where(rec.Query.VencimientoFk.Equal(rw.Id.GetValueOrDefault()));
                                    if (rec.Query.Load())
                                    {
                                        mbox.msgbox("No se Puede Renovar el elemento: "+serent.Id.GetValueOrDefault()+". Existen parte de trabajo asignado, Parte: "+ rec[0].ParteFk.GetValueOrDefault(), false);
                                        return;
                                    }

                                    ErpParteDetalleEntregaCollection ent = new ErpParteDetalleEntregaCollection();
                                    ent.Query.Where(ent.Query.IdVencimiento.Equal(rw.Id.GetValueOrDefault()));
                                    if (ent.Query.Load())
                                    {
                                        mbox.msgbox("No se Puede Renovar el elemento: " + serent.Id.GetValueOrDefault() + ". Existen parte de trabajo asignado, Parte: " + ent[0].ParteFk.GetValueOrDefault(), false);
                                        return;
                                    }

                                }
                            }


                            // The service type comes from the master service: the contract's
                            // ServicioFk points to the master, and the master's TipoServicioFk
                            // points to the type. Either Value throws when its key is null.
                            ErpMaestroServicios mex = new ErpMaestroServicios();
                            mex.LoadByPrimaryKey(serent.ServicioFk.Value);
                            ErpTipoServicios tip = new ErpTipoServicios();
                            tip.LoadByPrimaryKey(mex.TipoServicioFk.Value);
                            if (tip.Tipo.GetValueOrDefault() == 1)
                            {

                                // For Tipo 1, an element already flagged Baja blocks renewal
                                // without changing any data.
                                if (serent.Baja.HasValue && serent.Baja.Value)
                                {
                                    String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");

                                    MessageBox.Show("Error en la renovación, el contrato: " + nserie + " ,no se puede renovar porque dispone de un extintor de baja.");
                                    serent = null;
                                    return;
                                }

                                // Tipo 1 needs a fabrication date, because the expiry below is
                                // counted from it.
                                if (!serent.FechaFabricacion.HasValue)
                                {
                                    String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                    MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Rellene la fecha de fabricación del extintor");
                                    return;
                                }
                                if (tip.Caducidad.GetValueOrDefault() != 0)
                                {
                                    // Expiry is the fabrication date plus the type's Caducidad in
                                    // years. For example, fabricated 10 Jun 2005 with Caducidad 20
                                    // gives 10 Jun 2025. A Caducidad of 0 skips the expiry check.
                                    DateTime fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                    //Si el año de fabricacion es mayor que año de la caducidad es que puede seguir utilizandose
                                    if (fcaducidad.Year <= DateTime.Now.Year)
                                    {

                                        // Once the expiry year has come, a period without
                                        // ServicioMes puts the element into baja at once. With a
                                        // monthly period, a past year also gives baja, but in the
                                        // expiry year itself baja comes only from the expiry month
                                        // on. For example, expiry June 2025 allows renewal in
                                        // March 2025 and blocks it in July. The baja flag, status
                                        // and Save persist even though the batch then stops.
                                        ErpPeriodo periodo = new ErpPeriodo();
                                        periodo.LoadByPrimaryKey(serent.PeriodoFk.GetValueOrDefault());
                                        if (periodo.ServicioMes.GetValueOrDefault() == false)
                                        {
                                            String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                            serent.Baja = true;
                                            serent.EstadoServiciosFk = dado_de_baja;
                                            serent.Save();
                                            MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del extintor (20 años), El servicio se ha puesto en estado de baja");
                                            return;
                                        }
                                        else
                                        {

                                            fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                            if (fcaducidad.Year == DateTime.Now.Year)
                                            {
                                                fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                                if (fcaducidad.Month <= DateTime.Now.Month)
                                                {

                                                    String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                    serent.Baja = true;
                                                    serent.EstadoServiciosFk = dado_de_baja;
                                                    serent.Save();
                                                    MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del extintor (20 años), El servicio se ha puesto en estado de baja");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                serent.Baja = true;
                                                serent.EstadoServiciosFk = dado_de_baja;
                                                serent.Save();
                                                MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del extintor (20 años), El servicio se ha puesto en estado de baja");
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Tipo 2 follows the same fabrication-date and expiry rules as
                                // Tipo 1, with a different message, but it does not check the Baja
                                // flag first.
                                if (tip.Tipo == 2)
                                {
                                    if (!serent.FechaFabricacion.HasValue)
                                    {
                                        String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                        MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Rellene la fecha de fabricación (Bie)");
                                        return;
                                    }
                                    if (tip.Caducidad.GetValueOrDefault() != 0)
                                    {
                                        DateTime fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                        if (fcaducidad.Year <= DateTime.Now.Year)
                                        {

                                            ErpPeriodo periodo = new ErpPeriodo();
                                            periodo.LoadByPrimaryKey(serent.PeriodoFk.GetValueOrDefault());
                                            if (periodo.ServicioMes.GetValueOrDefault() == false)
                                            {
                                                String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                serent.Baja = true;
                                                serent.EstadoServiciosFk = dado_de_baja;
                                                serent.Save();
                                                MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                return;
                                            }
                                            else
                                            {
                                                fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                                if (fcaducidad.Year == DateTime.Now.Year)
                                                {
                                                    fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                                    if (fcaducidad.Month <= DateTime.Now.Month)
                                                    {

                                                        String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                        serent.Baja = true;
                                                        serent.EstadoServiciosFk = dado_de_baja;
                                                        serent.Save();
                                                        MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                    serent.Baja = true;
                                                    serent.EstadoServiciosFk = dado_de_baja;
                                                    serent.Save();
                                                    MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                    return;
                                                }
                                            }


                                        }
                                    }
                                }
                                else
                                {
                                    // Other types are checked for expiry only when they have a
                                    // fabrication date; without one they pass. The same yearly and
                                    // monthly rules as above apply.
                                    if (serent.FechaFabricacion.HasValue)
                                    {
                                        if (tip.Caducidad.GetValueOrDefault() != 0)
                                        {
                                            DateTime fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                            if (fcaducidad.Year <= DateTime.Now.Year)
                                            {

                                                ErpPeriodo periodo = new ErpPeriodo();
                                                periodo.LoadByPrimaryKey(serent.PeriodoFk.GetValueOrDefault());
                                                if (periodo.ServicioMes.GetValueOrDefault() == false)
                                                {

                                                    String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                    serent.Baja = true;
                                                    serent.EstadoServiciosFk = dado_de_baja;
                                                    serent.Save();
                                                    MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                    return;


                                                }
                                                else
                                                {
                                                    fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                                    if (fcaducidad.Year == DateTime.Now.Year)
                                                    {
                                                        fcaducidad = serent.FechaFabricacion.Value.AddYears((int)tip.Caducidad);
                                                        if (fcaducidad.Month <= DateTime.Now.Month)
                                                        {

                                                            String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                            serent.Baja = true;
                                                            serent.EstadoServiciosFk = dado_de_baja;
                                                            serent.Save();
                                                            MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        String nserie = gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id");
                                                        serent.Baja = true;
                                                        serent.EstadoServiciosFk = dado_de_baja;
                                                        serent.Save();
                                                        MessageBox.Show("Imposible realizar la operación, contrato: " + nserie + ", Ha terminado la vida Util del elemento, El servicio se ha puesto en estado de baja");
                                                        return;
                                                    }

                                                }

                                            }
                                        }
                                    }


                                }
                            }
                        }


                        // Drops the reference to the checked entity before the next selected row
                        // is loaded into a new instance.
                        serent = null;


                    }


                    //actualizamos los contratos que necesitemos
                    ErpServicios servicio = new ErpServicios();
                    // Becomes true when at least one renewed contract has an active status. It
                    // decides whether FrmVencimientosAuxRenova opens after the loop.
                    bool generar_vencimientos = false;

                    for (int i = 0; i < selectedRowHandles.Length; i++)
                    {
                        // One entity instance is reused for every selected row. QueryReset clears
                        // its query state before each load by primary key.
                        servicio.QueryReset();
                        servicio.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));

                        // The renewal starts from the old due date: the contract date moves to
                        // where the previous term ended.
                        servicio.FechaContrato = servicio.FechaVencimiento.Value;


                        //buscamos la fecha de vencimiento en funcion del periodo.
                        ErpPeriodo periodo = new ErpPeriodo();
                        DateTime asd = servicio.FechaVencimiento.Value;
                        periodo.LoadByPrimaryKey(servicio.PeriodoFk.Value);

                        // The new due date is one period after the old due date. Periods of 30
                        // days or more that come to whole months (Dias / 30.0) use calendar
                        // months, and 365 days is treated as 12 months. Everything else adds days.
                        // For example: 90 → 3 months, 365 → 12 months, 45 → 45 days, 15 → 15 days.
                        if (periodo.Dias >= 30)
                        {

                            Double meses = periodo.Dias.Value / 30.0;

                            if (periodo.Dias.Value == 365)
                            {
                                meses = 12;
                            }

                            Double truncado = Math.Truncate(meses);


                            if (truncado == meses)
                                servicio.FechaVencimiento = asd.AddMonths(Convert.ToInt32(truncado));
                            else
                                servicio.FechaVencimiento = asd.AddDays(Convert.ToDouble(periodo.Dias.Value));
                        }
                        else
                        {
                            servicio.FechaVencimiento = asd.AddDays(Convert.ToDouble(periodo.Dias.Value));
                        }


                        // The master service is needed for its product keys and for the service
                        // type used by the pricing branches below.
                        ErpMaestroServicios maes = new ErpMaestroServicios();
                        maes.LoadByPrimaryKey(servicio.ServicioFk.Value);




                        ErpTipoServicios tip = new ErpTipoServicios();
                        tip.LoadByPrimaryKey(maes.TipoServicioFk.Value);

                        // With PrecioArtRenova set, the invoiced price is recalculated from the
                        // product's price. This applies to every non-extinguisher setup, and in
                        // extinguisher setups only to types other than 1 and 2, which are priced
                        // further down.
                        if (((!KeyData.Soy_Extintor && servicio.PrecioArtRenova==true) )  
                         || (KeyData.Soy_Extintor && (tip.Tipo.Value != 1 && tip.Tipo.Value != 2) && servicio.PrecioArtRenova == true))
                        {

                            ErpProducto producto = new ErpProducto();

                            // Tipo 0 uses the master's main product; any other type uses its
                            // revision product.
                            if (tip.Tipo == 0)
                            {
                                producto.LoadByPrimaryKey(maes.ProductoFk.Value);
                            }
                            else
                            {
                                producto.LoadByPrimaryKey(maes.ProductoRevisionFk.Value);
                            }

                            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
                            int plazos = (int)obj;

                            // Price per instalment: the product's price without VAT divided by the
                            // number of instalments, rounded to 6 decimals with midpoint away from
                            // zero. For example, 100 over 3 instalments gives 33.333333.
                            servicio.PrecioFac = Math.Round((producto.ProductoPrecioVenta1SinIva.Value / plazos), 6, MidpointRounding.AwayFromZero);
                        }


                        
                        // The moved dates and any article-based price are stored here, before the
                        // ServiciosCN checks below, which receive only the contract id.
                        servicio.Save();


                        // Extinguisher Tipo 1 pricing. When toca_nuevo is true, both prices become
                        // 0. Otherwise the price comes from the retimbrado product when
                        // toca_retimbrado is true, or from the revision product if not, and
                        // PrecioFac is that price divided by the instalments, rounded to 6
                        // decimals.
                        if (KeyData.Soy_Extintor && tip.Tipo.Value == 1)
                        {
                            if (TiendaNegocio.ServiciosCN.toca_nuevo(servicio.Id.Value))
                            {
                                servicio.Precio = 0;
                                servicio.PrecioFac = 0;
                            }
                            else
                            {
                                if (TiendaNegocio.ServiciosCN.toca_retimbrado(servicio.Id.Value))
                                {
                                    ErpProducto producto = new ErpProducto();

                                    producto.LoadByPrimaryKey(maes.ProductoRetimbradoFk.Value);
                                    servicio.Precio = producto.ProductoPrecioVenta1SinIva.Value;
                                    object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
                                    int plazos = (int)obj;
                                    servicio.PrecioFac = Math.Round(servicio.Precio.Value / (Decimal)plazos, 6, MidpointRounding.AwayFromZero);
                                }
                                else
                                {

                                    ErpProducto producto = new ErpProducto();

                                    producto.LoadByPrimaryKey(maes.ProductoRevisionFk.Value);
                                    servicio.Precio = producto.ProductoPrecioVenta1SinIva.Value;
                                    object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
                                    int plazos = (int)obj;
                                    servicio.PrecioFac = Math.Round(servicio.Precio.Value / (Decimal)plazos, 6, MidpointRounding.AwayFromZero);
                                }
                            }

                            // A second save stores the type-specific prices on top of the dates
                            // saved above.
                            servicio.Save();
                        }
                        else if (KeyData.Soy_Extintor && (tip.Tipo.Value == 2 || tip.Tipo.Value == 4))
                        {
                            if (TiendaNegocio.ServiciosCN.toca_nuevo(servicio.Id.Value))
                            {
                                servicio.Precio = 0;
                                servicio.PrecioFac = 0;
                            }
                            else
                            {
                                if (TiendaNegocio.ServiciosCN.toca_retimbrado(servicio.Id.Value))
                                {
                                    ErpProducto producto = new ErpProducto();

                                    producto.LoadByPrimaryKey(maes.ProductoRetimbradoFk.Value);
                                    servicio.Precio = producto.ProductoPrecioVenta1SinIva.Value;
                                    object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
                                    int plazos = (int)obj;
                                    servicio.PrecioFac = Math.Round(servicio.Precio.Value / (Decimal)plazos, 6, MidpointRounding.AwayFromZero);
                                }
                                else
                                {

                                    ErpProducto producto = new ErpProducto();

                                    producto.LoadByPrimaryKey(maes.ProductoRevisionFk.Value);
                                    servicio.Precio = producto.ProductoPrecioVenta1SinIva.Value;
                                    object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_numeroplazos", "condicion_id=" + Convert.ToString(servicio.FormaPagoFacFk.Value));
                                    int plazos = (int)obj;
                                    servicio.PrecioFac = Math.Round(servicio.Precio.Value / (Decimal)plazos, 6, MidpointRounding.AwayFromZero);
                                }
                                

                            }


                            servicio.Save();
                        }
                        else if (KeyData.Soy_Extintor)
                        {
                            // For the remaining extinguisher types, prices are zeroed only when
                            // the element has a fabrication date and toca_nuevo is true; otherwise
                            // the prices saved above stay.
                            if (servicio.FechaFabricacion.HasValue)
                            {
                                if (TiendaNegocio.ServiciosCN.toca_nuevo(servicio.Id.Value))
                                {
                                    servicio.Precio = 0;
                                    servicio.PrecioFac = 0;
                                    servicio.Save();
                                }
                            }
                        }


                        // The status is loaded by EstadoServiciosFk.Value, which throws when the
                        // contract has none. Renewal reminders are generated for every renewed
                        // contract, whatever its status.
                        ErpEstadoServicios estado = new ErpEstadoServicios();
                        estado.LoadByPrimaryKey(servicio.EstadoServiciosFk.Value);
                        galriVik.Genericas.Funciones_Estandar.Genera_recordatorios_Agenda_Renovacion_Servicio(servicio.Id.Value, true);


                        // Only contracts whose status is active get new schedules through
                        // generar_vencimientos_aux. A null Activado throws here.
                        if (estado.Activado.Value==true)
                        {
                            TiendaNegocio.ServiciosCN.generar_vencimientos_aux(servicio.Id.Value, "");
                            generar_vencimientos = true;
                        }

                        

                        
                    }


                    //Ahora generamos los recordatorios que previamente hemos dejado en la tmp
                    ErpTmpRecordatoriosCollection coll2 = new ErpTmpRecordatoriosCollection();
                    // Reminder rows written to the temporary table during the loop are shown in
                    // frmTmpRecordatorios. Only when the user confirms is each one turned into an
                    // agenda event for the chosen items.
                    coll2.Query.Where(coll2.Query.IdUsuario == TiendaComun.UsuarioData.Id_Usuario);
                    if (coll2.Query.Load())
                    {
                        List<TiendaNegocio.ItemsChecked> elegidos = new List<TiendaNegocio.ItemsChecked>();
                        galriVik.Agenda.frmTmpRecordatorios aux = new frmTmpRecordatorios(TiendaComun.UsuarioData.Id_Usuario);

                        if (aux.ShowDialog() == DialogResult.OK)
                        {
                            elegidos = aux.seleccionados;
                            ErpTmpRecordatoriosCollection coll3 = new ErpTmpRecordatoriosCollection();
                            coll3.Query.Where(coll3.Query.IdUsuario == TiendaComun.UsuarioData.Id_Usuario);
                            if (coll3.Query.Load())
                            {
                                foreach (ErpTmpRecordatorios item in coll3)
                                {
                                    // Genera_Evento returns -1 when no event is stored. In that
                                    // case IDEvento is left as it was; otherwise it records the
                                    // new event id. The whole collection is saved once after the
                                    // loop.
                                    int iClienteRecordatorio =TiendaNegocio.AgendaCN.Genera_Evento(item, item.Idcontrato.GetValueOrDefault(),elegidos);
                                    if (iClienteRecordatorio != -1)
                                        item.IDEvento = iClienteRecordatorio;
                                }
                                coll3.Save();
                            }


                        }
                        aux.Dispose();

                    }



                    // The auxiliary schedule window opens only when at least one active contract
                    // received new schedules in this run.
                    if (generar_vencimientos)
                    {
                        FrmVencimientosAuxRenova frm = new FrmVencimientosAuxRenova();
                        frm.ShowDialog();
                        frm.Dispose();
                    }



                    mbox.msgbox("Proceso Finalizado", false);

                    if (MessageBox.Show("¿Deseas consultar las cuotas de los servicios renovados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Collects the renewed ids and the distinct client codes parsed from the
                        // Cliente column. A single client is passed to FrmFiltroCuotas; several
                        // clients pass -1.
                        List<int> lstcodigos = new List<int>();
                        List<int> lstclientes = new List<int>();
                        for (int i = 0; i < selectedRowHandles.Length; i++)
                        {
                            lstcodigos.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                            if ( !lstclientes.Contains(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], colCodClt))))
                            {
                                lstclientes.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], colCodClt)));
                            }
                        }



                        // INICIA HILO NUEVO
                        var princ = new HiloNuevoCN();
                        princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                        // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                        try
                        {
                            // The grid is reloaded before the quota dialog opens, so the renewed
                            // dates are visible behind it. If the reload fails, both date filters
                            // are cleared.
                            recargaConFiltro();
                            princ.FinalizarHilo(5000);
                        }
                        catch
                        {
                            // CIERRA EL HILO
                            princ.FinalizarHilo(5000);
                            editini.Text = "";
                            editfin.Text = "";
                            MessageBox.Show("error de filtro");
                        }// TERMINA HILO NUEVO
                        if (lstclientes.Count == 1)
                        {
                            // The quota filter receives the current due-date filter text. The
                            // window in FrmVen is shown only when the filter dialog returns OK.
                            FrmFiltroCuotas frx = new FrmFiltroCuotas(this.MdiParent, lstcodigos, editini.Text.Trim(), editfin.Text.Trim(), lstclientes[0]);

                            if (frx.ShowDialog() == DialogResult.OK)
                                frx.FrmVen.ShowDialog();

                            frx.Dispose();
                        }
                        else
                        {
                            FrmFiltroCuotas frx = new FrmFiltroCuotas(this.MdiParent, lstcodigos, editini.Text.Trim(), editfin.Text.Trim(), -1);

                            if (frx.ShowDialog() == DialogResult.OK)
                                frx.FrmVen.ShowDialog();

                            frx.Dispose();
                        }

                        
                           

                        
                    }
                    else
                    {
                        // INICIA HILO NUEVO
                        var princ = new HiloNuevoCN();
                        princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                        // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                        try
                        {
                            recargaConFiltro();
                            princ.FinalizarHilo(5000);
                        }
                        catch
                        {
                            // CIERRA EL HILO
                            princ.FinalizarHilo(5000);
                            editini.Text = "";
                            editfin.Text = "";
                            MessageBox.Show("error de filtro");
                        }// TERMINA HILO NUEVO
                    }


                    
                }
            }

            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        private void GridServicios_Click(object sender, EventArgs e)
        {

        }

        #region Teclado
        /// <summary>
        /// Filter button. Validate() raises Validating on the active control. If that is cancelled
        /// (for example, an unknown serial in editNumSerie), the handler returns without loading.
        /// Otherwise it reloads and keeps the current grid sorting and filters.
        /// </summary>
        private void btnAnadir_Click_1(object sender, EventArgs e)
        {
            if (!this.Validate()) return;


            // INICIA HILO NUEVO
            var princ = new HiloNuevoCN();
            princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
            // EJECUTA PROCESO EN EL HILO PRINCIPAL...
            try
            {
                recargaConFiltro();
                princ.FinalizarHilo(5000);
            }
            catch
            {
                // CIERRA EL HILO
                princ.FinalizarHilo(5000);
                // A failed load clears both date boxes, so the next load runs without a date
                // range.
                editini.Text = "";
                editfin.Text = "";
                MessageBox.Show("error de filtro");
            }// TERMINA HILO NUEVO




        }

        #endregion

        /// <summary>
        /// An end date that does not parse is blanked instead of cancelling validation, so focus
        /// can always leave the box. A blank date later makes the loader drop both date bounds.
        /// </summary>
        private void editfin_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                DateTime aux = DateTime.Parse(editfin.Text);
            }
            catch
            {
                editfin.Text = "";
            }
        }

        /// <summary>
        /// Same rule for the start date: anything DateTime.Parse rejects becomes an empty box.
        /// </summary>
        private void editini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime aux = DateTime.Parse(editini.Text);
            }
            catch
            {
                editini.Text = "";
            }
        }

        /// <summary>
        /// Refresh (also the trefrescar key). It reruns the current filter and keeps the grid's
        /// sorting and column filters, unlike the filter reset.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // INICIA HILO NUEVO
            var princ = new HiloNuevoCN();
            princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
            // EJECUTA PROCESO EN EL HILO PRINCIPAL...
            try
            {
                recargaConFiltro();
                princ.FinalizarHilo(5000);
            }
            catch
            {
                // CIERRA EL HILO
                princ.FinalizarHilo(5000);                
                MessageBox.Show("error inexperado");
            }// TERMINA HILO NUEVO

        }

        /// <summary>
        /// Opens the contract editor for the focused row, not for every selected row. When the
        /// editor closes, the grid reloads unless the NoAutoRefrescarParte.cfg setting exists.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // The id comes from the focused row's Contrato column display text. The third
                // argument is -1.
                FrmContratos form = new FrmContratos(this.MdiParent, int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)), -1);

                form.ShowDialog();
                form.Dispose();

                if (!ControlFormulario.FormBase.Existe_cfg("NoAutoRefrescarParte.cfg"))
                {
                    string ven_ini, ven_fin;
                    try
                    {
                        DateTime a;
                        a = DateTime.Parse(editini.Text);
                        a = DateTime.Parse(editfin.Text);
                        ven_ini = editini.Text;
                        ven_fin = editfin.Text;

                    }
                    catch
                    {
                        ven_ini = "";
                        ven_fin = "";

                    }


                    // INICIA HILO NUEVO
                    var princ2 = new HiloNuevoCN();
                    princ2.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                    // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                    try
                    {
                        // recargaConFiltro reads the date boxes itself, so the reload uses the
                        // current filter.
                        recargaConFiltro();
                        princ2.FinalizarHilo(5000);
                    }
                    catch
                    {
                        // CIERRA EL HILO
                        princ2.FinalizarHilo(5000);
                        MessageBox.Show("error inexperado");
                    }// TERMINA HILO NUEVO

                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard shortcuts on key release: trefrescar refreshes, tnuevo renews, Escape closes,
        /// tbusca resets the filter, and timporta opens the installation sheet only while its
        /// button is visible. Each check runs on its own, so one key matching two settings would
        /// run both actions.
        /// </summary>
        private void FrmServiciosContratados_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.trefrescar)
            {
                this.bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tnuevo)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tbusca)
            {
                this.tsBttFiltrar_Click(sender, new EventArgs());
                e.Handled = true;
            }


            if (e.KeyCode == KeyData.timporta && btnhoja.Visible)
            {
                e.Handled = true;
                btnhoja_Click(sender, e);
            }



        }

        /// <summary>
        /// Colours the Estado cell. For each drawn cell it loads that row's contract and status by
        /// Id. The status colour is used while the due date is today or later, or while the status
        /// is not active; non-extinguisher setups also keep it for maintenance statuses. Otherwise
        /// the fixed value -256 is used. Any error keeps the default appearance.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colEstado)
            {
                try
                {
                    string id = gridView1.GetRowCellDisplayText(e.RowHandle, colId);
                    if (id != "")
                    {
                        ErpServicios servicio = new ErpServicios();
                        servicio.LoadByPrimaryKey(int.Parse(id));
                        ErpEstadoServicios estado = new ErpEstadoServicios();
                        estado.LoadByPrimaryKey(servicio.EstadoServiciosFk.Value);
                        if (KeyData.Soy_Extintor)
                        {
                            // estado.Color goes through Convert.ToInt32 and is used as an ARGB
                            // value. A null due date or Activado throws here and is caught below.
                            if (servicio.FechaVencimiento.Value >= DateTime.Today || estado.Activado.Value == false)
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(estado.Color));
                            else
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(-256));
                        }
                        else
                        {
                            if (servicio.FechaVencimiento.Value >= DateTime.Today || estado.Activado.Value == false || estado.Mantenimiento.Value == true)
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(estado.Color));
                            else
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(-256));

                        }


                        servicio = null;
                        estado = null;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// A blank start client code becomes "0", the low end of the open range passed to the
        /// loader.
        /// </summary>
        private void editcodcltini_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcodcltini.Text.Trim() == "")
            {
                this.editcodcltini.Text = "0";
            }
        }

        /// <summary>
        /// A blank start service code becomes "0".
        /// </summary>
        private void editcodserini_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcodserini.Text.Trim() == "")
            {
                this.editcodserini.Text = "0";
            }
        }

        /// <summary>
        /// A blank end client code becomes "99999999", so together with "0" every code fits in the
        /// range.
        /// </summary>
        private void editcodcltfin_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcodcltfin.Text.Trim() == "")
            {
                this.editcodcltfin.Text = "99999999";
            }
        }

        /// <summary>
        /// A blank end service code becomes "99999999", even though the box's MaxLength is 7,
        /// because a value set from code is not limited by MaxLength.
        /// </summary>
        private void editcodserfin_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcodserfin.Text.Trim() == "")
            {
                this.editcodserfin.Text = "99999999";
            }
        }

        /// <summary>
        /// Prints the selected contracts. The ids are collected in selection order and loaded
        /// through CustomCargarServiciosGeneradorInformes, and the result becomes the data source
        /// of the ServiciosContratados report, which is shown in a modal print window.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> lst = new List<int>();

                int[] selectedRowHandles = gridView1.GetSelectedRows();


                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    lst.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                }

                ErpServiciosCollection colle = new ErpServiciosCollection();
                colle.CustomCargarServiciosGeneradorInformes(lst, false);


                galriVik.Informes2.Servicios.ServiciosContratados IOR = new galriVik.Informes2.Servicios.ServiciosContratados();
                IOR.DataSource = colle;

                galriVik.Informes2.ImprimirInforme fr = new galriVik.Informes2.ImprimirInforme(IOR, "Servicios");
                fr.ShowDialog();

                fr.Dispose();


              
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every visible row. The view allows multi-selection, so all batch handlers
            // then act on the whole filtered list.
            gridView1.SelectAll();
        }

        /// <summary>
        /// Sends renewal notices. Selected contracts whose AvisarRenovacion is explicitly false are
        /// asked about once. The first answer applies to every later such contract, and a null
        /// value counts as allowed. The kept ids are grouped by client and handed to the notice
        /// report together with the report data.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("¿Deseas Generar el/los documentos a los contratos seleccionados?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Boolean correcto;
                        ErpServicios servicio = new ErpServicios();
                        ErpServicios servicio2 = new ErpServicios();

                        List<int> lst = new List<int>();
                        List<int> lst2 = new List<int>();
                        List<List<int>> lst3 = new List<List<int>>();

                        Boolean esprimero = true;
                        Boolean quierenvio = false;



                        int[] selectedRowHandles = gridView1.GetSelectedRows();

                        for (int i = 0; i < selectedRowHandles.Length; i++)
                        {
                            ErpServicios aux = new ErpServicios();
                            aux.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                            // Only an explicit false triggers the question. esprimero makes it
                            // appear at most once per click, and quierenvio carries the answer to
                            // later rows.
                            if (aux.AvisarRenovacion.HasValue && aux.AvisarRenovacion.Value == false)
                            {
                                if (esprimero)
                                {
                                    esprimero = false;
                                    if (MessageBox.Show("Se ha detectado que existen servicios que no estan definidos para avisar por email ¿Deseas avisarlos de todas formas?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        quierenvio = true;
                                        lst.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                                        lst2.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                                    }
                                    else
                                    {
                                        quierenvio = false;
                                    }
                                }
                                else
                                {
                                    if (quierenvio)
                                    {
                                        lst.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                                        lst2.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                                    }
                                }
                            }
                            else
                            {
                                // lst and lst2 get the same ids. lst is consumed by the client
                                // grouping below, and lst2 stays whole for loading the report
                                // data.
                                lst.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                                lst2.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                            }


                        }

                        // Groups ids by client. Each group's first id stands for its client. Each
                        // remaining id joins the first group whose lead has the same ClienteFk, or
                        // starts a new group. For example, 10(A), 11(B), 12(A) gives
                        // [[10,12],[11]], and order inside each group is kept.
                        if (lst.Count > 0)
                        {


                            lst3.Add(new List<int>());
                            lst3[lst3.Count - 1].Add(lst[0]);

                            lst.RemoveAt(0);
                            int valor = 0, valor2 = 0;
                            while (lst.Count > 0)
                            {
                                correcto = false;
                                valor = lst[0];
                                // Both entities are reloaded from the database for each
                                // comparison, so the number of loads grows with ids times groups.
                                // A null ClienteFk throws and ends in the catch at the bottom.
                                servicio.QueryReset();
                                servicio.LoadByPrimaryKey((int)valor);
                                for (int i = 0; i < lst3.Count && correcto == false; i++)
                                {
                                    valor2 = lst3[i][0];
                                    //recogemos la primera posicion de cada lista
                                    servicio2.QueryReset();
                                    servicio2.LoadByPrimaryKey((int)valor2);
                                    if (servicio.ClienteFk.Value == servicio2.ClienteFk.Value)
                                    {
                                        lst3[i].Add(valor);
                                        correcto = true;
                                    }
                                }

                                if (correcto == false)
                                {
                                    lst3.Add(new List<int>());
                                    int aux = lst3.Count - 1;
                                    lst3[aux].Add(valor);

                                }
                                lst.RemoveAt(0);
                            }



                            ErpServiciosCollection serc = new ErpServiciosCollection();
                            serc.CustomCargarServiciosGeneradorInformes(lst2, false);

                            galriVik.Informes2.Servicios.GenerarContratos iorx = new galriVik.Informes2.Servicios.GenerarContratos();
                            iorx.DataSource = serc;

                            galriVik.Informes2.ImprimirInforme fr = new galriVik.Informes2.ImprimirInforme(iorx, "Servicios");
                            // The report window receives the per-client grouping through
                            // Servicio_Cli together with the full data source.
                            fr.Servicio_Cli = lst3;
                            fr.ShowDialog();

                            fr.Dispose();


                            // INICIA HILO NUEVO
                            var princ = new HiloNuevoCN();
                            princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                            // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                            try
                            {
                                recargaConFiltro();
                                princ.FinalizarHilo(5000);
                            }
                            catch
                            {
                                // CIERRA EL HILO
                                princ.FinalizarHilo(5000);
                                editini.Text = "";
                                editfin.Text = "";
                                MessageBox.Show("error de filtro");
                            }// TERMINA HILO NUEVO

                            MessageBox.Show("Proceso terminado");
                        }
                        else
                        {
                            // Reached when every selected contract had notices turned off and the
                            // user declined to notify them.
                            MessageBox.Show("No existen servicios disponibles para el envío en la selección");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Imposible realizar la operación");
                }

            }
            catch (Exception ex)
            {
                // Any exception in this handler is shown with its message, and the grid is not
                // reloaded.
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through guardaRegilla with the same menu and handler,
            // so the saved layout can be reloaded through listaConfiguraciones_Click_1.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the DevExpress column chooser, where hidden columns (the foreign-key and
            // unbound price columns) can be shown.
            gridView1.ShowCustomization();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the quota filter for the selected contracts with no date range and no single
        /// client (-1). The window in FrmVen is shown only when the filter returns OK.
        /// </summary>
        private void btncuota_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                int[] selectedRowHandles = gridView1.GetSelectedRows();

                List<int> lstservicios = new List<int>();

                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    lstservicios.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                }

                FrmFiltroCuotas frx = new FrmFiltroCuotas(this.MdiParent, lstservicios, "", "" , -1);

                if (frx.ShowDialog() == DialogResult.OK)
                    frx.FrmVen.ShowDialog();

                frx.Dispose();
            }
            else
                MessageBox.Show("Imposible realizar la operación");
        }

        /// <summary>
        /// Shows a form. Centred means on screen and outside the MDI parent. Otherwise it becomes a
        /// child of this form's MdiParent, and focus goes back to this form. The argument is cast
        /// to Form, so any other object throws InvalidCastException.
        /// </summary>
        public void posicionForm(object formu, bool centrado)
        {
            if (centrado)
            {
                //se abra en el centro
                ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
                ((Form)formu).Show();
            }
            else
            {
                ((Form)formu).MdiParent = MdiParent;
                ((Form)formu).Show();
                Focus();
            }
        }

        /// <summary>
        /// Lets the user pick a contract in FrmSeriesServicios and puts its serial number in the
        /// filter box, or its description when the serial is null. The button does not cause
        /// validation, so opening the picker does not run editNumSerie's check.
        /// </summary>
        private void bttBusqSerie_Click(object sender, EventArgs e)
        {
            FrmSeriesServicios frm;


            frm = new FrmSeriesServicios(0, -1, false);

            frm.ShowDialog();




            frm.Dispose();

            // num_serie_sel stays -1 when nothing was chosen, and then the box is left unchanged.
            if (frm.num_serie_sel != -1)
            {
                ErpServicios es = new ErpServicios();
                es.LoadByPrimaryKey(frm.num_serie_sel);
                if(es.NumSerie!=null)
                    this.editNumSerie.Text = es.NumSerie;
                else
                this.editNumSerie.Text = es.Descripcion;
            }
        }

        /// <summary>
        /// A non-blank serial filter must match the NumSerie or Descripcion of at least one
        /// contract. Otherwise a message appears, validation is cancelled and the box is blanked. A
        /// blank box is always accepted and means no serial filter.
        /// </summary>
        private void editNumSerie_Validating(object sender, CancelEventArgs e)
        {
            if (editNumSerie.Text.Trim() != "")
            {
                ErpServicios ser = new ErpServicios();
                ser.Query.es.Top = 1;
                ser.Query.Where(ser.Query.NumSerie == editNumSerie.Text.Trim() | ser.Query.Descripcion == editNumSerie.Text.Trim());
                if (!ser.Query.Load())
                {
                    MessageBox.Show("No existe ningún servicio contratado con ese número de serie / referencia");
                    e.Cancel = true;
                    editNumSerie.Text = "";
                }
                else
                    e.Cancel = false;
            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// First data load, after Load has set the filter boxes. It uses recarga, so the grid
        /// starts without any sorting or column filters. On failure, DoEvents lets pending window
        /// messages run before the error box appears.
        /// </summary>
        private void FrmServiciosContratados_Shown(object sender, EventArgs e)
        {
            #region Carga normal


                // INICIA HILO NUEVO
                var princ = new HiloNuevoCN();
                princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                try
                {
                    recarga();
                    princ.FinalizarHilo(5000);
                }
                catch (Exception ex)
                {
                    // CIERRA EL HILO
                    princ.FinalizarHilo(5000);
                    Application.DoEvents();
                    MessageBox.Show("error inexperado:"+ex.Message);
                }// TERMINA HILO NUEVO


            #endregion
        }

        /// <summary>
        /// Resets the filter (also the tbusca key). It restores the open code ranges, empties the
        /// dates and serial, then reloads with recarga, so grid sorting and column filters are
        /// cleared too.
        /// </summary>
        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            //restauramos los valores por defecto
            editcodcltfin.Text = "99999999";
            editcodcltini.Text = "0";
            editcodserini.Text = "0";
            editcodserfin.Text = "99999999";
            editini.Text = "";
            editfin.Text = "";
            editNumSerie.Text = "";

            // INICIA HILO NUEVO
            var princ = new HiloNuevoCN();
            princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
            // EJECUTA PROCESO EN EL HILO PRINCIPAL...
            try
            {
                recarga();
                princ.FinalizarHilo(5000);
            }
            catch
            {
                // CIERRA EL HILO
                princ.FinalizarHilo(5000);                
                MessageBox.Show("error inexperado");
            }// TERMINA HILO NUEVO
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Exports the grid as it stands, with its visible columns and current filtering,
            // through FuncionesComponentes.ExportaExcel.
            FuncionesComponentes.ExportaExcel(GridServicios, false, "", true);
        }

        /// <summary>
        /// Installation sheet for the focused row. A contract with a sheet opens it by number, and
        /// one without a sheet opens a new one linked to the contract id. With no selection, a
        /// blank sheet (-1) opens.
        /// </summary>
        private void btnhoja_Click(object sender, EventArgs e)
        {

            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                ErpServicios auxj = new ErpServicios();
                auxj.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                ErpHojasInstalacion aux = new ErpHojasInstalacion();

                if (auxj.HojaInstalacionFk.HasValue)
                {
                    // Numero.Value throws when the linked sheet has no number or was not found.
                    aux.LoadByPrimaryKey(auxj.HojaInstalacionFk.Value);
                    FrmHojaInstalacion aux2 = new FrmHojaInstalacion(aux.Numero.Value);
                    aux2.ShowDialog();
                    aux2.Dispose();
                }
                else
                {
                    FrmHojaInstalacion aux2 = new FrmHojaInstalacion(-1, auxj.Id.Value);
                    aux2.ShowDialog();
                    aux2.Dispose();
                }


            }
            else
            {
                FrmHojaInstalacion aux2 = new FrmHojaInstalacion(-1);
                aux2.ShowDialog();
                aux2.Dispose();


            }
        }

        /// <summary>
        /// Global changes: three parallel lists, kept in the same order, carry each selected
        /// contract's id, client name and service description. After the dialog closes, the grid
        /// reloads with the current filter and the selection is cleared.
        /// </summary>
        private void btncambiosglobales_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> lstcodigos = new List<int>();
                List<String> lstnombreclt = new List<String>();
                List<String> lstservicio = new List<string>();

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    lstcodigos.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                    lstnombreclt.Add(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "NombreClt"));
                    lstservicio.Add(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "DesServicio"));
                }


                FrmCambiosGlobalesServicios frm = new FrmCambiosGlobalesServicios(lstcodigos, lstnombreclt, lstservicio);
                frm.ShowDialog();
                frm.Dispose();

                // INICIA HILO NUEVO
                var princ = new HiloNuevoCN();
                princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                try
                {
                    recargaConFiltro();
                    // The selection is cleared after the reload, so a second batch action does not
                    // reuse the old selection by accident.
                    gridView1.ClearSelection();
                    princ.FinalizarHilo(5000);
                }
                catch
                {
                    // CIERRA EL HILO
                    princ.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado");
                }// TERMINA HILO NUEVO
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        /// <summary>
        /// Labels: the selected contracts are loaded by an Id IN query and passed to
        /// imprimir_etiqueta_servicios. The collection follows the query's order, not the grid's.
        /// </summary>
        private void btnimprimiretiquetas_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> lstcodigos = new List<int>();
    

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    lstcodigos.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));

                }

                ErpServiciosCollection col = new ErpServiciosCollection();
                col.Query.Where(col.Query.Id.In(lstcodigos));
                col.Query.Load();

                TiendaNegocio.ServiciosCN.imprimir_etiqueta_servicios(col);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        /// <summary>
        /// Extinguisher changes: the selected ids go to FrmCambiosGlobalesExtintor, then the grid
        /// reloads and the selection is cleared.
        /// </summary>
        private void btncambioextintores_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                List<int> lstcodigos = new List<int>();

                int[] selectedRowHandles = gridView1.GetSelectedRows();

                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    lstcodigos.Add(int.Parse(gridView1.GetRowCellDisplayText(selectedRowHandles[i], "Id")));
                }


                FrmCambiosGlobalesExtintor frm = new FrmCambiosGlobalesExtintor(lstcodigos);
                frm.ShowDialog();
                frm.Dispose();

                // INICIA HILO NUEVO
                var princ = new HiloNuevoCN();
                princ.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Cargando Servicios Contratados."));
                // EJECUTA PROCESO EN EL HILO PRINCIPAL...
                try
                {
                    recargaConFiltro();
                    gridView1.ClearSelection();
                    princ.FinalizarHilo(5000);
                }
                catch
                {
                    // CIERRA EL HILO
                    princ.FinalizarHilo(5000);
                    MessageBox.Show("error inexperado");
                }// TERMINA HILO NUEVO
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Assigns a client bank account to the focused contract. The selection window (selector
        /// 21) is opened for the contract's client. An empty answer stores a null IdBanco and
        /// reports the default bank. With no rows selected, nothing happens and no message is
        /// shown.
        /// </summary>
        private void btnasignarbanco_Click(object sender, EventArgs e)
        {
            if (erpServiciosCollection1.Count > 0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                ErpServicios ser = new ErpServicios();
                ser.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, colId)));

                int selector = 21;
                string codbanco;
                codbanco = frmSelectorCodigos.SeleccionaCodigoDeseado((VentanasSeleccion)selector, Convert.ToString(ser.ClienteFk.GetValueOrDefault()), false, false, false);

                if (codbanco != "")
                {
                    ErpClienteBanco cli = new ErpClienteBanco();
                    // The chosen code is parsed as an integer both to load the bank for the
                    // message and to store it as IdBanco.
                    cli.LoadByPrimaryKey(int.Parse(codbanco));
                    ser.IdBanco = int.Parse(codbanco);
                    ser.Save();

                    mbox.msgbox("El banco seleccionado es: " + cli.BancoclienteCodigo + " - " + cli.BancoClienteOficina + " - " + cli.BancoClienteDC + " - " + cli.BancoClienteCuenta, false);
                }
                else
                {
                    ser.IdBanco = null;
                    ser.Save();
                    mbox.msgbox("No se ha seleccionado ningún banco, se ha asignado el banco por defecto", false);
                }

            }
        }

        #region [SECUENCIA NUMERACION DE DOCUMENTOS]
        /// <summary>
        /// Reserves the next number of a counter for the year given. The numbering runs on a new
        /// connection to the common database inside its own transaction, which is committed at
        /// once. Any failure rolls back if a transaction was started and returns -1.
        /// </summary>
        private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
        {
            int iDevolver = -1;
            SqlTransaction sqlTran = null;

            try
            {
                SqlConnection sco = new SqlConnection(ConfigSQL.Comun);
                sco.Open();
                sqlTran = sco.BeginTransaction();

                TiendaDatos.ContadorDSTableAdapters.ContadorDA tmpDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                tmpDA._estableceTransaccionAdapter(sqlTran);
                iDevolver = tmpDA.SiguienteNumero(contador, sEjercicio, "", EmpresaData.Empresa);

                sqlTran.Commit();

            }
            catch
            {
                if (sqlTran != null) { sqlTran.Rollback(); }

                iDevolver = -1;
            }

            return iDevolver;

        }
        #endregion


        /// <summary>
        /// Changes the serial number of the focused contract. Only contracts that already have a
        /// non-blank serial qualify. The new serial must not exist on another contract of the same
        /// master service. Then, for each of the three warehouses of the client flagged
        /// ClienteYoMismo, an old serial held there in state 1 is taken out and the new serial is
        /// put in. Any exception ends the handler silently.
        /// </summary>
        private void btncambiarserie_Click(object sender, EventArgs e)
        {
            try
            {
                ErpServicios ser = new ErpServicios();
                ser.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));

                if (ser.NumSerie != null && ser.NumSerie.Trim() != "")
                {
                    galriVik.TPV.FrmInputTactil cajadtactil = new galriVik.TPV.FrmInputTactil("Introduce Número de Serie", "Introduce el Número de Serie", ser.NumSerie);
                    cajadtactil.sin_teclado = true;
                    if (cajadtactil.ShowDialog() == DialogResult.OK)
                    {
                        String aaa = cajadtactil.valor;
                        ErpServicios ser2 = new ErpServicios();
                        ser2.Query.es.Top = 1;
                        // The uniqueness check covers contracts of the same ServicioFk and leaves
                        // out this contract, so typing the current serial again passes.
                        ser2.Query.Where(ser2.Query.NumSerie == aaa.Trim() & ser2.Query.ServicioFk == ser.ServicioFk.GetValueOrDefault() & ser2.Query.Id != ser.Id.GetValueOrDefault());
                        if (!ser2.Query.Load())
                        {
                            // The old serial is kept before it is overwritten, because the
                            // warehouse lookups and exit movements below use it.
                            String lastserie = ser.NumSerie;

                            ErpMaestroServicios mae = new ErpMaestroServicios();
                            mae.LoadByPrimaryKey(ser.ServicioFk.GetValueOrDefault());

                            ErpProducto pr = new ErpProducto();
                            // The product code for the stock lookups comes from the master
                            // service's main product.
                            pr.LoadByPrimaryKey(mae.ProductoFk.GetValueOrDefault());


                            String codigo = pr.ProductoCodigo;
                            ser.NumSerie = aaa.Trim();
                            // The new serial is saved before the warehouse movements. If a later
                            // step throws, the contract keeps the new serial and the catch shows
                            // nothing.
                            ser.Save();


                            ErpCliente vcli = new ErpCliente();
                            // The client flagged ClienteYoMismo supplies the three warehouse
                            // codes: depósito, entrada and clientes. Each Value throws if its code
                            // is null.
                            vcli.Query.Where(vcli.Query.ClienteYoMismo == true);
                            vcli.Query.Load();
                            int idcli = vcli.ClienteId.Value;
                            string ad = vcli.ClienteAlmacenDesposito.Value.ToString();
                            string ae = vcli.ClienteAlmacenEntrada.Value.ToString();
                            string ac = vcli.ClienteAlmacenClientes.Value.ToString();
                            


                            ErpProductoSerie axxx = new ErpProductoSerie();
                            axxx.Query.es.Top=1;
                            // Stock row for the product in the clients warehouse with state 1 and
                            // the old serial. When none is found, this warehouse gets no movement.
                            axxx.Query.Where(axxx.Query.ProdSerieCodProducto == codigo & axxx.Query.ProdSerieCodAlmacen == ac &
                            axxx.Query.ProdSerieEstado == 1 & axxx.Query.ProdSerieNumSerie == lastserie);
                            if (axxx.Query.Load())
                            {
                                int pr1;
                                // The exit uses a MvtoAlmacen number, and the entry a separate
                                // EntradaAlmacen number, each reserved through secuenciaDOC. The
                                // exit carries the old serial and the entry the new one.
                                int numdoc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MvtoAlmacen, DateTime.Now.Date.Year.ToString());
                                ///  generamos la salida de almacen
                                TiendaNegocio.AlmacenCN
                                .GenerarSalidaAlmacen(numdoc, pr.ProductoCodigo, ac, "", pr.ProductoPrecioVenta1SinIva.Value.ToString(),
                                pr.ProductoPrecioVenta1.Value.ToString(), "", "", "Cambio Serie Salida", 1, new string[1] { lastserie }, 
                                TiendaComun.Enumerados.TiposPrecioMvto.FactCoste, DateTime.MinValue, DateTime.Now.Date, 
                                out pr1, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.serviciocontratado, 
                                "Salida Cambio Serie Servicio: " + ser.Id.GetValueOrDefault().ToString() + ". SALIDA", 0);


                                //Ahora generamos la entrada al almacen de nuevo.
                                TiendaNegocio.AlmacenCN
                                .GenerarEntradaAlmacen(secuenciaDOC(TiendaComun.Enumerados.TipoContador.EntradaAlmacen, DateTime.Now.Date.Year.ToString()),
                                pr.ProductoCodigo, ac, "", pr.ProductoPrecioVenta1SinIva.Value.ToString()
                                , pr.ProductoPrecioVenta1.Value.ToString(), "", ""
                                , "Cambio Serie Entrada", 1, new string[1] { ser.NumSerie }, TiendaComun.Enumerados.TiposPrecioMvto.FactCoste, DateTime.MinValue, pr.ProductoPrecioCompraSinIva.Value.ToString()
                                , DateTime.Now.Date, out pr1, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.serviciocontratadoentrada
                                , "Entrada Cambio Serie Servicio: " + ser.Id.GetValueOrDefault().ToString() + ". ENTRADA");


                            }

                            ///////////////////////////////////////////////////
                            //lo mismo para el almacen de entrada
                            ///////////////////////////////////////////////////

                            ErpProductoSerie axxx2 = new ErpProductoSerie();
                            axxx2.Query.es.Top=1;
                            // The same exit and entry pair for the entrada warehouse, again only
                            // when the old serial is there in state 1.
                            axxx2.Query.Where(axxx2.Query.ProdSerieCodProducto == codigo & axxx2.Query.ProdSerieCodAlmacen == ae &
                            axxx2.Query.ProdSerieEstado == 1 & axxx2.Query.ProdSerieNumSerie == lastserie);
                            if (axxx2.Query.Load())
                            {
                                int pr1;
                                int numdoc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MvtoAlmacen, DateTime.Now.Date.Year.ToString());
                                ///  generamos la salida de almacen
                                TiendaNegocio.AlmacenCN
                                .GenerarSalidaAlmacen(numdoc, pr.ProductoCodigo, ae, "", pr.ProductoPrecioVenta1SinIva.Value.ToString(),
                                pr.ProductoPrecioVenta1.Value.ToString(), "", "", "Cambio Serie Salida", 1, new string[1] { lastserie }, TiendaComun.Enumerados.TiposPrecioMvto.FactCoste, DateTime.MinValue, DateTime.Now.Date, out pr1, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.serviciocontratado, "Salida Cambio Serie Servicio: " + ser.Id.GetValueOrDefault().ToString() + ". SALIDA", 0);



                                //Ahora generamos la entrada al almacen de nuevo.
                                TiendaNegocio.AlmacenCN
                                .GenerarEntradaAlmacen(secuenciaDOC(TiendaComun.Enumerados.TipoContador.EntradaAlmacen, DateTime.Now.Date.Year.ToString()),
                                pr.ProductoCodigo, ae, "", pr.ProductoPrecioVenta1SinIva.Value.ToString()
                                , pr.ProductoPrecioVenta1.Value.ToString(), "", ""
                                , "Cambio Serie Entrada", 1, new string[1] { ser.NumSerie }, TiendaComun.Enumerados.TiposPrecioMvto.FactCoste, DateTime.MinValue, pr.ProductoPrecioCompraSinIva.Value.ToString()
                                , DateTime.Now.Date, out pr1, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.serviciocontratadoentrada
                                , "Entrada Cambio Serie Servicio: " + ser.Id.GetValueOrDefault().ToString() + ". ENTRADA");
                            }



                            ErpProductoSerie axxx3 = new ErpProductoSerie();
                            axxx3.Query.es.Top=1;
                            // The same exit and entry pair for the depósito warehouse.
                            axxx3.Query.Where(axxx3.Query.ProdSerieCodProducto == codigo & axxx3.Query.ProdSerieCodAlmacen == ad &
                            axxx3.Query.ProdSerieEstado == 1 & axxx3.Query.ProdSerieNumSerie == lastserie);
                            if (axxx3.Query.Load())
                            {
                                int pr1;
                                int numdoc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MvtoAlmacen, DateTime.Now.Date.Year.ToString());
                                ///  generamos la salida de almacen
                                TiendaNegocio.AlmacenCN
                                .GenerarSalidaAlmacen(numdoc, pr.ProductoCodigo, ad, "", pr.ProductoPrecioVenta1SinIva.Value.ToString(),
                                pr.ProductoPrecioVenta1.Value.ToString(), "", "", "Cambio Serie Salida", 1, new string[1] { lastserie }, TiendaComun.Enumerados.TiposPrecioMvto.FactCoste, DateTime.MinValue, DateTime.Now.Date, out pr1, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.serviciocontratado, "Salida Cambio Serie Servicio: " + ser.Id.GetValueOrDefault().ToString() + ". SALIDA", 0);

                                //Ahora generamos la entrada al almacen de nuevo.
                                TiendaNegocio.AlmacenCN
                                .GenerarEntradaAlmacen(secuenciaDOC(TiendaComun.Enumerados.TipoContador.EntradaAlmacen, DateTime.Now.Date.Year.ToString()),
                                pr.ProductoCodigo, ad, "", pr.ProductoPrecioVenta1SinIva.Value.ToString()
                                , pr.ProductoPrecioVenta1.Value.ToString(), "", ""
                                , "Cambio Serie Entrada", 1, new string[1] { ser.NumSerie }, TiendaComun.Enumerados.TiposPrecioMvto.FactCoste, DateTime.MinValue, pr.ProductoPrecioCompraSinIva.Value.ToString()
                                , DateTime.Now.Date, out pr1, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.serviciocontratadoentrada
                                , "Entrada Cambio Serie Servicio: " + ser.Id.GetValueOrDefault().ToString() + ". ENTRADA");
                            }
                        }
                        else
                        {
                            // The serial is already used by another contract of the same master
                            // service, so nothing is changed.
                            mbox.msgbox("Serie Existe para el modelo introducido", false);
                            cajadtactil.Dispose();
                            return;
                        }
                    }
                    cajadtactil.Dispose();
                }
                else
                {
                    // A contract without a serial number cannot have one changed here.
                    mbox.msgbox("Serie no Configurada", false);
                }
            }
            catch
            {
                
            }
        }

    }
}
