/*
 * Windows Forms form logic that loads a work-order record by id_parte, or creates a new one with
 * default dates, type, priority, state and creating user, and binds it through ERP_PARTESAVISO_BS.
 * It also builds a dynamic checklist of quality rules for the record, shows the customer's
 * credit-risk figures and enables or disables toolbar buttons for new or finished records.
 * recarga_diccionario fills the shared normas map (rule id to line id to result) and then calls
 * repinta_paneliso. repinta_paneliso calls limpia_paneles first, which resets the shared
 * contador_tipo, contador_item and index_tab counters used to name and order the generated
 * controls. Load and recarga both finish by calling the Validating handlers of the country,
 * province, locality and street-type fields so those lookups refresh after the bindings reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using System.Data.OleDb;

using System.Management;

using galriVik.Informes;
using galriVik.Agenda;
using ControlFormulario;
using galriVik.Fabricacion;

namespace galriVik.PartesAviso
{
    public partial class frmFichaParteAviso : FormBase
    {
        /// <summary>
        /// Both modo_finalizado and modo_nuevo set this button's Enabled property, so it must be
        /// assigned before either of them runs.
        /// </summary>
        private ToolStripButton btnpresupuesto;

        /// <summary>
        /// Rebuilds normas for the current parte as rule id mapped to (line id mapped to result). A
        /// distinct query first gets the rule keys, then one query per rule gets its lines, and the
        /// panel is repainted at the end. A null ParteId filters on 0.
        /// </summary>
        private void recarga_diccionario()
        {
            // A new dictionary is created on every call, so entries from an earlier parte or an
            // earlier load never carry over.
            normas = new Dictionary<int, Dictionary<int, int>>();

            ErpDetalleReglaParteCollection col = new ErpDetalleReglaParteCollection();
            // Distinct gives one row per rule key, so the outer loop meets each rule once; a
            // repeated key would make normas.Add below throw ArgumentException.
            col.Query.es.Distinct = true;
            col.Query.Select(col.Query.LineareglaParteReglaFk.Distinct());
            col.Query.Where(col.Query.LineareglaParteParteFk.Equal(parte.ParteId.GetValueOrDefault()));
            if (col.Query.Load())
            {
                foreach (ErpDetalleReglaParte det in col)
                {
                    ErpDetalleReglaParteCollection col2 = new ErpDetalleReglaParteCollection();
                    // Restricts to the same parte and the current rule; ordering by line id
                    // ascending fixes the order in which lines are added to lineas.
                    col2.Query.Where(col2.Query.LineareglaParteParteFk.Equal(parte.ParteId.GetValueOrDefault()) & col2.Query.LineareglaParteReglaFk.Equal(det.LineareglaParteReglaFk.GetValueOrDefault()));
                    col2.Query.OrderBy(col2.Query.LineareglaParteId.Ascending);
                    if (col2.Query.Load())
                    {
                        Dictionary<int,int> lineas = new Dictionary<int, int>();

                        foreach (ErpDetalleReglaParte det2 in col2)
                        {
                            // A null line key or null result becomes 0; the same line key twice
                            // for one rule makes Add throw.
                            lineas.Add(det2.LineareglaParteLineaFk.GetValueOrDefault(), det2.LineareglaParteResultado.GetValueOrDefault());
                        }
                        normas.Add(det.LineareglaParteReglaFk.GetValueOrDefault(), lineas);
                    }

                    
                }
            }


            // Runs even when nothing loaded, so an empty normas still clears the checklist on
            // screen.
            repinta_paneliso();

        }

        /// <summary>
        /// For each rule, adds a title row whose label shows the rule code. For each line of that
        /// rule, adds a row holding a label with the line's name, a button-style checkbox that
        /// reflects the stored result, and a 5 px spacer. Every row is docked Top inside
        /// panelprincipal.
        /// </summary>
        private void repinta_paneliso()
        {
            // Clears the previously generated panels and resets the counters, so control names and
            // tab indices restart from 0 on every repaint.
            this.limpia_paneles();
            panelprincipal.Controls.Clear();

            // paneles2 keeps only the top-level rows in display order; paneles keeps every
            // generated panel so limpia_paneles can clear them next time.
            List<Panel> paneles2 = new List<Panel>();
            
            foreach (KeyValuePair<int, Dictionary<int,int>> pair in normas)
            {
                ErpReglasCalidad reglasCalidad = new ErpReglasCalidad();
                // The rule is loaded only to read ReglaCodigo for the title label; the return
                // value of LoadByPrimaryKey is not checked.
                reglasCalidad. LoadByPrimaryKey(pair.Key);

                Label label;
                Panel panel1;
                Panel panel0;
                Panel paneltitulo1;

                label = new Label();
                panel1 = new Panel();
                panel0 = new Panel();

                paneltitulo1 = new Panel();

                paneles2.Add(paneltitulo1);
                
                
                // Docking is laid out from the last-added control backwards, so panel1 (Left, 868
                // px) is placed first and panel0 (Fill) takes what remains.
                paneltitulo1.Controls.Add(panel0);
                paneltitulo1.Controls.Add(panel1);
                paneltitulo1.Dock = System.Windows.Forms.DockStyle.Top;
                paneltitulo1.Location = new System.Drawing.Point(0, 0);
                paneltitulo1.Name = "paneltitulo" + contador_tipo.ToString();
                paneltitulo1.Size = new System.Drawing.Size(953, 24);
                // index_tab is incremented after every assignment, so each generated control gets
                // its own tab index within one rebuild.
                paneltitulo1.TabIndex = index_tab; index_tab++;

                panel1.Controls.Add(label);
                panel1.Dock = System.Windows.Forms.DockStyle.Left;
                panel1.Location = new System.Drawing.Point(0, 0);
                panel1.Name = "PanelIzquierdo" + contador_tipo.ToString();
                panel1.Size = new System.Drawing.Size(868, 32);
                panel1.TabIndex = index_tab; index_tab++;

                panel0.Dock = System.Windows.Forms.DockStyle.Fill;
                panel0.Location = new System.Drawing.Point(868, 0);
                panel0.Name = "Panelderecho" + contador_tipo.ToString();
                panel0.Size = new System.Drawing.Size(85, 32);
                panel0.TabIndex = index_tab; index_tab++;

                label.Dock = System.Windows.Forms.DockStyle.Fill;
                label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label.Location = new System.Drawing.Point(0, 0);
                label.Name = "labeltitulo" + contador_tipo.ToString();
                label.Size = new System.Drawing.Size(953, 24);
                label.TabIndex = index_tab; index_tab++;
                
                label.Text = reglasCalidad.ReglaCodigo;
                label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                // Registering these panels in paneles lets limpia_paneles clear their children
                // before the next rebuild.
                paneles.Add(paneltitulo1);
                paneles.Add(panel0);
                paneles.Add(panel1);

                contador_tipo++;

                // pair2.Key is the rule-line id used to load its name; pair2.Value is the stored
                // result that drives the checkbox.
                foreach (KeyValuePair<int, int> pair2 in pair.Value)
                {
                    Panel Panelitem;
                    Panelitem = new System.Windows.Forms.Panel();
                    // 
                    // PanelItem
                    // 
                    paneles2.Add(Panelitem);

                    Panel Panelcheked;
                    Panelcheked = new System.Windows.Forms.Panel();
                    Panel PanelTarea;
                    PanelTarea = new System.Windows.Forms.Panel();
                    Panelitem.Controls.Add(Panelcheked);
                    Panelitem.Controls.Add(PanelTarea);
                    Panelitem.Dock = System.Windows.Forms.DockStyle.Top;
                    Panelitem.Location = new System.Drawing.Point(0, 24);
                    Panelitem.Name = "PanelItem" +contador_item.ToString();
                    Panelitem.Size = new System.Drawing.Size(953, 32);
                    Panelitem.TabIndex = index_tab; index_tab++;

                    CheckBox checkBox1=new CheckBox();
                    Label lab2 = new System.Windows.Forms.Label();
                    // 
                    // Panelcheked
                    // 
                    Panelcheked.Controls.Add(checkBox1);
                    Panelcheked.Dock = System.Windows.Forms.DockStyle.Fill;
                    Panelcheked.Location = new System.Drawing.Point(868, 0);
                    Panelcheked.Name = "Panelcheked" + contador_item.ToString();
                    Panelcheked.Size = new System.Drawing.Size(85, 32);
                    Panelcheked.TabIndex = index_tab; index_tab++;
                    // 
                    // PanelTarea
                    // 
                    PanelTarea.AutoScroll = true;
                    PanelTarea.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                    PanelTarea.Controls.Add(lab2);
                    PanelTarea.Dock = System.Windows.Forms.DockStyle.Left;
                    PanelTarea.Location = new System.Drawing.Point(0, 0);
                    PanelTarea.Name = "PanelTarea" + contador_item.ToString();
                    PanelTarea.Size = new System.Drawing.Size(868, 32);
                    PanelTarea.TabIndex = index_tab; index_tab++;
                   // 
                    // checkBox1
                    // 
                    checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
                    checkBox1.AutoSize = true;
                    checkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
                    // Results 0 to 3 select the image with the same index, and only 0 leaves the
                    // box checked. Any other value keeps the default unchecked state and sets no
                    // ImageIndex; for example, a result of 2 gives an unchecked box with image 2.
                    switch (pair2.Value)
	                {
                        case 0:
                            checkBox1.ImageIndex = 0;
                            checkBox1.Checked = true;
                            break;
                        case 1:
                            checkBox1.Checked = false;
                            checkBox1.ImageIndex = 1;
                            break;
                        case 2:
                            checkBox1.Checked = false;
                            checkBox1.ImageIndex = 2;
                            break;
                        case 3:
                            checkBox1.Checked = false;
                            checkBox1.ImageIndex = 3;
                            break;
		                
	                }

                    checkBox1.Tag = pair.Key.ToString() + "-" + pair2.Key.ToString() + "-" + pair2.Value.ToString();
                    checkBox1.ImageList = this.imageList1;
                    checkBox1.Location = new System.Drawing.Point(0, 0);
                    checkBox1.Name = "checkBox1" + contador_item.ToString();
                    checkBox1.Size = new System.Drawing.Size(85, 32);
                    checkBox1.TabIndex = index_tab; index_tab++;
                    checkBox1.UseVisualStyleBackColor = true;
                    // The handler is attached to a new checkbox on each rebuild; the old
                    // checkboxes leave the form when their parent panels are cleared.
                    checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
                    // 
                    // label30
                    // 
                    ErpDetalleReglaCalidad detalleCalidad = new ErpDetalleReglaCalidad();
                    detalleCalidad.LoadByPrimaryKey(pair2.Key);
                    // Names longer than 119 characters get AutoSize, limited to 820 px wide by
                    // MaximumSize, so the text wraps and the label grows in height; shorter names
                    // are docked to fill the panel.
                    if (detalleCalidad.DetallereglaNombre.ToString().Length > 119)
                    {
                        lab2.AutoSize = true;                       
                    }
                    else
                    {
                        lab2.AutoSize = false;
                        lab2.Dock = System.Windows.Forms.DockStyle.Fill;
                    }
                    lab2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    lab2.Location = new System.Drawing.Point(10, 3);
                    // A height of 0 in MaximumSize means the height is not limited, only the
                    // width.
                    lab2.MaximumSize = new System.Drawing.Size(820, 0);
                    lab2.Name = "label30" + contador_item.ToString();
                    lab2.Size = new System.Drawing.Size(277, 14);
                    lab2.TabIndex = index_tab; index_tab++;
                    lab2.Text = detalleCalidad.DetallereglaNombre;
                    lab2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                    paneles.Add(Panelitem);
                    paneles.Add(Panelcheked);
                    paneles.Add(PanelTarea);
                    Panel panel9;
                    panel9 = new System.Windows.Forms.Panel();

                    paneles2.Add(panel9);

                    // 
                    // panel9
                    // 
                    panel9.Dock = System.Windows.Forms.DockStyle.Top;
                    // Spacer row 5 px high that separates one line item from the next.
                    panel9.Location = new System.Drawing.Point(0, 88);
                    panel9.Name = "panel9" + contador_item.ToString();
                    panel9.Size = new System.Drawing.Size(953, 5);
                    panel9.TabIndex = index_tab; index_tab++;

                    paneles.Add(panel9);


                    contador_item++;
                }
            }

            if (paneles2.Count > 0)
            {
                // Top-docked controls are laid out from the last added backwards, so adding
                // paneles2 in reverse places paneles2[0] at the top and keeps the build order on
                // screen.
                for (int i = paneles2.Count - 1; i >= 0; i--)
                {
                    panelprincipal.Controls.Add(paneles2[i]);
                }
            }
        }

        /// <summary>
        /// Clears the children of every registered panel and resets the naming and tab counters;
        /// the paneles list itself keeps its entries.
        /// </summary>
        private void limpia_paneles()
        {
            foreach (Panel panel1 in paneles)
            {
                panel1.Controls.Clear();
            }
            contador_tipo = 0;
            contador_item = 0;
            index_tab = 0;
        }

        /// <summary>
        /// Shows each albaran's Documento in the combo and uses its ID as SelectedValue; both names
        /// must match properties of the collection's items.
        /// </summary>
        private void carga_albaranes(ErpAlbaranClienteCollection alb)
        {
            comboBoxAlbaranes.DataSource = alb;
            comboBoxAlbaranes.DisplayMember = "Documento";
            comboBoxAlbaranes.ValueMember = "ID";
        }

        /// <summary>
        /// Loads the customer by code and shows three figures: the amount pending invoicing, the
        /// pending balance, and that balance as a percentage of the credit limit. All three fields
        /// are cleared when the customer or its balance is not found.
        /// </summary>
        private void reinicia_datos_riesgo(string codigo_clt)
        {
          
            //se carga el cliente
            ErpCliente clt = new ErpCliente();
            clt.Query.Where(clt.Query.ClienteCodigo.Equal(codigo_clt));
            if (clt.Query.Load())
            {
                string maxriesgo = "0";
                // A missing credit limit becomes "0"; it is kept as text and parsed with the
                // Currency style further down.
                if (clt.ClienteCredito.HasValue) maxriesgo = clt.ClienteCredito.Value.ToString(); else maxriesgo = "0";
                //modificado para sacar el albaran pendiente de facturar anterior
                decimal pdtefact;
                pdtefact = new decimal();
               ErpVistaAuxSaldoclientesPdtefacturar pdteanteriores = new ErpVistaAuxSaldoclientesPdtefacturar();

                pdteanteriores.Query.Where(pdteanteriores.Query.AlbaranClienteCodCliente.Equal(codigo_clt));
                if (pdteanteriores.Query.Load())
                {
                    // A missing Importe becomes 0, which shows as green below.
                    pdtefact= pdteanteriores.Importe.GetValueOrDefault();
                }

                // Zero or negative is green, positive is shown in red.
                if (pdtefact <= 0) { edtpenfac.Appearance.ForeColor = Color.Green; } else { edtpenfac.Appearance.ForeColor = mainSGI.Color_Rojo; }
              
                edtpenfac.Text = pdtefact.ToString("C2");

                //fin modificado albaran pendiente de facturar anterior
             
                ErpVistaSaldoclientes saldoriesgo = new ErpVistaSaldoclientes();
                //carga el saldo del cliente
                if (saldoriesgo.CustomCargarSaldoCliente(clt.ClienteCodigo))
                {
                    edtsaldoriesgo.Text = saldoriesgo.SaldoPendiente.Value.ToString("c2");
                    decimal porcenmax;
                    porcenmax = new decimal();
                    // Percentage = balance × 100 / credit limit, with the balance parsed back from
                    // its currency text. For example, 1500 against 3000 shows "50.00%" in green,
                    // 3000 against 3000 shows 100% in red, and a limit of 0 forces 100.
                    decimal maximo_riesgo = decimal.Parse(maxriesgo, System.Globalization.NumberStyles.Currency);
                    if (maximo_riesgo != 0)
                        porcenmax = decimal.Parse(edtsaldoriesgo.Text, System.Globalization.NumberStyles.Currency) * 100 / maximo_riesgo;
                    else porcenmax = 100;

                    edtprocenriesgo.Text = porcenmax.ToString("n2") + "%";
                    if (porcenmax >= 100) edtprocenriesgo.Appearance.ForeColor = mainSGI.Color_Rojo; else edtprocenriesgo.Appearance.ForeColor = Color.Green;

                    // A balance of zero or less overrides the percentage with the literal "0,00%"
                    // in green, whatever was computed above.
                    if (saldoriesgo.SaldoPendiente.Value <= 0)
                    {
                        edtsaldoriesgo.Appearance.ForeColor = Color.Green;
                        edtprocenriesgo.Appearance.ForeColor = Color.Green;
                        edtprocenriesgo.Text = "0,00%";
                    }
                    else edtsaldoriesgo.Appearance.ForeColor = mainSGI.Color_Rojo;
                }
                else
                {
                    // This clears edtpenfac too, even though it was filled a few lines earlier for
                    // this customer.
                    edtpenfac.Text = "";
                    edtsaldoriesgo.Text = "";
                    edtprocenriesgo.Text = "";
                    edtprocenriesgo.Appearance.ForeColor = Color.Green;
                }
            }
            else
            {
             edtpenfac.Text = "";
             edtsaldoriesgo.Text = "";
             edtprocenriesgo.Text = "";
             edtprocenriesgo.Appearance.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Si finalizado=false se pone el estilo de no finalizado
        /// Si finalizado=true se pone el estilo de finalizado
        /// </summary>
        /// <param name="finalizado"></param>
        private void modo_finalizado(bool finalizado)
        {
            // Both this method and modo_nuevo set btnaddobra, btncancela and btnpresupuesto, so
            // whichever runs last decides their state.
            labelfinalizado.Visible = finalizado;
            bGuardar.Enabled=!finalizado;
            btnclientechange.Enabled = !finalizado;
            btnaddobra.Enabled=!finalizado;
            btncancela.Enabled=!finalizado;
            btnpresupuesto.Enabled = !finalizado;
            
        }

        /// <summary>
        /// With nuevo true, disables document, print, invoice, albaran, budget, add and cancel
        /// buttons; false enables them all.
        /// </summary>
        private void modo_nuevo(bool nuevo)
        {
            btnaddobra.Enabled= !nuevo;
            btnGestDoc.Enabled = !nuevo;
            bImprimir.Enabled = !nuevo;
            btnimpresiontermica.Enabled = !nuevo;
            btncancela.Enabled=!nuevo;
            btnfacturar.Enabled=!nuevo;
            btnalbaran.Enabled=!nuevo;
            btnpresupuesto.Enabled = !nuevo;
        }

        private void frmFichaParteAviso_Load(object sender, EventArgs e)
        {
            // iniciando stays true for the whole load and is reset only at the end, after the
            // Validating handlers and opciones_taller have run.
            iniciando = true;
            erpPartesAvisoCollection1 = new ErpPartesAvisoCollection();
            ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;
            ERP_PARTESAVISO_BS.ResetBindings(false);

            if (!bNuevo)
            {
                erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteId.Equal(id_parte));
                if (erpPartesAvisoCollection1.Query.Load())
                {
                    parte = erpPartesAvisoCollection1[0];
                    cargar_datos_aviso();
                    // A state that EstadoPartesAvisoCN reports as technically finished sets
                    // ParteAtendido to false, so modo_finalizado(false) below leaves editing
                    // enabled.
                    if (EstadoPartesAvisoCN.EsEstadoFinalizadoTecnico(parte.ParteEstadoId.GetValueOrDefault().ToString())) parte.ParteAtendido= false;
                    modo_finalizado(parte.ParteAtendido.GetValueOrDefault());
                }
                // Called even when the load found no row, in which case parte keeps whatever it
                // held before.
                rellena_empleados(parte);
            }
            else
            {
                parte = erpPartesAvisoCollection1.AddNew();

                parte.ParteFechaalta = System.DateTime.Now.Date;
                // Planned start and end dates default to today only when the serel.cfg file is
                // absent.
                if (!Existe_cfg("serel.cfg"))
                {
                    parte.ParteFechaprevista = System.DateTime.Now.Date;
                    parte.ParteFechaPrevistaFin = System.DateTime.Now.Date;
                }
                parte.ParteGarantia = false;
                // clt_parte must hold integer text here, or Int32.Parse throws FormatException.
                if (clt_parte != "") parte.ParteClienteCodigo = Int32.Parse(clt_parte);
                // seleccionamos que la forma de trabajo del parte sea en oficina como esta por defecto
                comboBoxlugar.SelectedIndex = 0;

                //buscamos el tipo de parte que sea por defecto
                ErpTipoParteCollection colTipoPar = new ErpTipoParteCollection();
                colTipoPar.Query.Where(colTipoPar.Query.TipoParteDefecto.Equal(true));
                if (colTipoPar.Query.Load())
                {
                    //se carga el tipo y la prioridad por defecto
                    parte.ParteTipoFk = colTipoPar[0].TipoParteId.GetValueOrDefault();
                    // When several types are flagged as default, the first one loaded supplies
                    // both the type and the priority.
                    parte.PartePrioridadFk = colTipoPar[0].TipoPartePrioridadFk.GetValueOrDefault();

                }

                parte.ParteAtendido = false;

                //carga el estado creacion de la tabla de estados
                object val = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_creacion= 1");

                try
                {
                    // The cast throws if val is null or not a boxed int; the empty catch then also
                    // skips setting the creating user and calling cargar_datos_aviso.
                    parte.ParteEstadoId = (int)val;
                    parte.ParteUsuarioCreaId = EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
                    cargar_datos_aviso();
                }
                catch
                {
                }

                modo_nuevo(true);
                if (clt_parte != "")
                {
                    // Sets the customer code again after cargar_datos_aviso has run.
                    parte.ParteClienteCodigo = Int32.Parse(clt_parte);
                }
                rellena_empleados(parte);
            }

            rellena_datos_departamento(parte.ParteDepartamentofk.GetValueOrDefault());
            //carga la clasificacion del parte
            
            rellena_datos__clasifica(parte.ParteClasificacionfk.GetValueOrDefault());

            // Runs after loading or creating, so an appointment's dates, description and subject
            // overwrite those fields on the record.
            carga_datos_desde_agenda(id_agenda);
            
            ERP_PARTESAVISO_BS.ResetBindings(false);

            if (clt_parte != "" && bNuevo)
            {
                // Runs the customer code's validation directly, so the customer details are filled
                // in without the user leaving the field.
                tCodCliente_Validating(sender, new CancelEventArgs());
            }

            if (clt_parte != "") tCodCliente.Enabled = false;

            // Map the Paises
            tCodPaisEnv_Validating(this, new CancelEventArgs());

            // Map the Provincias
            tCodProvEnv_Validating(this, new CancelEventArgs());

            // Map the Localidad
            tCodLocEnv_Validating(this, new CancelEventArgs());

            // Map the tcodipoCalle
            tCodTipoCalleEnv_Validating(sender, new CancelEventArgs());
            // Anchoring on all four sides makes the solution editor resize with its container.
            re_solucion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            opciones_taller();

            iniciando = false;
        }

        private void carga_datos_desde_agenda(int id_agenda)
        {
            // -1 means there is no appointment, and the record is left as loaded.
            if (id_agenda != -1)
            {
                Appointments app = new Appointments();
                if (app.LoadByPrimaryKey(id_agenda))
                {
                    // The appointment's start and end fill both the planned dates and the visit
                    // dates.
                    parte.ParteFechaprevista = app.StartDate.GetValueOrDefault();
                    parte.ParteFechaPrevistaFin= app.EndDate.GetValueOrDefault();
                    parte.ParteProblema = app.Description;
                    parte.ParteFechavisita = app.StartDate.GetValueOrDefault();
                    parte.ParteFechaFin = app.EndDate.GetValueOrDefault();
                    parte.ParteNotaInterna = app.Subject;


                    List<int> ids = new List<int>();
                    // Only the first resource id is used, as both the performing employee and the
                    // text of tCodUsuario.
                    ids = devuelve_ids(app.ResourceIDs);
                    if (ids.Count > 0)
                    {
                        parte.ParteUsuarioRealizaId = EmpleadosCN.Devuelve_Id_Empleado(ids[0]);
                        tCodUsuario.Text = ids[0].ToString();
                        // Calls the Validating handler explicitly so the lookup for the new code
                        // runs as if the user had typed it.
                        tCodUsuario_Validating(tCodUsuario, new CancelEventArgs());

                    }
                    
                }
                
            }

            // The employee checkbox is enabled only when the record does not come from an
            // appointment.
            chkempleados.Enabled = id_agenda == -1;
        }//fin carga_datos_desde_agenda

        private void recarga()
        {
            // Clears the earlier query so that the filter below is set afresh before reloading the
            // same id_parte.
            erpPartesAvisoCollection1.QueryReset();

            erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteId.Equal(id_parte));
            if (erpPartesAvisoCollection1.Query.Load())
            {
                parte = erpPartesAvisoCollection1[0];
                cargar_datos_aviso();
                // Unlike Load, this does not reset ParteAtendido for technically finished states,
                // so the stored flag drives modo_finalizado.
                modo_finalizado(parte.ParteAtendido.GetValueOrDefault());
            }

            // As in Load, this still runs when no row is found, using the previous parte.
            rellena_empleados(parte);
            rellena_datos_departamento(parte.ParteDepartamentofk.GetValueOrDefault());
            //carga la clasificacion del parte

            rellena_datos__clasifica(parte.ParteClasificacionfk.GetValueOrDefault());
            
            ERP_PARTESAVISO_BS.ResetBindings(false);

            // Map the Paises
            tCodPaisEnv_Validating(this, new CancelEventArgs());

            // Map the Provincias
            tCodProvEnv_Validating(this, new CancelEventArgs());

            // Map the Localidad
            tCodLocEnv_Validating(this, new CancelEventArgs());

            // Map the tcodipoCalle
            tCodTipoCalleEnv_Validating(this, new CancelEventArgs());
        }//fin recarga

    }
}
