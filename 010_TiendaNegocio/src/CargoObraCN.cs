using System;
using System.Collections.Generic;
using System.Data;
using TiendaComun;
using BusinessObjects;



namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        /// <summary>
        /// True when the product's family (or one of its ancestors) lies in the range of family
        /// codes iFamIni..iFamFin (FamiliaCN.FamiliaEnRango); false for an unknown product.
        /// </summary>
        public static bool contenidoenfamilia(string sCodProducto, int iFamIni, int iFamFin)
        {
            // Looks the product up by its code rather than by its key.
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodProducto);
            // Load returns false when no product has that code; a product with no family is also
            // out of range, so FamiliaCN is only asked about a real family key.
            if (!p.Query.Load() || string.IsNullOrEmpty(p.ProductoFamiliaFk)) return false;
            // The numeric bounds go to FamiliaEnRango as strings, so iFamIni 100 and iFamFin 199
            // are passed as "100" and "199".
            return FamiliaCN.FamiliaEnRango(p.ProductoFamiliaFk, iFamIni.ToString(), iFamFin.ToString());
        }

        /// <summary>
        /// Takes one property labour charge (ErpInmoCargosManoObra) off the works employee master:
        /// the charge's quantity comes off TotU&lt;n&gt; and its rounded amount off TotV&lt;n&gt;,
        /// where n is the charge's Unidad. A Unidad outside 0 to 11 matches no case, so nothing
        /// changes but the master is still saved.
        /// </summary>
        static public void reinicia_maestro_mano_obra_inmo(int id_linea_cargo_obra)
        {
            ErpInmoCargosManoObra cargos_obra = new ErpInmoCargosManoObra();
            // The charge's CodEmp, Unidad, Cantidad and Precio are all read with .Value below, so
            // each must hold a value or an InvalidOperationException is thrown.
            cargos_obra.LoadByPrimaryKey(id_linea_cargo_obra);

            ErpObrMaestroEmpleados mae_emple = new ErpObrMaestroEmpleados();
            // The employee is matched on Codigo equal to the charge's CodEmp.
            mae_emple.Query.Where(mae_emple.Query.Codigo.Equal(cargos_obra.CodEmp.Value));
            mae_emple.Query.Load();

            // Each case touches only the pair of totals for that unit; the other eleven pairs stay
            // as they were.
            switch (cargos_obra.Unidad.Value)
            {
                case 0:
                    mae_emple.TotU0 = mae_emple.TotU0 - cargos_obra.Cantidad.Value;
                    // The amount is quantity times price rounded away from zero; with DECIMALES at
                    // 2, Cantidad 3 and Precio 1.255 give 3.765, so 3.77 comes off TotV0. A null
                    // total is not replaced by zero here, so it stays null after the lifted
                    // subtraction.
                    mae_emple.TotV0 = mae_emple.TotV0 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 1:
                    mae_emple.TotU1 = mae_emple.TotU1 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV1 = mae_emple.TotV1 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    mae_emple.TotU2 = mae_emple.TotU2 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV2 = mae_emple.TotV2 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 3:
                    mae_emple.TotU3 = mae_emple.TotU3 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV3 = mae_emple.TotV3 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 4:
                    mae_emple.TotU4 = mae_emple.TotU4 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV4 = mae_emple.TotV4 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 5:
                    mae_emple.TotU5 = mae_emple.TotU5 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV5 = mae_emple.TotV5 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 6:
                    mae_emple.TotU6 = mae_emple.TotU6 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV6 = mae_emple.TotV6 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 7:
                    mae_emple.TotU7 = mae_emple.TotU7 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV7 = mae_emple.TotV7 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 8:
                    mae_emple.TotU8 = mae_emple.TotU8 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV8 = mae_emple.TotV8 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 9:
                    mae_emple.TotU9 = mae_emple.TotU9 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV9 = mae_emple.TotV9 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 10:
                    mae_emple.TotU10 = mae_emple.TotU10 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV10 = mae_emple.TotV10 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 11:
                    mae_emple.TotU11 = mae_emple.TotU11 - cargos_obra.Cantidad.Value;
                    mae_emple.TotV11 = mae_emple.TotV11 - Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
            }
            // Save writes back only the pair of totals the switch changed.
            mae_emple.Save();

        }

        /// <summary>
        /// Adds one works labour charge (ErpObrCargosManoObra) to its employee's master totals, the
        /// mirror of the subtraction above: quantity onto TotU&lt;n&gt;, rounded quantity times
        /// price onto TotV&lt;n&gt;, for Unidad n from 0 to 11. refrescar_precio_mano_obra reaches
        /// this method with the charge's id.
        /// </summary>
        static public void suma_maestro_mano_obra(int id_linea_cargo_obra)
        {
            ErpObrCargosManoObra cargos_obra = new ErpObrCargosManoObra();
            // The charge must be saved before this call, since it is reloaded by primary key here.
            cargos_obra.LoadByPrimaryKey(id_linea_cargo_obra);

            ErpObrMaestroEmpleados mae_emple = new ErpObrMaestroEmpleados();
            mae_emple.Query.Where(mae_emple.Query.Codigo.Equal(cargos_obra.CodEmp.Value));
            mae_emple.Query.Load();

            // A Unidad outside 0 to 11 changes no total, but the master is still saved.
            switch (cargos_obra.Unidad.Value)
            {
                case 0:
                    // GetValueOrDefault makes a null total count as 0, so a fresh master with
                    // TotU0 null and a charge of 8 ends at 8.
                    mae_emple.TotU0 = mae_emple.TotU0.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    // Same rounding as the subtraction, so adding and later taking off the same
                    // charge moves TotV by the same amount.
                    mae_emple.TotV0 = mae_emple.TotV0.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 1:
                    mae_emple.TotU1 = mae_emple.TotU1.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV1 = mae_emple.TotV1.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    mae_emple.TotU2 = mae_emple.TotU2.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV2 = mae_emple.TotV2.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 3:
                    mae_emple.TotU3 = mae_emple.TotU3.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV3 = mae_emple.TotV3.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 4:
                    mae_emple.TotU4 = mae_emple.TotU4.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV4 = mae_emple.TotV4.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 5:
                    mae_emple.TotU5 = mae_emple.TotU5.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV5 = mae_emple.TotV5.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 6:
                    mae_emple.TotU6 = mae_emple.TotU6.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV6 = mae_emple.TotV6.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 7:
                    mae_emple.TotU7 = mae_emple.TotU7.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV7 = mae_emple.TotV7.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 8:
                    mae_emple.TotU8 = mae_emple.TotU8.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV8 = mae_emple.TotV8.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 9:
                    mae_emple.TotU9 = mae_emple.TotU9.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV9 = mae_emple.TotV9.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 10:
                    mae_emple.TotU10 = mae_emple.TotU10.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV10 = mae_emple.TotV10.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 11:
                    mae_emple.TotU11 = mae_emple.TotU11.GetValueOrDefault() + cargos_obra.Cantidad.Value;
                    mae_emple.TotV11 = mae_emple.TotV11.GetValueOrDefault() + Math.Round(Convert.ToDecimal(cargos_obra.Cantidad.Value * cargos_obra.Precio.Value), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
            }
            // Saves the master whether or not a case matched.
            mae_emple.Save();
        }

        // The charge tables by kind, the cost column of each, and the job's and phase's realised
        // total each one adds to.
        private static string[] Tabla(string tipo)
        {
            // Returns four names for a charge kind: [0] the charge table, [1] its cost column, [2]
            // the ERP_OBRAS column and [3] the ERP_OBRAS_FASE column that hold its realised total.
            // Any string that is none of the first four, "Tercero" included, falls to the
            // third-party tables.
            switch (tipo)
            {
                // Only materials keep their cost in Precio_Costo; the other kinds use Costo.
                case "Materiales": return new[] { "ERP_OBR_CARGOS_MATERIALES", "Precio_Costo", "obra_total_materiales_realizado", "obraFase_total_materiales_realizado" };
                case "ManoObra": return new[] { "ERP_OBR_CARGOS_MANO_OBRA", "Costo", "obra_total_mano_obra_realizado", "obraFase_total_mano_obra_realizado" };
                case "Maquinaria": return new[] { "ERP_OBR_CARGOS_MAQUINARIA", "Costo", "obra_total_maquinaria_realizado", "obraFase_total_maquinaria_realizado" };
                case "Gastos": return new[] { "ERP_OBR_CARGOS_GASTOS", "Costo", "obra_total_gasto_realizado", "obraFase_total_gasto_realizado" };
                default: return new[] { "ERP_OBR_CARGOS_TERCERO", "Costo", "obra_total_tercero_realizado", "obraFase_total_tercero_realizado" };
            }
        }

        /// <summary>
        /// Adds (signo 1) or takes off (signo -1) one charge on the realised total of its job and of
        /// its phase, as the job's card does: the price or the cost by obra_tipo_acumular_precio
        /// ("P": price), and only the charges that obra_tipo_acumular_cargo takes ("T" all, "F" those
        /// to invoice, "N" those not to invoice). id_obra: the job whose total moves, -1 the charge's own.
        /// </summary>
        private static void AjustaRealizado(string tipo, int id_cargo, int id_obra, int signo)
        {
            // The names from Tabla are built into the SQL text, while the ids go in as @p
            // parameters.
            string[] t = Tabla(tipo);
            // The cost column is aliased to Costo, so c["Costo"] below reads Precio_Costo for
            // materials and Costo for the rest.
            DataTable car = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Obra, Fase, Cantidad, Precio, " + t[1] + " AS Costo, Facturar FROM " + t[0] + " WHERE Id = @p0", id_cargo);
            // An id with no row in that kind's table changes nothing.
            if (car.Rows.Count == 0) return;
            DataRow c = car.Rows[0];
            // -1 means the charge's own job; a charge with no job gives 0, and then the job load
            // below decides whether anything moves.
            if (id_obra == -1) id_obra = c["Obra"] == DBNull.Value ? 0 : Convert.ToInt32(c["Obra"]);
            ErpObras obr = new ErpObras();
            // No job row, no update.
            if (!obr.LoadByPrimaryKey(id_obra)) return;
            // A null Facturar counts as not billable.
            bool facturar = c["Facturar"] != DBNull.Value && Convert.ToBoolean(c["Facturar"]);
            // T takes every charge, F only billable ones, N only non-billable ones; any other
            // setting, null included, takes none and returns here.
            if (!(obr.ObraTipoAcumularCargo == "T" || (obr.ObraTipoAcumularCargo == "F" && facturar) || (obr.ObraTipoAcumularCargo == "N" && !facturar))) return;
            // "P" accumulates the sale price; any other value accumulates the cost.
            object precio = obr.ObraTipoAcumularPrecio == "P" ? c["Precio"] : c["Costo"];
            // Null price or quantity counts as 0. With DECIMALES at 2, price 10.125, quantity 2
            // and signo -1 give -(20.25) = -20.25; the sign is applied after rounding, so adding
            // and taking off the same charge are exact opposites.
            decimal importe = signo * Math.Round((precio == DBNull.Value ? 0 : Convert.ToDecimal(precio)) * (c["Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(c["Cantidad"])), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // ISNULL lets a job whose total is still null start from 0.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBRAS SET " + t[2] + " = ISNULL(" + t[2] + ", 0) + @p0 WHERE obra_id = @p1", importe, id_obra);
            // The phase total moves only when the charge has a phase, by the same amount as the
            // job.
            if (c["Fase"] != DBNull.Value)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBRAS_FASE SET " + t[3] + " = ISNULL(" + t[3] + ", 0) + @p0 WHERE obraFase_id = @p1", importe, Convert.ToInt32(c["Fase"]));
        }

        /// <summary>
        /// Charges a clipboard line (ERP_PORTAPAPELES) to a job as material in the part given: its
        /// article, description, quantity, sale and purchase price, the user's warehouse, today's
        /// date, billable as the job's materials are; the job's and part's totals take it in.
        /// </summary>
        static public void registra_Cargo_Linea_Almacen_Portapapeles(ErpPortapapeles linea, int id_departamento, int id_obra, int id_fase)
        {
            // Nothing is charged when the job does not exist.
            ErpObras obra = new ErpObras();
            if (!obra.LoadByPrimaryKey(id_obra)) return;
            int cliente;
            ErpObrCargosMateriales cargo = new ErpObrCargosMateriales();
            cargo.AddNew();
            cargo.Obra = id_obra;
            // -1 leaves the charge with no part.
            if (id_fase != -1) cargo.Fase = id_fase;
            // The customer is set only when the job's customer code parses as an integer.
            if (int.TryParse(obra.ObraCodCliente, out cliente)) cargo.Cliente = cliente;
            cargo.CodigoArt = linea.CodArt;
            cargo.Descripcion = linea.DescArt;
            cargo.Cantidad = linea.Cantidad;
            cargo.Precio = linea.Precio;
            cargo.PrecioCosto = linea.PrecioCompra;
            // The warehouse is the current user's, not one carried on the clipboard line.
            cargo.Almacen = UsuarioData.Almacen;
            cargo.Fecha = DateTime.Now;
            cargo.Estado = "";
            // The charge is billable when the job bills its materials; a null job setting means
            // not billable.
            cargo.Facturar = obra.ObraFacturarMaterial.GetValueOrDefault();
            cargo.Facturado = false;
            // Only a positive department id is recorded.
            if (id_departamento > 0) cargo.DepartamentoFk = id_departamento;
            // Saving first gives the charge its Id and puts the row in the table AjustaRealizado
            // reads.
            cargo.Save();
            // Adds the new charge to its job's and part's realised materials, subject to the job's
            // accumulation settings.
            Suma_previsto_material(cargo.Id.GetValueOrDefault());
        }

        /// <summary>
        /// A job expense charge whose code is a fixed asset's (ERP_INMOVILIZADO, by its code or its
        /// product's) is also charged to that asset (ERP_INMO_CARGOS_GASTOS, cargo_fk = the charge),
        /// replacing what an earlier save of the charge put there.
        /// </summary>
        static public void inserta_cargo_de_Inmovilizado(ErpObrCargosGastos gasto)
        {
            // Removing any earlier asset charge tied to this expense first means re-saving the
            // same expense replaces its asset charge instead of adding a second one.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_INMO_CARGOS_GASTOS WHERE cargo_fk = @p0", gasto.Id.GetValueOrDefault());
            // The expense code matches either the asset's own code or the code of the product it
            // is linked to; the LEFT JOIN keeps assets with no product.
            object inmovilizado = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT i.id FROM ERP_INMOVILIZADO i LEFT JOIN ERP_PRODUCTO p ON p.producto_id = i.producto_fk WHERE i.codigo = @p0 OR p.producto_codigo = @p0", gasto.Codigo);
            // When no asset matches, the expense stays only on the job.
            if (inmovilizado == null) return;
            // The asset charge copies the expense's fields and keeps the expense's id in cargo_fk,
            // which the delete above uses.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_INMO_CARGOS_GASTOS (Codigo, Nombre, Comentario, Fecha, Cantidad, Precio, Costo, Facturar, Facturado, inmo_fk, cargo_fk) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                gasto.Codigo, gasto.Nombre, gasto.Comentario, gasto.Fecha, gasto.Cantidad, gasto.Precio, gasto.Costo, gasto.Facturar, gasto.Facturado, Convert.ToInt32(inmovilizado), gasto.Id.GetValueOrDefault());
        }

        static public void reinicia_previsto_material(int id_cargo) { AjustaRealizado("Materiales", id_cargo, -1, -1); }
        /// <summary>
        /// Called after a material charge is saved, as registra_Cargo_Linea_Almacen_Portapapeles
        /// does.
        /// </summary>
        static public void Suma_previsto_material(int id_cargo) { AjustaRealizado("Materiales", id_cargo, -1, 1); }
        /// <summary>
        /// Takes a labour charge off the job it currently belongs to.
        /// </summary>
        static public void reinicia_previsto_mano_obra(int id_cargo) { AjustaRealizado("ManoObra", id_cargo, -1, -1); }
        /// <summary>Takes the labour charge off the job it is moving from.</summary>
        static public void reinicia_previsto_mano_obra(int id_obra_anterior, int id_cargo) { AjustaRealizado("ManoObra", id_cargo, id_obra_anterior, -1); }
        /// <summary>
        /// A null job or charge id becomes 0 before delegating to the id overload.
        /// </summary>
        static public void reinicia_previsto_mano_obra(ErpObras obra_anterior, ErpObrCargosManoObra cargo) { reinicia_previsto_mano_obra(obra_anterior.ObraId.GetValueOrDefault(), cargo.Id.GetValueOrDefault()); }
        /// <summary>
        /// Adds a labour charge to its own job's and phase's realised totals.
        /// </summary>
        static public void Suma_previsto_mano_obra(int id_cargo) { AjustaRealizado("ManoObra", id_cargo, -1, 1); }
        static public void reinicia_previsto_maquinaria(int id_cargo) { AjustaRealizado("Maquinaria", id_cargo, -1, -1); }
        static public void suma_previsto_maquinaria(int id_cargo) { AjustaRealizado("Maquinaria", id_cargo, -1, 1); }
        static public void reinicia_previsto_Gasto(int id_cargo) { AjustaRealizado("Gastos", id_cargo, -1, -1); }
        static public void Suma_previsto_Gasto(int id_cargo) { AjustaRealizado("Gastos", id_cargo, -1, 1); }
        /// <summary>
        /// "Tercero" reaches Tabla's default branch, the third-party tables.
        /// </summary>
        static public void reinicia_previsto_tercero(int id_cargo) { AjustaRealizado("Tercero", id_cargo, -1, -1); }
        /// <summary>
        /// Used by GeneraCargosDeFacturaProv after a subcontractor charge is saved.
        /// </summary>
        static public void Suma_previsto_tercero(int id_cargo) { AjustaRealizado("Tercero", id_cargo, -1, 1); }

        /// <summary>
        /// Takes one charge off its master's totals (Tot_U/Tot_V of its unit), as
        /// reinicia_maestro_mano_obra_inmo does for the property side.
        /// </summary>
        private static void QuitaDeMaestro(string tabla, string campoCodigo, string maestro, string campoMaestro, int id_cargo, int unidades)
        {
            // The code column comes first in the SELECT, so c[0] is the master key used in the
            // UPDATE's WHERE.
            DataTable car = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT " + campoCodigo + ", Unidad, Cantidad, Precio FROM " + tabla + " WHERE Id = @p0", id_cargo);
            // A missing charge or one with no unit leaves the master untouched.
            if (car.Rows.Count == 0 || car.Rows[0]["Unidad"] == DBNull.Value) return;
            DataRow c = car.Rows[0];
            int unidad = Convert.ToInt32(c["Unidad"]);
            // unidades bounds the Tot_U<n>/Tot_V<n> columns that may be named: with 3, units 0 to
            // 2 are updated and unit 3 is ignored.
            if (unidad < 0 || unidad >= unidades) return;
            decimal cantidad = c["Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(c["Cantidad"]);
            // Null quantity or price counts as 0; the amount is rounded as in AjustaRealizado so
            // it matches what SumaAMaestro added.
            decimal importe = Math.Round(cantidad * (c["Precio"] == DBNull.Value ? 0 : Convert.ToDecimal(c["Precio"])), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // The unit number is built into the column names. There is no ISNULL here, so in SQL a
            // null total minus any value stays null.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + maestro + " SET Tot_U" + unidad + " = Tot_U" + unidad + " - @p0, Tot_V" + unidad + " = Tot_V" + unidad + " - @p1 WHERE " + campoMaestro + " = @p2", cantidad, importe, c[0]);
        }

        /// <summary>
        /// Employees have ten units (0 to 9); machines and distributors have three.
        /// </summary>
        static public void reinicia_maestro_mano_obra(int id_cargo) { QuitaDeMaestro("ERP_OBR_CARGOS_MANO_OBRA", "Cod_Emp", "ERP_OBR_MAESTRO_EMPLEADOS", "Codigo", id_cargo, 10); }
        static public void reinicia_maestro_maquinaria(int id_cargo) { QuitaDeMaestro("ERP_OBR_CARGOS_MAQUINARIA", "Codigo", "ERP_OBR_MAESTRO_MAQUINARIA", "Codigo", id_cargo, 3); }
        /// <summary>
        /// Subcontractor charges key on Cod_Dis against distribuidor_codigo in the distributors
        /// table.
        /// </summary>
        static public void reinicia_maestro_tercero(int id_cargo) { QuitaDeMaestro("ERP_OBR_CARGOS_TERCERO", "Cod_Dis", "ERP_DISTRIBUIDORES", "distribuidor_codigo", id_cargo, 3); }
        /// <summary>Takes one property-side machinery charge off its machine's master totals.</summary>
        static public void reinicia_maestro_maquinaria_inmo(int id_cargo) { QuitaDeMaestro("ERP_INMO_CARGOS_MAQUINARIA", "Codigo", "ERP_OBR_MAESTRO_MAQUINARIA", "Codigo", id_cargo, 3); }

        /// <summary>
        /// Puts a saved charge (its price revised) back into its master's totals (Tot_U/Tot_V of its
        /// unit), the other side of reinicia_maestro_*: the employee's for labour, the machine's
        /// for machinery, the subcontractor's for third parties.
        /// </summary>
        static public void refrescar_precio_mano_obra(ErpObrCargosManoObra cargo) { suma_maestro_mano_obra(cargo.Id.GetValueOrDefault()); }
        /// <summary>
        /// Adds the saved machinery charge back to its machine's totals for its unit.
        /// </summary>
        static public void refrescar_precio_maquinaria(ErpObrCargosMaquinaria cargo) { SumaAMaestro("ERP_OBR_CARGOS_MAQUINARIA", "Codigo", "ERP_OBR_MAESTRO_MAQUINARIA", "Codigo", cargo.Id.GetValueOrDefault(), 3); }
        /// <summary>
        /// Adds the saved third-party charge back to its distributor's totals for its unit.
        /// </summary>
        static public void refrescar_precio_tercero(ErpObrCargosTercero cargo) { SumaAMaestro("ERP_OBR_CARGOS_TERCERO", "Cod_Dis", "ERP_DISTRIBUIDORES", "distribuidor_codigo", cargo.Id.GetValueOrDefault(), 3); }

        // Adds one charge to its master's totals, as QuitaDeMaestro takes it off.
        private static void SumaAMaestro(string tabla, string campoCodigo, string maestro, string campoMaestro, int id_cargo, int unidades)
        {
            // Same read and bounds as QuitaDeMaestro, so both sides use the same quantity, amount
            // and unit.
            DataTable car = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT " + campoCodigo + ", Unidad, Cantidad, Precio FROM " + tabla + " WHERE Id = @p0", id_cargo);
            if (car.Rows.Count == 0 || car.Rows[0]["Unidad"] == DBNull.Value) return;
            DataRow c = car.Rows[0];
            int unidad = Convert.ToInt32(c["Unidad"]);
            if (unidad < 0 || unidad >= unidades) return;
            decimal cantidad = c["Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(c["Cantidad"]);
            // With DECIMALES at 2, quantity 1.5 and price 3.333 give 4.9995, which rounds to 5.00.
            decimal importe = Math.Round(cantidad * (c["Precio"] == DBNull.Value ? 0 : Convert.ToDecimal(c["Precio"])), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            // ISNULL makes a null unit total start from 0, so the first charge of a unit sets it.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + maestro + " SET Tot_U" + unidad + " = ISNULL(Tot_U" + unidad + ", 0) + @p0, Tot_V" + unidad + " = ISNULL(Tot_V" + unidad + ", 0) + @p1 WHERE " + campoMaestro + " = @p2", cantidad, importe, c[0]);
        }

        // Cost rate of a unit (Costo_n) in a master, 0 when the code or the unit does not exist.
        private static decimal CostoMaestro(string maestro, string campo, object codigo, int unidad, int unidades)
        {
            // Checked before the column name is built, so only Costo_0 to Costo_(unidades-1) are
            // ever queried.
            if (unidad < 0 || unidad >= unidades) return 0;
            object v = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Costo_" + unidad + " FROM " + maestro + " WHERE " + campo + " = @p0", codigo);
            // No row and a null column both give 0.
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>Cost of the employee's unit (0 to 9) from the employees' master.</summary>
        public static decimal ObtenerCostoManoObra(string codEmpleado, int unidad)
        {
            int cod;
            // A non-numeric employee code gives 0 without querying, since the master's Codigo is
            // matched as an integer.
            return int.TryParse(codEmpleado, out cod) ? CostoMaestro("ERP_OBR_MAESTRO_EMPLEADOS", "Codigo", cod, unidad, 10) : 0;
        }

        /// <summary>Cost of the machine's unit (0 to 2) from the machinery master.</summary>
        public static decimal ObtenerCostoMaquinaria(string codMaquina, int unidad)
        {
            int cod;
            // As for employees: the machine code must parse as an integer, and only units 0 to 2
            // are read.
            return int.TryParse(codMaquina, out cod) ? CostoMaestro("ERP_OBR_MAESTRO_MAQUINARIA", "Codigo", cod, unidad, 3) : 0;
        }

        /// <summary>Cost of the subcontractor's unit (0 to 2).</summary>
        public static decimal ObtenerCostoTercero(string codDistribuidor, int unidad)
        {
            // The distributor code is matched as given, with no integer conversion.
            return CostoMaestro("ERP_DISTRIBUIDORES", "distribuidor_codigo", codDistribuidor, unidad, 3);
        }

        /// <summary>
        /// True when the article stands for that kind of charge in the works' settings: its code
        /// within ArtIni..ArtFin of the kind, or its family within FamIni..FamFin.
        /// </summary>
        private static bool EsDelTipo(string codigoArticulo, string artIni, string artFin, string famIni, string famFin)
        {
            // The four setting column names are placed into the SELECT, and the first row of
            // ERP_CONFIGURACION_OBRAS is read.
            DataTable conf = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT TOP 1 " + artIni + ", " + artFin + ", " + famIni + ", " + famFin + " FROM ERP_CONFIGURACION_OBRAS");
            // With no settings row, or no article code, the article is of no kind.
            if (conf.Rows.Count == 0 || string.IsNullOrEmpty(codigoArticulo)) return false;
            DataRow c = conf.Rows[0];
            // The code range is used only when both bounds are set and the start is not empty. The
            // comparison is on strings, ignoring case: with range "A100" to "A199", "a15" is
            // inside, since "A15" sorts after "A100" and before "A199".
            if (c[0] != DBNull.Value && c[1] != DBNull.Value && c[0].ToString() != "" &&
                string.Compare(codigoArticulo, c[0].ToString(), StringComparison.OrdinalIgnoreCase) >= 0 &&
                string.Compare(codigoArticulo, c[1].ToString(), StringComparison.OrdinalIgnoreCase) <= 0)
                return true;
            // The family test needs both family bounds; a null bound means false once the code
            // range has failed.
            if (c[2] == DBNull.Value || c[3] == DBNull.Value) return false;
            object fam = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT producto_familia_fk FROM ERP_PRODUCTO WHERE producto_codigo = @p0", codigoArticulo);
            int f;
            // The product's family key must parse as an integer and lie within the bounds
            // inclusive; an unknown article gives null and so false.
            return fam != null && int.TryParse(fam.ToString(), out f) && f >= Convert.ToInt32(c[2]) && f <= Convert.ToInt32(c[3]);
        }

        public static bool Es_Previsto_ManoObra(string codigoArticulo) { return EsDelTipo(codigoArticulo, "ArtIniManoObra", "ArtFinManoObra", "FamIniManoObra", "FamFinManoObra"); }
        public static bool Es_Previsto_Maquinaria(string codigoArticulo) { return EsDelTipo(codigoArticulo, "ArtIniMaquinaria", "ArtFinMaquinaria", "FamIniMaquinaria", "FamFinMaquinaria"); }
        /// <summary>
        /// Expense articles read their family start from the FamiIniGasto column.
        /// </summary>
        public static bool Es_Previsto_Gasto(string codigoArticulo) { return EsDelTipo(codigoArticulo, "ArtIniGasto", "ArtFinGasto", "FamiIniGasto", "FamFinGasto"); }
        public static bool Es_Previsto_Tercero(string codigoArticulo) { return EsDelTipo(codigoArticulo, "ArtIniTercero", "ArtFinTercero", "FamIniTercero", "FamFinTercero"); }

        // How many charges of any kind the job (campo "Obra") or work report ("parte_id") holds,
        // with an extra condition.
        private static int CuentaCargos(string campo, int id, string condicion)
        {
            // Sums one COUNT(*) per entry of TablasCargos, reading each entry's table name from
            // index 1.
            int n = 0;
            foreach (string[] t in TablasCargos)
                n += Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM " + t[1] + " WHERE " + campo + " = @p0" + condicion, id));
            return n;
        }

        /// <summary>
        /// A job with no charges in any of the tables counts as empty.
        /// </summary>
        public static bool CargosObraVacio(int id_obra) { return CuentaCargos("Obra", id_obra, "") == 0; }
        public static bool CargosParteVacio(int id_parte) { return CuentaCargos("parte_id", id_parte, "") == 0; }
        public static bool ExisteCargosParte(int id_parte) { return !CargosParteVacio(id_parte); }
        /// <summary>
        /// True once any charge of the report, of any kind, is marked invoiced.
        /// </summary>
        public static bool ExisteCargosParteFacturados(int id_parte) { return CuentaCargos("parte_id", id_parte, " AND Facturado = 1") > 0; }

        /// <summary>True when the work report has charges of the selected kinds still to be invoiced.</summary>
        public static bool ExisteNoFacturadosParte(int id_parte, Dictionary<string, string> datosAlbaran)
        {
            // True when CargosPendientes returns at least one row for the report.
            return CargosPendientes("parte_id", id_parte, datosAlbaran, -3).Count > 0;
        }

        /// <summary>
        /// What the job's pending charges of the selected kinds come to (quantity times price),
        /// less the customer's discount (percent).
        /// </summary>
        public static decimal importe_a_albaranerar(int id_obra, Dictionary<string, string> datosAlbaran, decimal descuento)
        {
            // Sums quantity times price over the pending rows, each null taken as 0.
            decimal total = 0;
            foreach (DataRow r in CargosPendientes("Obra", id_obra, datosAlbaran, -2))
                total += (r["Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Cantidad"])) * (r["Precio"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Precio"]));
            // The discount is applied once to the whole sum and then rounded: a total of 200 with
            // descuento 10 gives 200 - 20 = 180.
            return Math.Round(total - total * descuento / 100, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// True when the works' settings name the article each kind of charge that the job (or
        /// report) holds goes to on the delivery note (materials carry their own).
        /// </summary>
        private static bool DefinidoCodigo(string campo, int id)
        {
            // The four article columns are in the same order as tablas below, so column i is the
            // article for tablas[i].
            DataTable conf = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT TOP 1 art_empleado, art_maquinaria, art_gastos, art_tercero FROM ERP_CONFIGURACION_OBRAS");
            // With no settings row, no article is defined.
            if (conf.Rows.Count == 0) return false;
            // Materials are not checked, because each material charge carries its own article.
            string[] tablas = { "ERP_OBR_CARGOS_MANO_OBRA", "ERP_OBR_CARGOS_MAQUINARIA", "ERP_OBR_CARGOS_GASTOS", "ERP_OBR_CARGOS_TERCERO" };
            // A kind whose article is not set fails the check only when the job or report actually
            // holds charges of that kind, so kinds with no charges need no article.
            for (int i = 0; i < tablas.Length; i++)
                if (conf.Rows[0][i] == DBNull.Value &&
                    Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM " + tablas[i] + " WHERE " + campo + " = @p0", id)) > 0)
                    return false;
            // Every kind in use has its article set.
            return true;
        }

        public static bool DefinidoCodigoArticulo(int id_obra) { return DefinidoCodigo("Obra", id_obra); }
        public static bool DefinidoCodigoArticuloParte(int id_parte) { return DefinidoCodigo("parte_id", id_parte); }

        /// <summary>
        /// Frees the job charges that went onto that customer delivery note (its series, number
        /// and year written on them when it was made), so they can be invoiced again.
        /// </summary>
        public static void Deshacer_Enlace_Albaran(int id_albaran)
        {
            // The note's series, number and year are what the linked charges hold in their own
            // document columns.
            DataTable alb = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT albaranCliente_Serie, albaranCliente_Num, albaranCliente_Ejercicio FROM ERP_ALBARAN_CLIENTE WHERE albaranCliente_Id = @p0", id_albaran);
            if (alb.Rows.Count == 0) return;
            object serie = alb.Rows[0][0], num = alb.Rows[0][1];
            int ejercicio;
            // A year that does not parse as an integer frees nothing.
            if (!int.TryParse(alb.Rows[0][2].ToString(), out ejercicio)) return;
            // Each entry gives the table and then its own names for the series, number and year
            // columns; materials use Serie_Doc/Num_Doc/Ejer_Doc, the other kinds their centre,
            // number and year columns.
            string[][] tablas = { new[] { "ERP_OBR_CARGOS_MATERIALES", "Serie_Doc", "Num_Doc", "Ejer_Doc" }, new[] { "ERP_OBR_CARGOS_MANO_OBRA", "Cento", "Numero", "Ejercicio" },
                new[] { "ERP_OBR_CARGOS_MAQUINARIA", "Centro", "Numero", "Ejercicio" }, new[] { "ERP_OBR_CARGOS_GASTOS", "Centro", "Numero", "Ejercicio" }, new[] { "ERP_OBR_CARGOS_TERCERO", "Centro", "Numero", "Ejercicio" } };
            // Only rows in state 'F' that match all three values are reset; that clears state,
            // invoiced flag and document reference so the charge counts as pending again.
            foreach (string[] t in tablas)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + t[0] + " SET Estado = NULL, Facturado = 0, " + t[1] + " = NULL, " + t[2] + " = NULL, " + t[3] + " = NULL WHERE " +
                    t[1] + " = @p0 AND " + t[2] + " = @p1 AND " + t[3] + " = @p2 AND Estado = 'F'", serie, num, ejercicio);
        }

        /// <summary>
        /// Frees the job material charges that went onto that delivery-note line (Linea_Doc), so
        /// they can be invoiced again.
        /// </summary>
        public static void Deshacer_Enlace_Albaran_Linea(int id_linea)
        {
            // Material charges are matched on the line alone, and only those in state 'F'.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_OBR_CARGOS_MATERIALES SET Estado = NULL, Facturado = 0, Serie_Doc = NULL, Num_Doc = NULL, Ejer_Doc = NULL, Linea_Doc = NULL WHERE Linea_Doc = @p0 AND Estado = 'F'", id_linea);
        }

        /// <summary>
        /// A chapter line (the company's chapter code, sDescripcion) at the end of the root of the
        /// customer delivery note, to gather the payments on account; returns its id.
        /// </summary>
        public static int GenerarLineaAlbaranCapituloAcuenta(string sDescripcion, int id_albaran)
        {
            // Asks CapitulosCN for the next order at the note's root for document type 1.
            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, 0, id_albaran);
            // The chapter line has quantity 1, zero prices and taxes, chapter flag 1 and parent 0,
            // and the same order for chapter and line. SCOPE_IDENTITY returns the id SQL Server
            // gave the inserted row, which the batch's SELECT hands back.
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "INSERT INTO ERP_ALBARAN_CLIENTE_LINEAS (AlbCliLinea_albaran_fk, AlbCliLinea_CodArticulo, AlbCliLinea_prodDescripcion, AlbCliLinea_Cantidad, AlbCliLinea_Precio, AlbCliLinea_PrecioIva, " +
                "AlbCliLinea_Total, AlbCliLinea_TotalIva, AlbCliLinea_CuotaIvaTotal, AlbCliLinea_PorcIVA, AlbcliLinea_es_capitulo, AlbcliLinea_id_padre, AlbcliLinea_Orden_Capitulo, AlbCliLinea_orden) " +
                "VALUES (@p0, @p1, @p2, 1, 0, 0, 0, 0, 0, 0, 1, 0, @p3, @p3); SELECT CAST(SCOPE_IDENTITY() AS int)",
                id_albaran, EmpresaData.CODIGOCAPITULO ?? "", sDescripcion ?? "", orden);
            // -1 when the insert yielded no id.
            int nuevo = id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
            // Chapter orders are recalculated only after a line was really added.
            if (nuevo != -1) CapitulosCN.Recalcula_Capitulos_Orden(1, id_albaran);
            return nuevo;
        }

        /// <summary>Moves the work report's charges to its customer, job and section.</summary>
        public static void CambiarUbicacionCargos(int id_parte, int cliente, int? id_obra, int? id_apartado)
        {
            foreach (string[] t in TablasCargos)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + t[1] + " SET Cliente = @p0, Obra = @p1, Fase = @p2 WHERE parte_id = @p3",
                    cliente, (object)id_obra ?? DBNull.Value, (object)id_apartado ?? DBNull.Value, id_parte);
        }

        /// <summary>
        /// One delivery note per quote of the job (AlbaranClienteCN.Generar_Albaran_Cliente_desde_Presupuesto),
        /// with the seller's commissions. Returns their ids.
        /// </summary>
        public static List<int> AlbaranearObraDePresupuesto(int id_obra, bool volverFacturar, Dictionary<string, string> datosAlbaran, List<int> presupuestos, int usuario)
        {
            // Quotes are turned into notes in the order given.
            List<int> albaranes = new List<int>();
            foreach (int id_presupuesto in presupuestos)
            {
                ErpPresupuesto presupuesto = new ErpPresupuesto();
                // A quote id that does not load is skipped and yields no note.
                if (!presupuesto.LoadByPrimaryKey(id_presupuesto)) continue;
                ErpAlbaranCliente albaran = AlbaranClienteCN.Generar_Albaran_Cliente_desde_Presupuesto(presupuesto, id_obra, datosAlbaran);
                // A missing note or one without an id is skipped, so the list may be shorter than
                // the quotes given.
                if (albaran == null || !albaran.AlbaranClienteId.HasValue) continue;
                // Commissions are worked out per note for the given user.
                AlbaranClienteCN.Actualiza_Comisiones_Dependiente(albaran.AlbaranClienteId.Value, usuario);
                albaranes.Add(albaran.AlbaranClienteId.Value);
            }
            return albaranes;
        }

        /// <summary>
        /// One delivery note with the job's pending charges (AlbaranearObra) and, under its own
        /// chapter, the lines of the quote; when no charge is pending, the note of the quote alone.
        /// The note records the quote it comes from. Returns its id (-1 when there is none).
        /// </summary>
        public static int AlbaranearObraDePresupuesto_Y_Cargos(int id_obra, bool volverFacturar, Dictionary<string, string> datosAlbaran, int id_presupuesto, int usuario)
        {
            ErpPresupuesto presupuesto = new ErpPresupuesto();
            // When the quote does not exist, the note holds only the job's pending charges.
            if (!presupuesto.LoadByPrimaryKey(id_presupuesto))
                return AlbaranearObra(id_obra, volverFacturar, datosAlbaran, usuario);
            // AlbaranearObra makes the note from the pending charges first; -1 means it made none.
            int id_albaran = AlbaranearObra(id_obra, volverFacturar, datosAlbaran, usuario);
            if (id_albaran == -1)
            {
                // With no charges pending, the quote alone makes the note, through the per-quote
                // method with a one-item list.
                List<int> solo = AlbaranearObraDePresupuesto(id_obra, volverFacturar, datosAlbaran, new List<int> { id_presupuesto }, usuario);
                return solo.Count > 0 ? solo[0] : -1;
            }
            // The chapter text names the quote's series-number/year and its date in the short date
            // format; a null number or date shows as its default.
            int capitulo = GenerarLineaAlbaranCapitulo("Presupuesto: " + presupuesto.PresupuestoSerie + "-" + presupuesto.PresupuestoNum.GetValueOrDefault() + "/" + presupuesto.PresupuestoEjercicio + ". Fecha: " + presupuesto.PresupuestoFecha.GetValueOrDefault().ToShortDateString(), id_albaran);
            // The quote's lines go under that chapter, after the charge lines already on the note.
            AlbaranClienteCN.Generar_Lineas_Albaran_desde_Presupuesto(presupuesto, id_obra, datosAlbaran, id_albaran, capitulo);
            ErpAlbaranCliente cabecera = new ErpAlbaranCliente();
            cabecera.LoadByPrimaryKey(id_albaran);
            cabecera.AlbaranClienteSeriePresup = presupuesto.PresupuestoSerie;
            cabecera.AlbaranClienteNumPresup = presupuesto.PresupuestoNum;
            cabecera.AlbaranClienteEjercicioPresup = presupuesto.PresupuestoEjercicio;
            // Saves the quote's series, number and year on the note header.
            cabecera.Save();
            // The order matters: chapters are recalculated once every line is in, then the note's
            // totals (with the customer's RE setting), then the commissions that depend on them.
            CapitulosCN.Recalcula_Capitulos(1, id_albaran, -1, false);
            AlbaranClienteCN.RecalcularAlbaranServicios(id_albaran, cabecera.AlbaranClienteCliaplicaRE.GetValueOrDefault());
            AlbaranClienteCN.Actualiza_Comisiones_Dependiente(id_albaran, usuario);
            return id_albaran;
        }

        /// <summary>The invoices of the delivery notes of the job's quotes (AlbaranearObraDePresupuesto), one per note.</summary>
        public static List<int> FacturarObraDePresupuesto(int id_obra, bool volverFacturar, Dictionary<string, string> datosAlbaran, List<int> presupuestos, out bool crea_vencimientos, int usuario)
        {
            // Set before the loop so it is false when no note is made.
            crea_vencimientos = false;
            List<int> facturas = new List<int>();
            foreach (int id_albaran in AlbaranearObraDePresupuesto(id_obra, volverFacturar, datosAlbaran, presupuestos, usuario))
            {
                bool vencimientos;
                int id_factura = FacturaAlbaranObra(id_albaran, out vencimientos);
                // True when any note created due dates.
                crea_vencimientos |= vencimientos;
                // Notes whose invoice cannot be found add nothing to the list.
                if (id_factura != -1) facturas.Add(id_factura);
            }
            return facturas;
        }

        /// <summary>The invoice of the note with the job's charges and the quote (AlbaranearObraDePresupuesto_Y_Cargos); -1 when there is none.</summary>
        public static int FacturarObraDePresupuesto_Y_Cargos(int id_obra, bool volverFacturar, Dictionary<string, string> datosAlbaran, int id_presupuesto, out bool crea_vencimientos, int usuario)
        {
            crea_vencimientos = false;
            // -1 means no note was made, so there is nothing to invoice.
            int id_albaran = AlbaranearObraDePresupuesto_Y_Cargos(id_obra, volverFacturar, datosAlbaran, id_presupuesto, usuario);
            return id_albaran == -1 ? -1 : FacturaAlbaranObra(id_albaran, out crea_vencimientos);
        }

        // Invoices one job delivery note as FacturarObra does: the invoice is found by its number,
        // the note's series and year; its due dates are made when the note's payment terms need them.
        private static int FacturaAlbaranObra(int id_albaran, out bool crea_vencimientos)
        {
            // Defaults to no due dates and -1 when the note does not load.
            crea_vencimientos = false;
            ErpAlbaranCliente cabecera = new ErpAlbaranCliente();
            if (!cabecera.LoadByPrimaryKey(id_albaran)) return -1;
            int numFac = 0;
            // serFac starts from the customer code and, like numFac, is passed by reference.
            string serFac = cabecera.AlbaranClienteCodCliente;
            // numFac is passed by reference and read afterwards to find the invoice that was made.
            // The note's date and AlbaranClienteFecha.Value must be set or this throws.
            FacturasCN.FacturarAlbaranCliente(ref numFac, cabecera.AlbaranClienteFecha.Value, cabecera.AlbaranClienteSerie, ref serFac, cabecera.AlbaranClienteClicondicionPagoFk, -1, new int[] { id_albaran });
            int id_factura = -1;
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            // The invoice is looked up by that number, the note's series and the year of the
            // note's date as text.
            factura.Query.Where(factura.Query.NumeroFactura == numFac & factura.Query.SerieFactura == cabecera.AlbaranClienteSerie & factura.Query.EjercicioFactura == cabecera.AlbaranClienteFecha.Value.Year.ToString());
            if (factura.Query.Load())
                id_factura = factura.IdFactura.Value;
            if (AlbaranClienteCN.Debe_Generar_Vencimientos(cabecera.AlbaranClienteClicondicionPagoFk, "-1"))
            {
                // Due dates are generated for the same number, series and year, with the default
                // bank.
                AlbaranClienteCN.VencimientosEmitidas(numFac, cabecera.AlbaranClienteSerie, cabecera.AlbaranClienteFecha.Value.Year.ToString(), BancoCN.SeleccionBanco.defecto, -1);
                // Reported to the caller so it knows due dates were made.
                crea_vencimientos = true;
            }
            return id_factura;
        }

        /// <summary>
        /// Charges a supplier note line to the note's work: a material charge (idCargo -1: a new
        /// one; else that charge, updated) with the line's product, quantity, cost and warehouse,
        /// department iDepartamento, tied to the note (IdAlbProv) and the line tied to it
        /// (APLineaCargoFk).
        /// </summary>
        public static void inserta_cargo_de_proveedor(int iIdLinea, int iDepartamento, int idCargo)
        {
            // A line that does not exist, or whose note does not, charges nothing.
            ErpAlbProvLineas linea = new ErpAlbProvLineas();
            if (!linea.LoadByPrimaryKey(iIdLinea)) return;
            ErpAlbaranProveedor alb = new ErpAlbaranProveedor();
            if (!alb.LoadByPrimaryKey(linea.APLineaAlbProveedorFk.GetValueOrDefault())) return;
            ErpObrCargosMateriales cargo = new ErpObrCargosMateriales();
            // -1 or an id that does not load both create a new charge; only a loaded charge is
            // updated in place.
            if (idCargo == -1 || !cargo.LoadByPrimaryKey(idCargo))
            {
                cargo = new ErpObrCargosMateriales();
                cargo.AddNew();
                ErpObras obra = new ErpObras();
                // The customer comes from the note's job when its code parses as an integer;
                // otherwise it is 0.
                if (obra.LoadByPrimaryKey(alb.AlbProveedorNumObra.GetValueOrDefault()))
                    cargo.Cliente = int.TryParse(obra.ObraCodCliente, out int cli) ? cli : 0;
                else
                    cargo.Cliente = 0;
                // Job and section are set only on a new charge, so an existing charge keeps its
                // own.
                cargo.Obra = alb.AlbProveedorNumObra;
                cargo.Fase = alb.AlbproveedorApartadoFk;
                cargo.Estado = "";
                cargo.TipoCar = "M";
            }
            cargo.CodigoArt = linea.APLineaCodArticulo;
            cargo.Descripcion = linea.APLineaArticuloDescripcion;
            cargo.Cantidad = linea.APLineaCantidad;
            // The cost per unit is the line total over its quantity: a total of 100 for 4 units
            // gives 25. A zero or null quantity falls back to the line price, which avoids
            // dividing by zero.
            cargo.PrecioCosto = linea.APLineaCantidad.GetValueOrDefault() == 0 ? linea.APLineaPrecio : linea.APLineaTotal.GetValueOrDefault() / linea.APLineaCantidad.GetValueOrDefault();
            // Sale price and cost are the same, both taken from the supplier's cost.
            cargo.Precio = cargo.PrecioCosto;
            cargo.Almacen = linea.APLineaCodAlmacen;
            cargo.Fecha = alb.AlbProveedorFecha;
            cargo.TipoDocumento = "ALBPROV";
            cargo.SerieDoc = alb.AlbProveedorSerie;
            cargo.NumDoc = alb.AlbProveedorNum;
            // A year that does not parse as an integer leaves EjerDoc null.
            cargo.EjerDoc = int.TryParse(alb.AlbProveedorEjercicio, out int ej) ? ej : (int?)null;
            cargo.IdAlbProv = alb.AlbProveedorId;
            cargo.LineaDoc = iIdLinea;
            // Shows the note as series-number/year; a null number shows as 0.
            cargo.DocumentoAlb = alb.AlbProveedorSerie + "-" + alb.AlbProveedorNum.GetValueOrDefault() + "/" + alb.AlbProveedorEjercicio;
            // -1 leaves the department as it was; any other value sets both its id and its code.
            if (iDepartamento != -1)
            {
                cargo.DepartamentoFk = iDepartamento;
                cargo.CodDepartamento = Departamentos.devuelvecodigo(iDepartamento);
            }
            // The charge is saved first so it has an Id to write on the line.
            cargo.Save();
            // The link lets Elimina_cargo_de_proveedor find this charge from the line later.
            linea.APLineaCargoFk = cargo.Id;
            linea.Save();
        }

        /// <summary>Removes the work charge that the supplier note line made (when the line goes or leaves the work).</summary>
        public static void Elimina_cargo_de_proveedor(int iIdLinea)
        {
            ErpAlbProvLineas linea = new ErpAlbProvLineas();
            // A line that does not exist or has no linked charge removes nothing.
            if (!linea.LoadByPrimaryKey(iIdLinea) || !linea.APLineaCargoFk.HasValue) return;
            int idCargo = linea.APLineaCargoFk.Value;
            // The link is cleared and saved before the charge is deleted.
            linea.APLineaCargoFk = null;
            linea.Save();
            Elimina_cargo_de_proveedor_final(idCargo);
        }

        /// <summary>Removes the work charge with that id.</summary>
        public static void Elimina_cargo_de_proveedor_final(int idCargo)
        {
            // Deletes only the material charge row; no realised or master total is adjusted here.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_OBR_CARGOS_MATERIALES WHERE id = @p0", idCargo);
        }


        /// <summary>
        /// Charges the expense of a supplier invoice to a job (and its section, department and
        /// classification when given): a third-party charge when the invoice is a subcontractor's
        /// (tercero, a distributor id), else an expense charge; one unit at the given cost and
        /// price, billable when facturable is 0 ("Si"), added to the job's realised amounts.
        /// Returns how many charges were made.
        /// </summary>
        public static int GeneraCargosDeFacturaProv(DateTime fecha, int obra, int apartado, int departamento, int clasifica, string descripcion, string comentario, int facturable, decimal costo, decimal precio, int idFacturaProv, int tercero)
        {
            // Nothing is charged, and 0 is returned, when the job does not exist.
            ErpObras o = new ErpObras();
            if (!o.LoadByPrimaryKey(obra)) return 0;
            int cliente;
            // A customer code that does not parse leaves cliente at 0, since TryParse sets its out
            // value to 0 on failure.
            int.TryParse(o.ObraCodCliente, out cliente);
            // A positive tercero makes a third-party charge; 0 or less makes an expense charge.
            if (tercero > 0)
            {
                ErpDistribuidores dis = new ErpDistribuidores();
                // An unknown distributor makes no charge and returns 0.
                if (!dis.LoadByPrimaryKey(tercero)) return 0;
                ErpObrCargosTercero t = new ErpObrCargosTercero();
                t.AddNew();
                t.Cliente = cliente; t.Obra = obra; t.CodDis = dis.DistribuidorCodigo;
                // A section of 0 is kept; only a negative one means no section. Department and
                // classification need a value above 0.
                if (apartado >= 0) t.Fase = apartado;
                if (departamento > 0) t.DepartamentoFk = departamento;
                if (clasifica > 0) t.ClasificaCargofk = clasifica;
                t.Nombre = descripcion; t.Comentario = comentario; t.Fecha = fecha;
                t.Cantidad = 1; t.Costo = costo; t.Precio = precio;
                // facturable 0 makes the charge billable; any other value does not.
                t.Facturar = facturable == 0; t.Facturado = false; t.Estado = "";
                t.FacturaProvFk = idFacturaProv;
                t.Save();
                // After the save, the charge is added to its job's and section's realised
                // third-party totals.
                Suma_previsto_tercero(t.Id.GetValueOrDefault());
                return 1;
            }
            ErpObrCargosGastos g = new ErpObrCargosGastos();
            g.AddNew();
            g.Cliente = cliente; g.Obra = obra;
            if (apartado >= 0) g.Fase = apartado;
            if (departamento > 0) g.DepartamentoFk = departamento;
            if (clasifica > 0) g.ClasificaCargofk = clasifica;
            g.Nombre = descripcion; g.Comentario = comentario; g.Fecha = fecha;
            g.Cantidad = 1; g.Costo = costo; g.Precio = precio;
            g.Facturar = facturable == 0; g.Facturado = false; g.Estado = "";
            g.FacturaProvFk = idFacturaProv;
            g.Save();
            // The expense charge is added to the job's and section's realised expense totals in
            // the same way.
            Suma_previsto_Gasto(g.Id.GetValueOrDefault());
            return 1;
        }

        /// <summary>
        /// A stock request's line charged to a job: a material charge (ERP_OBR_CARGOS_MATERIALES)
        /// of the job, its section (apartado) and department (iSeccion, -1 none) for the line's
        /// article and quantity, at the article's sale and cost prices, from the request's origin
        /// warehouse and tied to the line's exit movement.
        /// </summary>
        public static void registra_Cargo_Linea_Almacen(ErpPeticionAlmacenLineas linea, int iSeccion, int iObra, int iApartado)
        {
            ErpProducto p = new ErpProducto();
            // An unknown product stops here; request and job loads below are not checked.
            if (!p.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault())) return;
            ErpPeticionAlmacen peticion = new ErpPeticionAlmacen();
            peticion.LoadByPrimaryKey(linea.PeticionLineaPetFk.GetValueOrDefault());
            ErpObras obra = new ErpObras();
            obra.LoadByPrimaryKey(iObra);
            ErpObrCargosMateriales cargo = new ErpObrCargosMateriales();
            cargo.AddNew();
            cargo.Obra = iObra;
            if (iApartado != -1) cargo.Fase = iApartado;
            if (iSeccion != -1) cargo.DepartamentoFk = iSeccion;
            // Here the customer is found through the customer table by code and its ClienteId
            // stored, not parsed from the code.
            if (!string.IsNullOrEmpty(obra.ObraCodCliente))
            {
                ErpCliente cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == obra.ObraCodCliente);
                if (cliente.Query.Load()) cargo.Cliente = cliente.ClienteId;
            }
            cargo.CodigoArt = p.ProductoCodigo;
            cargo.Descripcion = p.ProductoDescripcion;
            cargo.Comentario = linea.PeticionLineaComentario;
            // The generated quantity is preferred; the requested quantity, or 0, is used when it
            // is null.
            cargo.Cantidad = linea.PeticionLineaCantidadGenera ?? linea.PeticionLineaCantidad.GetValueOrDefault();
            cargo.Precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
            // The line's own cost is preferred over the product's purchase price.
            cargo.PrecioCosto = linea.PeticionLineaCoste ?? p.ProductoPrecioCompra.GetValueOrDefault();
            cargo.Almacen = peticion.PeticionAlmOrigen;
            cargo.Fecha = DateTime.Now;
            // Ties the charge to the exit movement of the line's origin warehouse.
            cargo.IdMov = linea.PeticionLineaIdMovOrigen;
            // Such charges are always billable, whatever the job's settings.
            cargo.Facturar = true;
            cargo.Save();
        }
    }
}
