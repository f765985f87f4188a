/*
 * Collects the values of the work-order form's controls into the bound `parte` entity, checks
 * them, saves it, and keeps its quality-rule detail rows in step. `bGuardar_Click` and
 * `guardando_antes_cargos` run the same chain of checks in the same order: client, department when
 * `serel.cfg` exists, then for an existing record the location change and no-ISO state, then
 * worker and dates for a finished state. Only after all of these pass do they call `guardar`.
 * `guardar` uses `comprueba_normas` to test the results held in the shared `normas` dictionary,
 * saves the entity, and then either creates rule rows or writes `normas` back into them. The
 * methods share form state: `parte`, `normas`, `bNuevo`, `id_parte` and `id_pre`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using System.IO.Compression;

namespace galriVik.PartesAviso
{
	public partial class frmFichaParteAviso : FormBase
	{
		/// <summary>
		/// Returns an empty string when the quality rules pass, or the first rule-failure message,
		/// in which case the state is forced to the no-ISO state. For a new record with quality
		/// control it creates the rule rows after the save. For an existing record it updates the
		/// existing rows from `normas`, or creates them if there are none.
		/// </summary>
		private string guardar()
		{
        
            // Commits pending edits from the bound controls into `parte` before any field is read
            // or overwritten below.
            ERP_PARTESAVISO_BS.EndEdit();
			string msgstr;

            // A work-site code of "0" or blank means no work site. Otherwise both codes are parsed
            // with `int.Parse`, which throws on non-numeric text, and the id is looked up from the
            // work-site code and the client code together.
            if (tCodObra.Text.Trim() != "0" && tCodObra.Text.Trim() != "")
            {

                parte.ParteObraId = TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text), int.Parse(tCodCliente.Text));

            }

            else parte.ParteObraId = null;

            // A selected value of -1 is the "none" entry of the apartado combo and clears the
            // field.
            if (Convert.ToInt32(cmbapartados.SelectedValue) != -1 && cmbapartados.Items.Count > 0)
            {
                parte.ParteApartado = Convert.ToInt32(cmbapartados.SelectedValue);
            }
            else
            {
                parte.ParteApartado = null;
            }
         
            // Employee codes typed in the form are turned into employee ids; a blank code clears
            // the link.
            if (edtcodrecogido.Text.Trim() != "")
            {
                parte.ParteUsuarioCreaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(edtcodrecogido.Text.Trim()));
            }
            else
                parte.ParteUsuarioCreaId = null;

            if (tCodUsuario.Text.Trim() != "")
            {
                parte.ParteUsuarioRealizaId = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(tCodUsuario.Text.Trim()));
            }
            else
                parte.ParteUsuarioRealizaId = null;

			// Only a blank state code clears the state here; a non-blank code keeps whatever the
			// binding wrote.
			if(tCodEstado.Text.Trim() == "")
				parte.ParteEstadoId = null;


            // A section made only of spaces is stored as null rather than as whitespace.
            if (parte.ParteSeccion != null && parte.ParteSeccion.Trim() == "")
            {

                parte.ParteSeccion = null;

            }

            // Must run before the save, because it reads the state and the `normas` results that
            // decide the state set just below.
            msgstr = comprueba_normas(parte);

            if (msgstr != "")
            {

                // On a rule failure the state becomes the one flagged `estado_no_iso = 1`. If the
                // lookup does not return an int, the cast throws, the empty catch swallows it, and
                // the state is left as it was.
                object vb = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_no_iso= 1");

                try
                {
                    parte.ParteEstadoId = (int)vb;
                }
                catch
                { }

            }
            else
            {

                // With the rules passing, a state code of "0" or blank clears the state. Otherwise
                // `ParteAtendido` copies the state's `estado_finalizado` flag. If the code is not
                // numeric, `o` stays null, the cast throws and is swallowed, and `ParteAtendido`
                // keeps its previous value.
                if (tCodEstado.Text.Trim() != "" && tCodEstado.Text.Trim() != "0")
                {

                    object o = null;

                    int idestado;

                    if (int.TryParse(tCodEstado.Text.Trim(), out idestado))
                        o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_finalizado", "estado_id=" + idestado.ToString());

                    try
                    {
                        if ((bool)o)
                        {
                            parte.ParteAtendido = true;
                        }
                        else parte.ParteAtendido = false;
                    }
                    catch
                    { }

                }
                else
                    parte.ParteEstadoId = null;

            }

            // Stores the combo's position as text, so the third entry is stored as "2" and no
            // selection is stored as "-1".
            parte.ParteLugar = comboBoxlugar.SelectedIndex.ToString();

            // -1 in `id_pre` means no budget is linked.
            if (id_pre == -1)
                parte.PartePresupFk = null;
            else
                parte.PartePresupFk = id_pre;

            // A blank or "0" contract clears the link; any other value is left as bound.
            if (EditContrato.Text.Trim() == "" || EditContrato.Text.Trim() == "0")
                parte.ContratoFk = null;


            // Runs before the save so that anything it sets on the entity is saved with it.
            guarda_datos_departamento_y_clasifica();

            // Saving first gives a new record its `ParteId`, which every rule row created below
            // uses as its foreign key.
            erpPartesAvisoCollection1.Save();

            // For a new record whose type has the quality-control flag, one rule row is created
            // for each detail line of each rule linked to that type, taken in `DetallereglaOrden`
            // order. Each row starts with result 3, a value `comprueba_normas` rejects on optional
            // lines.
            if (bNuevo)
            {

                ErpTipoParte tipoparte = new ErpTipoParte();

                tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());
                
                if (tipoparte.ParteControlCalidad.GetValueOrDefault())
                {


                    ErpDetalleReglaParteCollection coldetallereg = new ErpDetalleReglaParteCollection();

                    ErpTipoparteReglasCollection coltipreg = new ErpTipoparteReglasCollection();

                    coltipreg.Query.Where(coltipreg.Query.TiporeglaTipoFk.Equal(tipoparte.TipoParteId.GetValueOrDefault()));

                    // `Load` returns false when the type has no linked rules; then no rows are
                    // created or saved.
                    if (coltipreg.Query.Load())
                    {

                        foreach (ErpTipoparteReglas item in coltipreg)
                        {

                            ErpDetalleReglaCalidadCollection coldetreg = new ErpDetalleReglaCalidadCollection();

                            coldetreg.Query.Where(coldetreg.Query.DetallereglaReglaFk.Equal(item.TiporeglaReglaFk));

                            coldetreg.Query.OrderBy(coldetreg.Query.DetallereglaOrden.Ascending);

                            if (coldetreg.Query.Load())
                            {

                                foreach (ErpDetalleReglaCalidad item1 in coldetreg)
                                {

                                    ErpDetalleReglaParte newitem = coldetallereg.AddNew();

                                    newitem.LineareglaParteResultado = 3;

                                    newitem.LineareglaParteLineaFk = item1.DetallereglaId.GetValueOrDefault();

                                    newitem.LineareglaParteParteFk = parte.ParteId.GetValueOrDefault();

                                    newitem.LineareglaParteReglaFk = item.TiporeglaReglaFk.GetValueOrDefault();

                                }

                            }

                        }

                        // All rows built across every rule are saved in one call after the loops.
                        coldetallereg.Save();

                    }

                }

                // Called only after the new rule rows have been saved.
                recarga_diccionario();

            }

            else
            {

                // For an existing record, each result in `normas` (rule id → line id → result) is
                // copied onto the matching saved row.
                ErpDetalleReglaParteCollection coldetallereg = new ErpDetalleReglaParteCollection();

                coldetallereg.Query.Where(coldetallereg.Query.LineareglaParteParteFk.Equal(parte.ParteId.GetValueOrDefault()));

                if (coldetallereg.Query.Load())
                {

                    foreach (KeyValuePair<int, Dictionary<int, int>> item in normas)
                    {

                        foreach (KeyValuePair<int, int> item2 in item.Value)
                        {

                            ErpDetalleReglaParte qerr = new ErpDetalleReglaParte();

                            // Looks up the row id by line and work order, then fetches that row
                            // from the loaded collection so the change is tracked and saved by
                            // `coldetallereg`.
                            qerr.Query.Where(qerr.Query.LineareglaParteLineaFk.Equal(item2.Key) & qerr.Query.LineareglaParteParteFk.Equal(parte.ParteId.GetValueOrDefault()));

                            qerr.Query.Load();

                            ErpDetalleReglaParte newdetregparte = coldetallereg.FindByPrimaryKey(qerr.LineareglaParteId.GetValueOrDefault());

                            newdetregparte.LineareglaParteResultado = item2.Value;

                        }

                    }

                    coldetallereg.Save();

                }

                else
                {

                    // An existing record with no rule rows yet gets the same row generation as a
                    // new record when its type has quality control.
                    ErpTipoParte tipoparte = new ErpTipoParte();

                    tipoparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());

                    if (tipoparte.ParteControlCalidad.GetValueOrDefault())
                    {


                        ErpDetalleReglaParteCollection coldetallereg1 = new ErpDetalleReglaParteCollection();

                        ErpTipoparteReglasCollection coltipreg = new ErpTipoparteReglasCollection();

                        coltipreg.Query.Where(coltipreg.Query.TiporeglaTipoFk.Equal(tipoparte.TipoParteId.GetValueOrDefault()));

                        if (coltipreg.Query.Load())
                        {

                            foreach (ErpTipoparteReglas item in coltipreg)
                            {

                                ErpDetalleReglaCalidadCollection coldetreg = new ErpDetalleReglaCalidadCollection();

                                coldetreg.Query.Where(coldetreg.Query.DetallereglaReglaFk.Equal(item.TiporeglaReglaFk));

                                coldetreg.Query.OrderBy(coldetreg.Query.DetallereglaOrden.Ascending);

                                if (coldetreg.Query.Load())
                                {

                                    foreach (ErpDetalleReglaCalidad item1 in coldetreg)
                                    {

                                        ErpDetalleReglaParte newitem = coldetallereg1.AddNew();

                                        newitem.LineareglaParteResultado = 3;

                                        newitem.LineareglaParteLineaFk = item1.DetallereglaId.GetValueOrDefault();

                                        newitem.LineareglaParteParteFk = parte.ParteId.GetValueOrDefault();

                                        newitem.LineareglaParteReglaFk = item.TiporeglaReglaFk.GetValueOrDefault();

                                    }

                                }

                            }

                            coldetallereg1.Save();

                        }

                        // Unlike the new-record path, this runs whenever the type has quality
                        // control, even when no rules were loaded.
                        recarga_diccionario();

                    }

                }

            }

            // Refreshes the bound controls with the entity's current values; `false` means the
            // data schema is not reloaded.
            ERP_PARTESAVISO_BS.ResetBindings(false);

			// Calls the state field's validation handler directly with a fresh `CancelEventArgs`;
			// its `Cancel` result is not checked.
			tCodEstado_Validating(this, new CancelEventArgs());

            return msgstr;

		}

        /// <summary>
        /// Returns false only when the apartado, client or work site differs from the value
        /// originally loaded and the work order has invoiced charges. When a difference exists and
        /// no charges are invoiced, the charges are moved to the new location at once, before
        /// `guardar` runs. It also writes the work site and apartado onto `parte`, the same way
        /// `guardar` does.
        /// </summary>
        private bool comprobar_cambio_ubicacion()
        {

            bool b = true;

            bool hacercambio = false;

            if (tCodObra.Text.Trim() != "0" && tCodObra.Text.Trim() != "")
            {
                parte.ParteObraId = TiendaNegocio.ObrasCN.devuelve_id_obra(int.Parse(tCodObra.Text), int.Parse(tCodCliente.Text));
            }
            else
                parte.ParteObraId = null;

            if (Convert.ToInt32(cmbapartados.SelectedValue) != -1 && cmbapartados.Items.Count > 0)
            {
                parte.ParteApartado = Convert.ToInt32(cmbapartados.SelectedValue);
            }
            else
            {
                parte.ParteApartado = null;
            }

            // `devuelve_valor` is applied to both sides so the original and current values are
            // compared in the same form, including nulls.
            if ((devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteApartado)) != devuelve_valor(parte.ParteApartado) ||
                        devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteClienteCodigo)) != devuelve_valor(parte.ParteClienteCodigo)) ||
                            devuelve_valor(parte.GetOriginalColumnValue(parte.Query.ParteObraId)) != devuelve_valor(parte.ParteObraId))
            {

                hacercambio = true;

            }

            if (hacercambio)
            {

                // `ParteId.Value` throws when the id is null; callers reach this only when
                // `bNuevo` is false.
                if (TiendaNegocio.CargoObraCN.ExisteCargosParteFacturados(parte.ParteId.Value))
                {

                    b = false;

                }

                else TiendaNegocio.CargoObraCN.CambiarUbicacionCargos(parte.ParteId.Value, parte.ParteClienteCodigo.Value, parte.ParteObraId, parte.ParteApartado);

            }

            return b;

        }

      
        /// <summary>
        /// When a state with `estado_finalizado = 1` exists and the work order's state is a
        /// finished one, every saved rule row is checked against `normas`. A mandatory line fails
        /// on any result other than 0; an optional line fails only on result 3. For example, a
        /// mandatory line with result 1 returns a message with that rule's code and the line's
        /// order. The first failure returns immediately. A missing `normas` key throws
        /// `KeyNotFoundException`.
        /// </summary>
        private string comprueba_normas(ErpPartesAviso parte)
        {

            string retorno = "";

            int estadofin = 0;

            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_finalizado= 1");

            try
            {
                // If no finished state is found the cast throws, `estadofin` stays 0, and no rule
                // is checked.
                estadofin = (int)o;
            }
            catch
            { }

            if (estadofin != 0)
            {

                // A null state is passed as "0" because of `GetValueOrDefault`.
                if (EstadoPartesAvisoCN.EsEstadoFinalizado(parte.ParteEstadoId.GetValueOrDefault().ToString()))
                {

                    ErpDetalleReglaParteCollection coldetpar = new ErpDetalleReglaParteCollection();

                    coldetpar.Query.Where(coldetpar.Query.LineareglaParteParteFk.Equal(parte.ParteId.GetValueOrDefault()));

                    if (coldetpar.Query.Load())
                    {

                        foreach (ErpDetalleReglaParte item in coldetpar)
                        {

                            ErpDetalleReglaCalidad erp = new ErpDetalleReglaCalidad();

                            erp.LoadByPrimaryKey(item.LineareglaParteLineaFk.GetValueOrDefault());

                            if (erp.DetallereglaObligatorio.GetValueOrDefault())
                            {

                                // Results come from the in-memory `normas`, so edits made in the
                                // form but not yet saved are what get validated.
                                int resultado = normas[item.LineareglaParteReglaFk.GetValueOrDefault()][item.LineareglaParteLineaFk.GetValueOrDefault()];

                                if (resultado != 0)
                                {

                                    ErpReglasCalidad cal = new ErpReglasCalidad();

                                    cal.LoadByPrimaryKey(item.LineareglaParteReglaFk.GetValueOrDefault());

                                    retorno = "El Parte No Cumple Norma ISO. Norma: " + cal.ReglaCodigo + ", Orden Tarea: " + erp.DetallereglaOrden.GetValueOrDefault().ToString();

                                    return retorno;

                                }

                            }

                            else
                            {

                                int resultado = normas[item.LineareglaParteReglaFk.GetValueOrDefault()][item.LineareglaParteLineaFk.GetValueOrDefault()];

                                if (resultado == 3)
                                {

                                    ErpReglasCalidad cal = new ErpReglasCalidad();

                                    cal.LoadByPrimaryKey(item.LineareglaParteReglaFk.GetValueOrDefault());

                                    retorno = "El Parte No Cumple Norma ISO. Norma: " + cal.ReglaCodigo + ", Orden Tarea: " + erp.DetallereglaOrden.GetValueOrDefault().ToString();

                                    return retorno;

                                }

                            }

                        }

                    }

                }

            }

            return retorno;

        }


        /// <summary>
        /// Returns true when the given state is allowed. Any state other than the no-ISO state is
        /// allowed. The no-ISO state is allowed only if at least one rule line fails the same test
        /// used by `comprueba_normas`. With no rule rows, or with every line passing, it returns
        /// false and the caller asks for another state.
        /// </summary>
        private bool comprueba_no_iso(int estado)
        {

            bool b = false;

            //Aqui comprobamos si ha cambiado en estado a no iso y no tenemos ya ninguna norma caidad seleccionada, debemos seleccionar una no iso.

            int estadonoiso = 0;

            // If the lookup does not yield an int, `estadonoiso` stays 0, so a work order with no
            // state (0 through `GetValueOrDefault`) is treated as being in the no-ISO state.
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_no_iso= 1");

            try
            {
                estadonoiso = (int)o;
            }
            catch{}

            if (estado == estadonoiso)
            {

                ErpDetalleReglaParteCollection coldetpar = new ErpDetalleReglaParteCollection();

                coldetpar.Query.Where(coldetpar.Query.LineareglaParteParteFk.Equal(parte.ParteId.GetValueOrDefault()));

                if (coldetpar.Query.Load())
                {

                    foreach (ErpDetalleReglaParte item in coldetpar)
                    {

                        ErpDetalleReglaCalidad erp = new ErpDetalleReglaCalidad();

                        erp.LoadByPrimaryKey(item.LineareglaParteLineaFk.GetValueOrDefault());

                        if (erp.DetallereglaObligatorio.GetValueOrDefault())
                        {

                            int resultado = normas[item.LineareglaParteReglaFk.GetValueOrDefault()][item.LineareglaParteLineaFk.GetValueOrDefault()];

                            if (resultado != 0)
                            {

                                //Tendremos que encontrar alguna regla que no sea ISO
                                b = true;

                                return b;
                            }
                        }
                        
                        else
                        {

                            int resultado = normas[item.LineareglaParteReglaFk.GetValueOrDefault()][item.LineareglaParteLineaFk.GetValueOrDefault()];

                            if (resultado == 3)
                            {

                                //Tendremos que encontrar alguna regla que no sea ISO
                                b = true;

                                return b;

                            }
                        }

                    }

                }

            }

            else b = true;

            return b;

        }

		
		/// <summary>
		/// Each check stops the save with a message, and the checks run in a fixed order. After
		/// `guardar`, the diary is updated. Then the form either resets for a new entry or shows
		/// the result and switches to finished or edit mode.
		/// </summary>
		private void bGuardar_Click(object sender, EventArgs e)
		{

            if (!Validate())
                return;

            ERP_PARTESAVISO_BS.EndEdit();

            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente no puede estar vacío");
                tCodCliente.Focus();
                return;
            }

            // When the `serel.cfg` configuration exists, the department becomes mandatory.
            if (Existe_cfg("serel.cfg"))
            {
                if (edtdepar.Text.Trim() == "")
                {
                    MessageBox.Show("El Departamento no Puede Estar Vacio");
                    edtdepar.Focus();
                    return;
                }
            }

			if (!bNuevo)
            {

                // Runs before `comprueba_no_iso` and `guardar`, and it may already move charges;
                // it is skipped for new records because they have no saved location to compare.
                if (!comprobar_cambio_ubicacion())
                {

                    MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");

                    return;

                }

                if (!comprueba_no_iso(parte.ParteEstadoId.GetValueOrDefault()))
                {

                    MessageBox.Show("El Parte cumple las Normas Iso, debe seleccionar otro estado");

                    return;

                }

            }
            
            // A finished state requires a worker, plus start and end date-and-time texts that
            // `DateTime.Parse` accepts under the current culture. The parsed values are thrown
            // away; only whether they parse is checked.
            if (EstadoPartesAvisoCN.EsEstadoFinalizado(tCodEstado.Text))
            {
                
                if (tCodUsuario.Text.Trim() == "")
                {
                    MessageBox.Show("Imposible Realizar la operación, el empleado a realizar el trabajo no puede estar vacio");

                    return;
                }

                try
                {
                    DateTime x = DateTime.Parse(dateEditFechaIni.Text + " " + timeEditHoraIni.Text);
                }
                catch
                {
                    MessageBox.Show("Imposible Realizar la operación, la fecha de inicio de la realización del parte, no es correcta");

                    return;
                }
                
                try
                {
                    DateTime x = DateTime.Parse(dateEditFechaFin.Text + " " + timeEditHoraFin.Text);
                }
                catch
                {
                    MessageBox.Show("Imposible Realizar la operación, la fecha de fin de la realización del parte, no es correcta");

                    return;
                }
            }
            

			string msgstr = guardar();

			Actualiza_Agenda();
           
			// In save-and-new mode the result message of `guardar` is not shown. Printing, when
			// `ImprimeParteDirecto.cfg` exists, happens before `bNuevo`, `id_parte` and the form
			// are reset.
			if (guardaynuevo)
			{
                if (Existe_cfg("ImprimeParteDirecto.cfg"))
                {

                    bImprimir_Click(sender, new EventArgs());
                   

                }
                bNuevo = true;
				// -1 in `id_parte` marks no loaded work order, so reloading the form starts a
				// blank one.
				id_parte = -1;
				frmFichaParteAviso_Load(sender, new EventArgs());
				tCodCliente.Focus();

            }
			else
			{
				if (msgstr != "")
				{
					MessageBox.Show(msgstr);
				}
				else
					MessageBox.Show("El parte de aviso se guardó con exito");

				bNuevo = false;
				// The id is read after the save, when a new record has been assigned one.
				id_parte = ((ErpPartesAviso)parte).ParteId.Value;
				if (((ErpPartesAviso)parte).ParteAtendido.GetValueOrDefault())
					modo_finalizado(true);
				else
					modo_nuevo(bNuevo);

                // Called last, after the mode switch.
                comprueba_norma();

            }

        }

        /// <summary>
        /// Repeats every check of `bGuardar_Click` in the same order, returning false instead of
        /// only returning. It returns true once `guardar` has run, even when `guardar` reported a
        /// rule failure, because `msgstr` is not shown or checked. There is no save-and-new
        /// handling.
        /// </summary>
        private bool guardando_antes_cargos()
        {
            if (!Validate())
                return false;

            ERP_PARTESAVISO_BS.EndEdit();

            if (tCodCliente.Text.Trim() == "")
            {
                MessageBox.Show("El cliente no puede estar vacío");
                tCodCliente.Focus();
                return false;
            }

            if (Existe_cfg("serel.cfg"))
            {
                if (edtdepar.Text.Trim() == "")
                {
                    MessageBox.Show("El Departamento no Puede Estar Vacio");
                    edtdepar.Focus();
                    return false;
                }
            }

            if (!bNuevo)
            {

                if (!comprobar_cambio_ubicacion())
                {

                    MessageBox.Show("Imposible Cambiar los Cargos del Parte a la nueva ubicación, existen cargos con documentos asociados");

                    return false;

                }

                if (!comprueba_no_iso(parte.ParteEstadoId.GetValueOrDefault()))
                {

                    MessageBox.Show("El Parte cumple las Normas Iso, debe seleccionar otro estado");

                    return false;

                }

            }

            if (EstadoPartesAvisoCN.EsEstadoFinalizado(tCodEstado.Text))
            {

                if (tCodUsuario.Text.Trim() == "")
                {
                    MessageBox.Show("Imposible Realizar la operación, el empleado a realizar el trabajo no puede estar vacio");

                    return false;
                }

                try
                {
                    DateTime x = DateTime.Parse(dateEditFechaIni.Text + " " + timeEditHoraIni.Text);
                }
                catch
                {
                    MessageBox.Show("Imposible Realizar la operación, la fecha de inicio de la realización del parte, no es correcta");

                    return false;
                }

                try
                {
                    DateTime x = DateTime.Parse(dateEditFechaFin.Text + " " + timeEditHoraFin.Text);
                }
                catch
                {
                    MessageBox.Show("Imposible Realizar la operación, la fecha de fin de la realización del parte, no es correcta");

                    return false;
                }
            }


            string msgstr = guardar();

            Actualiza_Agenda();

            // After a successful save the form is always in edit mode for the saved id, or
            // finished mode if the work order is attended.
            bNuevo = false;
            id_parte = ((ErpPartesAviso)parte).ParteId.Value;
            if (((ErpPartesAviso)parte).ParteAtendido.GetValueOrDefault())
                modo_finalizado(true);
            else
                modo_nuevo(bNuevo);

            return true;
        }

        private void bSalir_Click(object sender, EventArgs e)
		{

            // Clears the printing flag before closing the form.
            imprimiendo = false;
			Close();
		}

		
	}
}
