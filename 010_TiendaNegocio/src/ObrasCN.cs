using System;
using System.Data;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Jobs (ERP_OBRAS): look-ups by code and customer, their planned and realised totals, and
    /// removing a job or a work report (ERP_PARTES_AVISO). A job's code is obra_Codigo (what the
    /// job selector returns and the cards show), its id obra_id.
    /// </summary>
    public class ObrasCN
    {
        private static DataRow Obra(string campo, object valor)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT TOP 1 obra_id, obra_Codigo, obra_nombre FROM ERP_OBRAS WHERE " + campo + " = @p0", valor);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>
        /// The customer's job the user picks from a list of its jobs (code and name): its code
        /// (obra_Codigo) as text, "" when the customer has none or nothing is picked.
        /// </summary>
        public static string Seleccionar_Obra(string codCliente)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT obra_Codigo, obra_nombre FROM ERP_OBRAS WHERE obra_codCliente = @p0 ORDER BY obra_Codigo", codCliente ?? "");
            if (t.Rows.Count == 0) return "";
            using (System.Windows.Forms.Form f = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.ListBox lista = new System.Windows.Forms.ListBox();
                lista.Dock = System.Windows.Forms.DockStyle.Fill;
                foreach (DataRow r in t.Rows) lista.Items.Add(r["obra_Codigo"] + " - " + r["obra_nombre"]);
                lista.SelectedIndex = 0;
                lista.DoubleClick += delegate { f.DialogResult = System.Windows.Forms.DialogResult.OK; };
                lista.KeyDown += delegate(object o, System.Windows.Forms.KeyEventArgs e) { if (e.KeyCode == System.Windows.Forms.Keys.Enter) f.DialogResult = System.Windows.Forms.DialogResult.OK; };
                f.Text = "Seleccione la obra";
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                f.Controls.Add(lista);
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK || lista.SelectedIndex < 0) return "";
                return t.Rows[lista.SelectedIndex]["obra_Codigo"].ToString();
            }
        }

        /// <summary>True when a job has that code.</summary>
        public static bool ExisteObra(int codigo)
        {
            return Obra("obra_Codigo", codigo) != null;
        }

        /// <summary>True when the customer has a job with that code.</summary>
        public static bool Existe_Obra_Cliente(int codigo, int cliente)
        {
            return devuelve_id_obra(codigo, cliente) != -1;
        }

        /// <summary>Id of the customer's job with that code, -1 when there is none.</summary>
        public static int devuelve_id_obra(int codigo, int cliente)
        {
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 obra_id FROM ERP_OBRAS WHERE obra_Codigo = @p0 AND obra_codCliente = @p1", codigo, cliente.ToString());
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }

        /// <summary>Name of the job with that code, empty when there is none.</summary>
        public static string ObraToString(int codigo)
        {
            DataRow r = Obra("obra_Codigo", codigo);
            return r == null ? "" : r["obra_nombre"].ToString();
        }

        /// <summary>Name of the job with that id, empty when there is none.</summary>
        public static string Obra_to_String(int id_obra)
        {
            DataRow r = Obra("obra_id", id_obra);
            return r == null ? "" : r["obra_nombre"].ToString();
        }

        /// <summary>Name and code of the job with that id ("" and 0 when there is none).</summary>
        public static void devuelve_datos_obra(int id_obra, out string nombre, out int codigo)
        {
            Datos(Obra("obra_id", id_obra), out nombre, out codigo);
        }

        /// <summary>Name and code of the job with that code, as the job selector returns it.</summary>
        public static void devuelve_datos_obra(string codigo_obra, out string nombre, out int codigo)
        {
            int cod;
            Datos(int.TryParse(codigo_obra, out cod) ? Obra("obra_Codigo", cod) : null, out nombre, out codigo);
        }

        private static void Datos(DataRow r, out string nombre, out int codigo)
        {
            nombre = r == null ? "" : r["obra_nombre"].ToString();
            codigo = r == null || r["obra_Codigo"] == DBNull.Value ? 0 : Convert.ToInt32(r["obra_Codigo"]);
        }

        /// <summary>True when some job is in the state with that code.</summary>
        public static bool ExisteEstado(int codigo)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_OBRAS WHERE obra_estado_fk IN (SELECT estado_obra_id FROM ERP_ESTADOS_OBRA WHERE estado_obra_codigo = @p0)", codigo.ToString())) > 0;
        }

        /// <summary>Id of the charge classification with that code, -1 when there is none.</summary>
        public static int devuelve_id_clasificacion_por_codigo(string codigo)
        {
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Id FROM ERP_CLASIFICACION_CARGOS WHERE Codigo = @p0", codigo);
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }

        /// <summary>
        /// Removes the job with its sections. False, with nothing removed, when charges stand on it.
        /// </summary>
        public static bool Eliminar_Obra(int id_obra)
        {
            if (!CargoObraCN.CargosObraVacio(id_obra)) return false;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_OBRAS_FASE WHERE obraFase_obra_fk = @p0", id_obra);
            return ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_OBRAS WHERE obra_id = @p0", id_obra) > 0;
        }

        /// <summary>
        /// Removes the work report with its charges, first taking each charge off its job's
        /// realised totals. False, with nothing removed, when some of its charges are invoiced.
        /// </summary>
        public static bool Eliminar_Parte(int id_parte)
        {
            if (CargoObraCN.ExisteCargosParteFacturados(id_parte)) return false;
            string[][] tipos = { new[] { "Materiales", "ERP_OBR_CARGOS_MATERIALES" }, new[] { "ManoObra", "ERP_OBR_CARGOS_MANO_OBRA" },
                new[] { "Maquinaria", "ERP_OBR_CARGOS_MAQUINARIA" }, new[] { "Gastos", "ERP_OBR_CARGOS_GASTOS" }, new[] { "Tercero", "ERP_OBR_CARGOS_TERCERO" } };
            foreach (string[] t in tipos)
            {
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM " + t[1] + " WHERE parte_id = @p0", id_parte).Rows)
                {
                    int id = Convert.ToInt32(r[0]);
                    switch (t[0])
                    {
                        case "Materiales": CargoObraCN.reinicia_previsto_material(id); break;
                        case "ManoObra": CargoObraCN.reinicia_maestro_mano_obra(id); CargoObraCN.reinicia_previsto_mano_obra(id); break;
                        case "Maquinaria": CargoObraCN.reinicia_maestro_maquinaria(id); CargoObraCN.reinicia_previsto_maquinaria(id); break;
                        case "Gastos": CargoObraCN.reinicia_previsto_Gasto(id); break;
                        default: CargoObraCN.reinicia_maestro_tercero(id); CargoObraCN.reinicia_previsto_tercero(id); break;
                    }
                }
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM " + t[1] + " WHERE parte_id = @p0", id_parte);
            }
            return ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PARTES_AVISO WHERE parte_id = @p0", id_parte) > 0;
        }

        /// <summary>
        /// Planned totals of the job from the lines of its quotes (presupuesto_obra): labour,
        /// machinery, expenses and subcontracting by the works' settings (CargoObraCN.Es_Previsto_*),
        /// the rest materials; each line at its price or cost by obra_tipo_acumular_precio ("P": price).
        /// </summary>
        public static void recalcular_previsto(int id_obra)
        {
            ErpObras obra = new ErpObras();
            if (!obra.LoadByPrimaryKey(id_obra)) return;
            decimal material = 0, mano = 0, maquinaria = 0, gasto = 0, tercero = 0;
            DataTable lineas = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT l.PresLinea_CodArticulo, l.PresLinea_Cantidad, l.PresLinea_Precio, l.preslinea_costo FROM ERP_PRESUPUESTO_LINEAS l " +
                "INNER JOIN ERP_PRESUPUESTO p ON p.presupuesto_Id = l.PresLinea_presupuesto_fk " +
                "WHERE p.presupuesto_obra = @p0 AND (l.Preslinea_es_capitulo IS NULL OR l.Preslinea_es_capitulo = 0)", id_obra);
            foreach (DataRow l in lineas.Rows)
            {
                string art = l[0].ToString();
                object precio = obra.ObraTipoAcumularPrecio == "P" ? l[2] : l[3];
                decimal importe = Math.Round((l[1] == DBNull.Value ? 0 : Convert.ToDecimal(l[1])) * (precio == DBNull.Value ? 0 : Convert.ToDecimal(precio)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (CargoObraCN.Es_Previsto_ManoObra(art)) mano += importe;
                else if (CargoObraCN.Es_Previsto_Gasto(art)) gasto += importe;
                else if (CargoObraCN.Es_Previsto_Maquinaria(art)) maquinaria += importe;
                else if (CargoObraCN.Es_Previsto_Tercero(art)) tercero += importe;
                else material += importe;
            }
            obra.ObraTotalMaterialesPrevisto = material;
            obra.ObraTotalManoObraPrevisto = mano;
            obra.ObraTotalMaquinariaPrevisto = maquinaria;
            obra.ObraTotalGastoPrevisto = gasto;
            obra.ObraTotalTerceroPrevisto = tercero;
            obra.Save();
        }

        /// <summary>
        /// Realised totals of the job and its sections counted again from its charges, by the
        /// rule each charge is added with (CargoObraCN.Suma_previsto_*).
        /// </summary>
        public static void recalcular_Realizado_Obra(int id_obra)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBRAS SET obra_total_materiales_realizado = 0, obra_total_mano_obra_realizado = 0, obra_total_maquinaria_realizado = 0, obra_total_gasto_realizado = 0, obra_total_tercero_realizado = 0 WHERE obra_id = @p0", id_obra);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBRAS_FASE SET obraFase_total_materiales_realizado = 0, obraFase_total_mano_obra_realizado = 0, obraFase_total_maquinaria_realizado = 0, obraFase_total_gasto_realizado = 0, obraFase_total_tercero_realizado = 0 WHERE obraFase_obra_fk = @p0", id_obra);
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM ERP_OBR_CARGOS_MATERIALES WHERE Obra = @p0", id_obra).Rows) CargoObraCN.Suma_previsto_material(Convert.ToInt32(r[0]));
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM ERP_OBR_CARGOS_MANO_OBRA WHERE Obra = @p0", id_obra).Rows) CargoObraCN.Suma_previsto_mano_obra(Convert.ToInt32(r[0]));
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM ERP_OBR_CARGOS_MAQUINARIA WHERE Obra = @p0", id_obra).Rows) CargoObraCN.suma_previsto_maquinaria(Convert.ToInt32(r[0]));
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM ERP_OBR_CARGOS_GASTOS WHERE Obra = @p0", id_obra).Rows) CargoObraCN.Suma_previsto_Gasto(Convert.ToInt32(r[0]));
            foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM ERP_OBR_CARGOS_TERCERO WHERE Obra = @p0", id_obra).Rows) CargoObraCN.Suma_previsto_tercero(Convert.ToInt32(r[0]));
        }

        /// <summary>
        /// The job's planning (ERP_TAREAS_OBRAS): one task per chosen task line of its job type, in
        /// the task types' order, with the type's description. With automatic planning the tasks
        /// follow each other from the job's start date, each lasting its line's days (DetalleDias),
        /// so a final task ends the plan.
        /// </summary>
        public static void Crear_Planning_obra(ErpObras obra, System.Collections.Generic.List<ErpVistaDetalleTipoObra> lineas, bool automatico, bool tareafinal)
        {
            System.Collections.Generic.List<ErpVistaDetalleTipoObra> ordenadas = new System.Collections.Generic.List<ErpVistaDetalleTipoObra>(lineas);
            ordenadas.Sort((a, b) => a.TipoTareaOrden.GetValueOrDefault().CompareTo(b.TipoTareaOrden.GetValueOrDefault()));
            ErpTareasObrasCollection tareas = new ErpTareasObrasCollection();
            DateTime inicio = obra.ObraFechainicio ?? DateTime.Today;
            foreach (ErpVistaDetalleTipoObra linea in ordenadas)
            {
                ErpTareasObras tarea = tareas.AddNew();
                tarea.ObraFk = obra.ObraId;
                tarea.TipoTareaFk = linea.DetalleTipoTareaFk;
                tarea.Descripcion = linea.TipoTareaDescripcion;
                if (automatico)
                {
                    tarea.FechaInicio = inicio;
                    inicio = inicio.AddDays(linea.DetalleDias.GetValueOrDefault());
                    tarea.FechaFin = inicio;
                }
            }
            tareas.Save();
        }

        /// <summary>
        /// Removes an employee's time record of that day (ERP_HORAS_VALORES) and the labour charges
        /// made from it, which first leave their job's and the employee's totals. False when it fails.
        /// </summary>
        public static bool eliminar_valores_hora_empleado(int id_empleado, string fecha)
        {
            try
            {
                DateTime dia = Convert.ToDateTime(fecha).Date;
                DataTable horas = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT id FROM ERP_HORAS_VALORES WHERE empleado_fk = @p0 AND fecha >= @p1 AND fecha < @p2", id_empleado, dia, dia.AddDays(1));
                foreach (DataRow h in horas.Rows)
                {
                    foreach (DataRow c in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Id FROM ERP_OBR_CARGOS_MANO_OBRA WHERE valores_horas_fk = @p0", h["id"]).Rows)
                    {
                        int id_cargo = Convert.ToInt32(c["Id"]);
                        CargoObraCN.reinicia_maestro_mano_obra(id_cargo);
                        CargoObraCN.reinicia_previsto_mano_obra(id_cargo);
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_OBR_CARGOS_MANO_OBRA WHERE Id = @p0", id_cargo);
                    }
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_HORAS_VALORES WHERE id = @p0", h["id"]);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Records an employee's hours of a day as the time app sends them (ERP_HORAS_VALORES): from
        /// hora_ini to hora_fin (whole hours of that date), all ordinary, on the job given (-1 none),
        /// with the lunch and holiday allowances as ticked. The phase (apartado) is taken as given.
        /// False when it fails.
        /// </summary>
        public static bool inserta_registros_hora_app(int id_empleado, int id_obra, int id_apartado, string fecha, int hora_ini, int hora_fin, bool comida, bool festivo)
        {
            try
            {
                DateTime dia = Convert.ToDateTime(fecha).Date;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "INSERT INTO ERP_HORAS_VALORES (fecha, hora_ini, hora_fin, ordinaria, extra, tarifa_festivo, plus_festivo, plus_comida, plus_noctuno, empleado_fk, obra_fk) " +
                    "VALUES (@p0, @p1, @p2, @p3, 0, 0, @p4, @p5, 0, @p6, @p7)",
                    dia, dia.AddHours(hora_ini), dia.AddHours(hora_fin), (decimal)Math.Max(0, hora_fin - hora_ini), festivo, comida, id_empleado, id_obra == -1 ? null : (object)id_obra);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Loads the job by its code (number).</summary>
        public static void CargarObra(TiendaDatos.ObrasDS obras, int codigo)
        {
            ConsultaCN.Rellenar(obras.ERP_OBRAS, ConfigSQL.Empresa, "SELECT * FROM ERP_OBRAS WHERE obra_Codigo = @p0", codigo);
        }

        private const string CargosDeObra = "SELECT * FROM ERP_VISTA_CARGOS_OBRA WHERE Obra IN (SELECT obra_id FROM ERP_OBRAS WHERE obra_Codigo = @p0)";

        /// <summary>The job's material charges, but for products of the expenses family (those go with the expenses).</summary>
        public static void CargaMaterial(TiendaDatos.VistaObrasDS ds, int codigo)
        {
            ConsultaCN.Rellenar(ds.ERP_VISTA_CARGOS_OBRA, ConfigSQL.Empresa, CargosDeObra +
                " AND Tipo = 'MATERIALES' AND Codigo NOT IN (SELECT producto_codigo FROM ERP_PRODUCTO WHERE producto_familia_fk = @p1) ORDER BY Fecha", codigo, EmpresaData.CODFAMGASTOS);
        }

        /// <summary>The job's labour charges.</summary>
        public static void CargaManoObra(TiendaDatos.VistaObrasDS ds, int codigo)
        {
            ConsultaCN.Rellenar(ds.ERP_VISTA_CARGOS_OBRA, ConfigSQL.Empresa, CargosDeObra + " AND Tipo = 'MANO DE OBRA' ORDER BY Fecha", codigo);
        }

        /// <summary>The job's expense charges and its material charges of the expenses family.</summary>
        public static void CargaGastos(TiendaDatos.VistaObrasDS ds, int codigo, string sFamiliaGastos)
        {
            ConsultaCN.Rellenar(ds.ERP_VISTA_CARGOS_OBRA, ConfigSQL.Empresa, CargosDeObra +
                " AND (Tipo = 'GASTOS' OR (Tipo = 'MATERIALES' AND Codigo IN (SELECT producto_codigo FROM ERP_PRODUCTO WHERE producto_familia_fk = @p1))) ORDER BY Fecha", codigo, sFamiliaGastos);
        }

        /// <summary>The job's cost: every charge's quantity at its cost price.</summary>
        public static decimal DameCosto(int codigo)
        {
            object costo = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(ISNULL(Cantidad, 0) * ISNULL(Preciocosto, 0)) FROM (" + CargosDeObra + ") c", codigo);
            return costo == null || costo == DBNull.Value ? 0 : Convert.ToDecimal(costo);
        }

        /// <summary>Every job, by code (the job selector's list).</summary>
        public static void ObtenerTodas(TiendaDatos.ObrasDS obras)
        {
            ConsultaCN.Rellenar(obras.ERP_OBRAS, ConfigSQL.Empresa, "SELECT * FROM ERP_OBRAS ORDER BY obra_Codigo");
        }

        /// <summary>The jobs whose name or customer code contains the filter.</summary>
        public static void ObtenerObrasFiltro(TiendaDatos.ObrasDS obras, string sFiltro)
        {
            ConsultaCN.Rellenar(obras.ERP_OBRAS, ConfigSQL.Empresa, "SELECT * FROM ERP_OBRAS WHERE obra_nombre LIKE @p0 OR obra_codCliente LIKE @p0 ORDER BY obra_Codigo", "%" + (sFiltro ?? "") + "%");
        }

        /// <summary>
        /// A job made from the quote: the next job code, named by the quote's title (else its
        /// series and number), for the quote's customer with its data, created by the user; the
        /// quote is tied to it (presupuesto_obra, presupuesto_numobra) and the job's planned totals
        /// are worked out from it. Returns the job's id.
        /// </summary>
        public static int Creando_Obra_De_Presupuesto(int iIdPresupuesto, int iUsuario)
        {
            int codigo = Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT ISNULL(MAX(obra_Codigo), 0) + 1 FROM ERP_OBRAS"));
            string ejercicio = DateTime.Today.Year.ToString();
            int id = Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "INSERT INTO ERP_OBRAS (obra_Codigo, obra_ejercicio, obra_nombre, obra_codCliente, obra_fechaCreacion, obra_codUsuario, obra_cligrupo_fk, obra_clinombre, obra_clirazonSocial, obra_clitipoIdentificacion_fk, obra_cliidentificacionFiscal, obra_clitipoCalleEnv, obra_clicalleEnv, obra_clilocalidadEnv, obra_cliprovEnvio, obra_clipaisEnvio, obra_clicalleFact, obra_clilocalidadFact, obra_cliprovinciaFact, obra_clipaisFact, obra_clicodPostalEnvio, obra_clicodPostalFact, obra_clitelefono, obra_clitipoCalleFact, obra_clioLocalidadEnv, obra_clioLocalidadFact, obra_cligrupoIva, obra_clicondicionPago_fk, obra_clibancoCodigo, obra_clibancoOficina, obra_clibancoDC, obra_clibancoCuenta, obra_cliaplicaRE) " +
                "SELECT @p1, @p2, ISNULL(NULLIF(presupuesto_titulo, ''), presupuesto_Serie + '/' + CAST(presupuesto_Num AS nvarchar(20))), presupuesto_CodCliente, GETDATE(), @p3, presupuesto_cligrupo_fk, presupuesto_clinombre, presupuesto_clirazonSocial, presupuesto_clitipoIdentificacion_fk, presupuesto_cliidentificacionFiscal, presupuesto_clitipoCalleEnv, presupuesto_clicalleEnv, presupuesto_clilocalidadEnv, presupuesto_cliprovEnvio, presupuesto_clipaisEnvio, presupuesto_clicalleFact, presupuesto_clilocalidadFact, presupuesto_cliprovinciaFact, presupuesto_clipaisFact, presupuesto_clicodPostalEnvio, presupuesto_clicodPostalFact, presupuesto_clitelefono, presupuesto_clitipoCalleFact, presupuesto_clioLocalidadEnv, presupuesto_clioLocalidadFact, presupuesto_cligrupoIva, presupuesto_clicondicionPago_fk, presupuesto_clibancoCodigo, presupuesto_clibancoOficina, presupuesto_clibancoDC, presupuesto_clibancoCuenta, presupuesto_cliaplicaRE " +
                "FROM ERP_PRESUPUESTO WHERE presupuesto_Id = @p0; SELECT SCOPE_IDENTITY()",
                iIdPresupuesto, codigo, ejercicio, iUsuario.ToString()));
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRESUPUESTO SET presupuesto_obra = 1, presupuesto_numobra = @p1, presupuesto_ejercicioobra = @p2 WHERE presupuesto_Id = @p0",
                iIdPresupuesto, codigo, ejercicio);
            recalcular_previsto(id);
            return id;
        }
    }
}
