/*
 * Holds the customer albaranes as an EntitySpaces collection and loads it in many ways. Most
 * methods build a raw SQL text and pass it to Load, which fills this same collection with the
 * rows. That text joins ERP_ALBARAN_CLIENTE with invoices, lines, departments, transport data and
 * tables in the common database named by DBHelperBusiness.bd_comun. The static helpers build their
 * own collection or entity and return a single value. The private query field is shared by Query,
 * GetDynamicQuery and Load(query): it is built on first use and kept until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Typed collection of ErpAlbaranCliente entities, XML-serialized under its class name and
    /// enumerable both generically and non-generically.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType("ErpAlbaranClienteCollection")]
    public class ErpAlbaranClienteCollection : esErpAlbaranClienteCollection, IEnumerable<ErpAlbaranCliente>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Cached query shared by Query, GetDynamicQuery and Load(query). It is null until first
        /// use or after QueryReset, and the next access then builds and initialises a new one.
        /// </summary>
        private ErpAlbaranClienteQuery query;

        /// <summary>
        /// Sums AlbaranClientePendiente over every albaran tied to one invoice by its ejercicio,
        /// serie and number, and all three must match. A null pending amount counts as 0, and no
        /// matching rows give 0. Example: albaranes with 120.50 and null pending give 120.50.
        /// </summary>
        public static decimal GetPendientePagoFactura(string _ejercicio, string _serie, int _numero)
        {
            decimal total = 0;
            // A fresh collection keeps this static helper from touching any other instance's
            // cached query.
            ErpAlbaranClienteCollection dLoret = new ErpAlbaranClienteCollection();
            // The & operator joins the three equality conditions with AND.
            dLoret.Query.Where(dLoret.Query.AlbaranClienteFacturaEjercicio.Equal(_ejercicio) & dLoret.Query.AlbaranClienteSerieFactura.Equal(_serie) & dLoret.Query.AlbaranClienteNumeroFactura.Equal(_numero));
            dLoret.Query.Load();

            foreach (ErpAlbaranCliente dr in dLoret)
            {
                total += dr.AlbaranClientePendiente.GetValueOrDefault(0);
            }

            return total;
        }

        //albaranes que se han traspasado a un cliente que no es el que tiene asignado en la factura
        public bool customAlbaranesTraspasadosAOtroCliente()
        {
            // Pairs each albaran with the invoice of the same serie, number and ejercicio. It
            // keeps only pairs whose albaran client code differs from the invoice's Cod_Cliente,
            // and the inner join drops albaranes that have no matching invoice.
            string sqlText = " select *  from  erp_albaran_cliente inner join  erp_facturas_emitidas  on albaranCliente_serieFactura = Serie_Factura and  albaranCliente_numeroFactura = Numero_Factura and albaranCliente_facturaEjercicio = Ejercicio_Factura where albarancliente_codcliente <> Cod_Cliente ";
            return Load(esQueryType.Text, sqlText);
        }

        public bool customAlbaranesSinEnganche()
        {
            // The left join keeps albaranes with no invoice row. Requiring Id_Factura is null
            // together with statusFacturado = 1 leaves those marked as invoiced whose serie,
            // number and ejercicio match no invoice.
            string sqlText = " select *  from  erp_albaran_cliente left join  erp_facturas_emitidas  on albaranCliente_serieFactura = Serie_Factura and  albaranCliente_numeroFactura = Numero_Factura and albaranCliente_facturaEjercicio = Ejercicio_Factura where  albaranCliente_statusFacturado = 1 and Id_Factura is null ";
            return Load(esQueryType.Text, sqlText);
        }

        /// <summary>
        /// Looks up one albaran's date by primary key. A null date comes back as default(DateTime),
        /// 01/01/0001 00:00:00.
        /// </summary>
        public static DateTime getFechaAlbaran(int idalbaran)
        {
            ErpAlbaranCliente alb_cli = new ErpAlbaranCliente();
            alb_cli.LoadByPrimaryKey(idalbaran);
            return alb_cli.AlbaranClienteFecha.GetValueOrDefault();
        }
        public bool CustomCargaAlbaran_y_Delegaciones_por_id(int id)
        {
            // Every join is a left join, so the albaran is still returned when its delegation,
            // country, obra, department, transportista, camion or conductor is missing; those
            // columns are then null. The country table is read from the common database. The
            // aliases (Nobra, CodDep, Nombretras, Camatricula and so on) are the extra column
            // names the rows carry. The id fills {0}.
            string sqlText = "select ERP_ALBARAN_CLIENTE.*," + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.*,ERP_DELEGACIONES.*,erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,ERP_TRANSPORTISTAS.Codigo as Codtras,ERP_TRANSPORTISTAS.Nombre as Nombretras,ERP_TRANSPORTISTAS.Direccion as Direcctras,ERP_TRANS_CAMIONES.descripcion as Nombrecamion,ERP_TRANS_CAMIONES.matricula as Camatricula,ERP_TRANS_CAMIONES.matricula_remolque as Rematricula,ERP_TRANS_CONDUCTORES.Nombre as Nombrecond,ERP_TRANS_CONDUCTORES.Nif as Cifcond from ERP_ALBARAN_CLIENTE left join ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_ALBARAN_CLIENTE.albaranCliente_clipaisFact   Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_ALBARAN_CLIENTE.albarancliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = albarancliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = albarancliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = albarancliente_conductor_fk  where ERP_ALBARAN_CLIENTE.albaranCliente_Id={0}";

            return Load(esQueryType.Text, sqlText, id);
        }

        public bool CustomCargarIngresoDepartamento(int dep, string ejecicio, int mes)
        {
            // Groups by the albaran header columns and sums AlbCliLinea_Total into
            // albaranCliente_BaseImp, so each albaran appears once with the total of its lines in
            // department dep. Lines with es_capitulo = 1 are left out, while a null es_capitulo
            // counts as a normal line. The year is bound from ejecicio as {0}.
            string sqlText = "select albaranCliente_Id,albaranCliente_Num,albaranCliente_Fecha,albaranCliente_Serie, sum(AlbCliLinea_Total) as albaranCliente_BaseImp,albaranCliente_serieFactura,albaranCliente_numeroFactura,albaranCliente_facturaEjercicio,albaranCliente_Ejercicio,albaranCliente_CodCliente,albaranCliente_clirazonSocial,albaranCliente_statusFacturado from erp_albaran_cliente left join  ERP_ALBARAN_CLIENTE_LINEAS on AlbCliLinea_albaran_fk = albaranCliente_Id  where   ( AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0) and   Albclilinea_departamento_fk = " + dep.ToString() + " and year(albaranCliente_Fecha) = {0} ";

            // mes 0 means the whole year. Any other value adds a month test, so mes 3 keeps only
            // dates in March.
            if (mes != 0)
                sqlText = sqlText + " and month(albaranCliente_Fecha) =" + mes.ToString();

            // The group by must list every non-summed column of the select, so a column added
            // there must be added here too. The newest albaranes come first.
            sqlText = sqlText + " group by albaranCliente_Id,albaranCliente_Num,albaranCliente_Fecha,albaranCliente_Serie,albaranCliente_serieFactura,albaranCliente_numeroFactura,albaranCliente_facturaEjercicio,albaranCliente_Ejercicio,albaranCliente_CodCliente,albaranCliente_clirazonSocial,albaranCliente_statusFacturado order by albaranCliente_Fecha desc";

            return Load(esQueryType.Text, sqlText, ejecicio);
        }
        /// <summary>
        /// Computes the expense charged to department dep for each albaran. It uses two sources
        /// joined with union all and summed per albaran, with the same year parameter and optional
        /// month filter as the income query.
        /// </summary>
        public bool CustomCargarGastoDepartamento(int dep, string ejecicio, int mes)
        {
            //carga si esta en la prop deapartamento de gasto
            string sqlText2 = "select albaranCliente_Id,albaranCliente_Num,albaranCliente_Fecha,albaranCliente_Serie, (AlbCliLinea_CostoMedio * AlbCliLinea_Cantidad) as albaranCliente_BaseImp,albaranCliente_serieFactura,albaranCliente_numeroFactura,albaranCliente_facturaEjercicio,albaranCliente_Ejercicio,albaranCliente_CodCliente,albaranCliente_clirazonSocial,albaranCliente_statusFacturado from erp_albaran_cliente left join  ERP_ALBARAN_CLIENTE_LINEAS on AlbCliLinea_albaran_fk = albaranCliente_Id  where   ( AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0) and Albclilinea_departamento_gasto_fk is not null and  Albclilinea_departamento_gasto_fk = " + dep.ToString() + " and year(albaranCliente_Fecha) = {0} ";

            // Both branches get the same month filter so the union covers a single period.
            if (mes != 0)
                sqlText2 = sqlText2 + " and month(albaranCliente_Fecha) =" + mes.ToString();


            //carga si no esta la prop de depart gasto la coge del tipo de comp gasto de ese depart
            string sqlText3 = "select albaranCliente_Id,albaranCliente_Num,albaranCliente_Fecha,albaranCliente_Serie, (movimientos_componentes_costo_medio * movimientos_componentes_cantidad) as albaranCliente_BaseImp,albaranCliente_serieFactura,albaranCliente_numeroFactura,albaranCliente_facturaEjercicio,albaranCliente_Ejercicio,albaranCliente_CodCliente,albaranCliente_clirazonSocial,albaranCliente_statusFacturado from erp_albaran_cliente left join ERP_ALBARAN_CLIENTE_LINEAS on AlbCliLinea_albaran_fk = albaranCliente_Id inner join ERP_MOVIMIENTOS_COMPONENTES on movimientos_componentes_linea_alb = AlbCliLinea_id and movimientos_componentes_tipo = 0   where   ( AlbcliLinea_es_capitulo is null or AlbcliLinea_es_capitulo = 0) and Albclilinea_departamento_gasto_fk is  null and movimientos_componentes_depart_gasto is not null and  movimientos_componentes_depart_gasto = " + dep.ToString() + " and year(albaranCliente_Fecha) = {0} ";

            if (mes != 0)
                sqlText3 = sqlText3 + " and month(albaranCliente_Fecha) =" + mes.ToString();

            // Wraps both branches in a derived table and sums their amounts per albaran. A line
            // with its own expense department contributes its cost times quantity. A line without
            // one contributes, for each component movement of tipo 0 with a matching department,
            // that movement's cost times quantity. Example for dep 3: a line with expense
            // department 3, cost 2 and quantity 5 gives 10. A line without one, whose movement has
            // cost 4, quantity 1 and department 3, gives 4. The albaran therefore shows 14.
            string sqlText = "select albaranCliente_Id,albaranCliente_Num,albaranCliente_Fecha,albaranCliente_Serie, Sum( albaranCliente_BaseImp) as albaranCliente_BaseImp ,albaranCliente_serieFactura,albaranCliente_numeroFactura,albaranCliente_facturaEjercicio,albaranCliente_Ejercicio,albaranCliente_CodCliente,albaranCliente_clirazonSocial,albaranCliente_statusFacturado from (" + sqlText2 + " union all " + sqlText3 + ") as vista   group by albaranCliente_Id,albaranCliente_Num,albaranCliente_Fecha,albaranCliente_Serie,albaranCliente_serieFactura,albaranCliente_numeroFactura,albaranCliente_facturaEjercicio,albaranCliente_Ejercicio,albaranCliente_CodCliente,albaranCliente_clirazonSocial,albaranCliente_statusFacturado order by albaranCliente_Fecha desc ";

            // Only ejecicio is bound as a parameter, because dep and mes are already written into
            // the text.
            return Load(esQueryType.Text, sqlText, ejecicio);
        }
        /// <summary>
        /// Runs the same joined load as the single-id overload, for several albaranes. ids must
        /// hold at least one element: with an empty list the else branch still reads ids[0], which
        /// throws.
        /// </summary>
        public bool CustomCargaAlbaran_y_Delegaciones_por_id(List<int> ids)
        {
            string condicion;
            // A single id needs no or chain.
            if (ids.Count == 1)
            {
                condicion = " where dbo.ERP_Albaran_Cliente.albaranCliente_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condicion = " where ";
                // Appends every id except the last, each followed by "or", and leaves i on the
                // last index for the closing term. Example: ids 5, 8 and 9 give " where ...Id = 5
                // or ...Id = 8 or ...Id = 9 ".
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condicion = condicion + "dbo.ERP_Albaran_Cliente.albaranCliente_Id  = " + ids[i].ToString() + " or ";
                }
                condicion = condicion + "dbo.ERP_Albaran_Cliente.albaranCliente_Id =  " + ids[i].ToString() + " ";
            }

            // condicion goes after the last join, so it must begin with where.
            string sqlText = "select ERP_ALBARAN_CLIENTE.*," + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.*,ERP_DELEGACIONES.*,erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra,ERP_DEPARTAMENTOS.Codigo as CodDep,ERP_DEPARTAMENTOS.Nombre as NomDep,ERP_TRANSPORTISTAS.Codigo as Codtras,ERP_TRANSPORTISTAS.Nombre as Nombretras,ERP_TRANSPORTISTAS.Direccion as Direcctras,ERP_TRANS_CAMIONES.descripcion as Nombrecamion,ERP_TRANS_CAMIONES.matricula as Camatricula,ERP_TRANS_CAMIONES.matricula_remolque as Rematricula,ERP_TRANS_CONDUCTORES.Nombre as Nombrecond,ERP_TRANS_CONDUCTORES.Nif as Cifcond from ERP_ALBARAN_CLIENTE left join ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=dbo.ERP_ALBARAN_CLIENTE.albaranCliente_clipaisFact   Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra left join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=ERP_ALBARAN_CLIENTE.albarancliente_id_departamento left join ERP_TRANSPORTISTAS on ERP_TRANSPORTISTAS.id_trans = albarancliente_transportista_fk left join ERP_TRANS_CAMIONES on ERP_TRANS_CAMIONES.id_camion = albarancliente_camion_fk left join ERP_TRANS_CONDUCTORES on ERP_TRANS_CONDUCTORES.idconductor = albarancliente_conductor_fk " + condicion;

            return Load(esQueryType.Text, sqlText);
        }

        //comprueba que todos los albaranes seleccionados son del mismo cliente
        public bool CustomClienteUnico(List<int> ids)
        {
            string condicion;
            if (ids.Count == 1)
            {
                condicion = " where dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condicion = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condicion = condicion + "dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Id = " + ids[i].ToString() + " or ";
                }
                condicion = condicion + "dbo.ERP_ALBARAN_CLIENTE.albaranCliente_Id = " + ids[i].ToString() + " ";
            }

            // Grouping by client code leaves one row for each distinct client among the chosen
            // albaranes.
            string sqlText = "SELECT albaranCliente_CodCliente from ERP_ALBARAN_CLIENTE " + condicion + "group by albaranCliente_CodCliente";
            // The rows loaded here carry only albaranCliente_CodCliente, so after this call the
            // collection holds client codes rather than full albaranes.
            base.Load(esQueryType.Text, sqlText);
            // More than one row means the albaranes belong to different clients. One row, or none
            // when no id matches, returns true. Example: ids whose clients are 10, 10 and 12 give
            // two rows and false.
            if (this.Count > 1)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Loads albaranes with their delegation and obra, and exposes the client code cast to int
        /// as Codigo_de_Cliente. It also adds the province and locality names of the billing and
        /// shipping addresses, looked up by code in the common database.
        /// </summary>
        public bool CustomCargaAlbaranesFacturasCliente(string codcliente)
        {
            // Each lookup takes top 1, so a code repeated in the lookup table still yields one
            // name. A code with no match yields null.
            string sqlText_IDs = "(SELECT top 1 provincia_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovinciaFact) AS Nombre_Provincia_fac,";//id1
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 provincia_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovEnvio) AS Nombre_Provincia_Env,";//id2
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 localidad_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadFact) AS Nombre_Localidad_Fac,";//id3
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 localidad_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadEnv) AS Nombre_Localidad_Env";//id4

            string sqlText = "SELECT cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,*," + sqlText_IDs + ",erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra";
            object[] parametros = new object[0];

            // An empty code or "0" loads albaranes of every client, with an empty parameter array.
            if (codcliente == "" || codcliente == "0")
            {
                sqlText = sqlText;
            }
            else
            {
                // The bound value is cast to int, so "007" is compared as 7. codcliente must
                // therefore be convertible to int by the database.
                sqlText = sqlText + " where albaranCliente_CodCliente = cast({0} as int)";
                parametros = new object[] { codcliente };
            }

            return Load(esQueryType.Text, sqlText, parametros);
        }

        public bool CustomCargaAlbaranesTintoreria(string serie)
        {
            // Builds the Percha column from the lines' Albclilinea_num_percha values. With at most
            // one non-null value, Percha is that value, or null when there is none. With more, FOR
            // XML PATH concatenates " | " plus each value, and STUFF removes only the first
            // character, the leading space. Example: values 12 and 15 give "| 12 | 15".
            string sqlText_IP = "(case when (( select count(*) from erp_albaran_cliente_lineas where albaranCliente_Id = AlbCliLinea_albaran_fk and Albclilinea_num_percha is not null  )  <= 1) then (select ( CAST(Albclilinea_num_percha AS nvarchar(50)) ) from  erp_albaran_cliente_lineas  where  albaranCliente_Id = AlbCliLinea_albaran_fk and Albclilinea_num_percha is not null)   else STUFF((SELECT    CAST(' | ' AS varchar(MAX)) +  CAST(Albclilinea_num_percha AS nvarchar(50))    from  ERP_ALBARAN_CLIENTE_LINEAS  where albaranCliente_Id = AlbCliLinea_albaran_fk and Albclilinea_num_percha is not null  FOR XML PATH('')), 1, 1, '') end) as Percha ";

            // Joins erp_cliente by code to add phone, mobile and email, and exposes the delivery
            // and pickup dates under the aliases Fentrega and Frecogida.
            string sqlText = "SELECT cliente_telefono1 as Tlf1,cliente_telefono2 AS Tlfn2,cliente_movil as Movil,cliente_email as Email, albarancliente_fentrega as Fentrega, albarancliente_fecha_envio as Frecogida,cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,*," + sqlText_IP + " FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra left join erp_cliente on cliente_codigo =  albaranCliente_CodCliente ";

            // Keeps only albaranes of the given serie not marked as invoiced. A null
            // statusFacturado fails the <> test in SQL, so those rows are excluded too.
            sqlText = sqlText + " where albaranCliente_Serie = {0} and albaranCliente_statusFacturado <> 1 ";

            return Load(esQueryType.Text, sqlText, serie);
        }

        /// <summary>
        /// tipo 1 loads the albaranes of caja id_caja. Any other tipo loads those of detalle_caja,
        /// which is -1 when the argument is omitted.
        /// </summary>
        public bool CustomCargaAlbaranesTPVCliente(int tipo, int id_caja, int detalle_caja = -1)
        {
            string sqlText_IDs = "(SELECT top 1 provincia_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovinciaFact) AS Nombre_Provincia_fac,";//id1
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 provincia_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovEnvio) AS Nombre_Provincia_Env,";//id2
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 localidad_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadFact) AS Nombre_Localidad_Fac,";//id3
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 localidad_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadEnv) AS Nombre_Localidad_Env";//id4

            string sqlText = "SELECT cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,*," + sqlText_IDs + ",erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra";

            if (tipo == 1)
            {
                sqlText = sqlText + " where  albaranCliente_Caja =  " + id_caja.ToString();
            }
            else
                sqlText = sqlText + " where albaranCliente_detallecaja_fk = " + detalle_caja.ToString();

            return Load(esQueryType.Text, sqlText);
        }

        /// <summary>
        /// Applies the same caja or detalle choice as CustomCargaAlbaranesTPVCliente, then ANDs
        /// optional filters onto it and sorts the newest first. cliente must not be null, because
        /// Trim is called on it.
        /// </summary>
        public bool CustomCargaAlbaranesTPVClienteTactil(int tipo, int id_caja, int detalle_caja, int doc, int numero, string cliente)
        {
            string sqlText_IDs = "(SELECT top 1 provincia_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovinciaFact) AS Nombre_Provincia_fac,";//id1
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 provincia_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA WHERE provincia_codigo=albaranCliente_cliprovEnvio) AS Nombre_Provincia_Env,";//id2
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 localidad_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadFact) AS Nombre_Localidad_Fac,";//id3
            sqlText_IDs = sqlText_IDs + "(SELECT top 1 localidad_nombre FROM " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD WHERE localidad_codigo=albaranCliente_clilocalidadEnv) AS Nombre_Localidad_Env";//id4

            string sqlText = "SELECT cast (ERP_ALBARAN_CLIENTE.albaranCliente_CodCliente as int) as Codigo_de_Cliente,*," + sqlText_IDs + ",erp_obras.obra_nombre as Nobra,erp_obras.obra_numero as Numobra FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_DELEGACIONES on ERP_ALBARAN_CLIENTE.albaranCliente_IdDelegacion=ERP_DELEGACIONES.id Left Join erp_obras on erp_obras.obra_codigo = ERP_ALBARAN_CLIENTE.albaranCliente_numObra";
            object[] parametros = new object[0];

            if (tipo == 1)
            {
                sqlText = sqlText + " where  albaranCliente_Caja =  " + id_caja.ToString();
            }
            else
                sqlText = sqlText + " where albaranCliente_detallecaja_fk = " + detalle_caja.ToString();

            // A non-blank cliente becomes a like pattern wrapped in %, so "ana" matches any
            // business name that contains it. This is the only bound parameter, {0}.
            if (cliente.Trim() != "")
            {
                sqlText = sqlText + " and albaranCliente_ClirazonSocial like {0} ";
                parametros = new object[] { "%" + cliente.Trim() + "%" };
            }

            // With both doc and numero non-zero, doc 1 matches the albaran number and any other
            // doc matches the invoice number. With doc 0 and a non-zero numero, either number may
            // match, so numero 45 keeps rows where albarancliente_num or
            // albaranCliente_numeroFactura is 45. numero 0 adds no number filter.
            if (doc != 0 && numero != 0)
            {
                if (doc == 1)
                {
                    sqlText = sqlText + " and albarancliente_num = " + numero.ToString();
                }
                else
                {
                    sqlText = sqlText + " and albaranCliente_numeroFactura = " + numero.ToString();
                }
            }
            else
            {
                if (numero != 0)
                {
                    sqlText = sqlText + " and (albarancliente_num = " + numero.ToString() + " or albaranCliente_numeroFactura = " + numero.ToString() + ") ";
                }
            }

            // The order by has to come after every optional filter has been appended.
            sqlText += " order by albaranCliente_fecha desc";


            return Load(esQueryType.Text, sqlText, parametros);
        }

        /// <summary>
        /// Loads full albaran rows for the given ids, ordered by id. It builds the same or chain as
        /// CustomCargaAlbaran_y_Delegaciones_por_id(List&lt;int&gt;) and needs at least one id in
        /// the same way.
        /// </summary>
        public bool CustomCargarAlbaranesPorIds(List<int> ids)
        {
            string condicion;
            if (ids.Count == 1)
            {
                condicion = " where dbo.ERP_Albaran_Cliente.albaranCliente_Id = " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                condicion = " where ";
                for (i = 0; i < ids.Count - 1; i++)
                {
                    condicion = condicion + "dbo.ERP_Albaran_Cliente.albaranCliente_Id  = " + ids[i].ToString() + " or ";
                }
                condicion = condicion + "dbo.ERP_Albaran_Cliente.albaranCliente_Id =  " + ids[i].ToString() + " ";
            }
            string sqlText = "";

            sqlText = "select * FROM dbo.ERP_Albaran_Cliente" + condicion + " order by dbo.ERP_Albaran_Cliente.albaranCliente_Id";

            return Load(esQueryType.Text, sqlText);
        }

        public bool CustomCargarAlbaranesDePartes(int id)
        {
            // Lists the albaranes linked to parte id through ERP_PARTE_ALBARAN as ID plus a
            // Documento label of serie, number and ejercicio joined by dashes. For example, serie
            // A and number 15 give "A-15-" followed by the ejercicio.
            string sqlText = "select albaranCliente_Id as ID,(albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from  ERP_PARTE_ALBARAN left join erp_albaran_cliente on albaranCliente_Id = albaran_fk  where parte_fk=" + id.ToString();
            return Load(esQueryType.Text, sqlText);
        }

        public bool CustomCargarAlbaranesDePresupuesto(string serie, int numero, string ejercicio)
        {
            // Loads the albaranes created from one presupuesto, matched on serie {0}, the inlined
            // number and ejercicio {1}. It skips those flagged factura_acuenta = 1; a null flag
            // counts as not flagged.
            string sqlText = "select albaranCliente_Id,(albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from erp_albaran_cliente  where (albarancliente_factura_acuenta is null or albarancliente_factura_acuenta <> 1) and albaranCliente_seriePresup={0} and albaranCliente_numPresup=" + numero.ToString() + " and albaranCliente_ejercicioPresup = {1}";
            return Load(esQueryType.Text, sqlText, serie, ejercicio);
        }

        public bool CustomCargarAlbaranesDeAlquiler(int id)
        {
            // Loads the albaranes whose alquiler link equals id, with the oldest date first.
            string sqlText = "select albaranCliente_Id,(albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from erp_albaran_cliente  where albarancliente_alquiler_fk = " + id.ToString() + " order by albaranCliente_Fecha asc ";
            return Load(esQueryType.Text, sqlText);
        }

        public bool CustomCargarAlbaranesDeAlquilerPadre(int id)
        {
            string sqlText;
            int id_padre = 0;
            ErpAlbaranCliente alb_r = new ErpAlbaranCliente();
            // If the albaran is not found or its alquiler link is null, id_padre stays 0 and the
            // query below asks for albarancliente_id 0.
            if (alb_r.LoadByPrimaryKey(id))
                id_padre = alb_r.AlbaranclienteAlquilerFk.GetValueOrDefault();

            // Loads the albaran whose id equals that link, as albaranCliente_Id plus Documento.
            sqlText = "select albaranCliente_Id,(albaranCliente_Serie +'-'+ CAST(albaranCliente_Num AS nvarchar(50)) +'-'+ CAST(albaranCliente_Ejercicio AS nvarchar(10))) as Documento from erp_albaran_cliente  where albarancliente_id = " + id_padre.ToString();
            return Load(esQueryType.Text, sqlText);
        }

        public bool Custom_Albaranes_De_Facturas_Pagadas()
        {
            // An invoice counts as fully paid when Total_Cobrar equals Cobrado, and only the
            // albaran columns (m.*) of albaranes tied to such invoices are returned.
            // Ejercicio_Factura is cast to nvarchar(50) so it can be compared as text with the
            // albaran's ejercicio.
            string sqlText = "select m.* from erp_facturas_emitidas inner join erp_albaran_cliente m on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50))    where ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";
            return Load(esQueryType.Text, sqlText);
        }

        public bool Custom_Albaranes_Facturas_Pagada(int id)
        {
            // Starts from the single invoice with this Id_Factura. Because it is a left join from
            // the invoice, an invoice without albaranes still yields one row whose albaran columns
            // are all null.
            string sqlText = "select m.* from ERP_FACTURAS_EMITIDAS left join erp_albaran_cliente m on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50))    where ERP_FACTURAS_EMITIDAS.Id_Factura = " + id.ToString();
            return Load(esQueryType.Text, sqlText);
        }


        /// <summary>
        /// Loads the albaranes reached through CRM_MOVIMIENTO_TARJETA. The string names the two
        /// tables, the columns that join them (albaranCliente_Id, albaranCliente_fk) and the link
        /// column ClienteCRM_id, which is compared with Id.
        /// </summary>
        public bool ManyToManyCrmClienteCollection(System.Nullable<System.Int32> Id)
        {
            esParameters parms = new esParameters();
            parms.Add("Id", Id);
            return this.Load(esQueryType.ManyToMany, "ERP_ALBARAN_CLIENTE,CRM_MOVIMIENTO_TARJETA|albaranCliente_Id,albaranCliente_fk|ClienteCRM_id", parms);
        }
        /// <summary>
        /// Follows the same pattern through ERP_ALB_CLIENTE_MOV_CAJA, with the link column
        /// albCliCaja_movimiento_fk compared with MovCajaId.
        /// </summary>
        public bool ManyToManyErpMovimientoCajaCollection(System.Nullable<System.Int32> MovCajaId)
        {
            esParameters parms = new esParameters();
            parms.Add("MovCajaId", MovCajaId);
            return this.Load(esQueryType.ManyToMany, "ERP_ALBARAN_CLIENTE,ERP_ALB_CLIENTE_MOV_CAJA|albaranCliente_Id,albaranCliente_fk|albCliCaja_movimiento_fk", parms);
        }
        /// <summary>
        /// Follows the same pattern through ERP_PEDIDO_ALBARAN_CLIENTe, joined on albCliente_fk,
        /// with the link column pedCliente_fk compared with PedidoClienteId.
        /// </summary>
        public bool ManyToManyErpPedidoClienteCollection(System.Nullable<System.Int32> PedidoClienteId)
        {
            esParameters parms = new esParameters();
            parms.Add("PedidoClienteId", PedidoClienteId);
            return this.Load(esQueryType.ManyToMany, "ERP_ALBARAN_CLIENTE,ERP_PEDIDO_ALBARAN_CLIENTe|albaranCliente_Id,albCliente_fk|pedCliente_fk", parms);
        }
        /// <summary>
        /// Follows the same pattern through ERP_PRESUP_ALBARAN_CLIENTE, with the link column
        /// presupCliente_fk compared with PresupuestoId.
        /// </summary>
        public bool ManyToManyErpPresupuestoCollection(System.Nullable<System.Int32> PresupuestoId)
        {
            esParameters parms = new esParameters();
            parms.Add("PresupuestoId", PresupuestoId);
            return this.Load(esQueryType.ManyToMany, "ERP_ALBARAN_CLIENTE,ERP_PRESUP_ALBARAN_CLIENTE|albaranCliente_Id,albaranCliente_fk|presupCliente_fk", parms);
        }


        #region Convertir a List<T>

        /// <summary>
        /// Convierte la coleccion en un List de tipo T.
        /// </summary>
        /// <returns></returns>
        public static implicit operator List<ErpAlbaranCliente>(ErpAlbaranClienteCollection coll)
        {
            // The new list holds the same entity objects in enumeration order. Edits to an entity
            // show in both, but adding or removing list items leaves the collection as it is.
            List<ErpAlbaranCliente> list = new List<ErpAlbaranCliente>();

            foreach (ErpAlbaranCliente emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
        #endregion

        #region Protected Method Overrides
        protected override IMetadata Meta
        {
            get { return ErpAlbaranClienteMetadata.Meta(); }
        }
        #endregion

        #region DynamicQuery related functionality
        protected override esDynamicQuery GetDynamicQuery()
        {
            // Creates and initialises the same cached query that Query returns, so base-class
            // dynamic queries and Query act on one object.
            if (null == this.query)
            {
                this.query = new ErpAlbaranClienteQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }
        #endregion
        
        #region Protected Override Methods

        /// <summary>
        /// Wraps one DataRow in a typed ErpAlbaranCliente.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpAlbaranCliente(row);
        }
        
        protected override esEntity CreateEntity()
        {
            return new ErpAlbaranCliente();
        }
        
        #endregion

        #region Query Logic

        [System.ComponentModel.Browsable(false)]
        public ErpAlbaranClienteQuery Query
        {
            get
            {
                // InitQuery runs once on each newly created query before it is returned.
                if (null == this.query)
                {
                    this.query = new ErpAlbaranClienteQuery();
                    this.InitQuery(this.query);
                }
                return query;
            }
        }

        /// <summary>
        /// Drops the cached query, so earlier Where conditions are discarded and the next Query
        /// access builds a new one.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Adopts the caller's query as the cached one, initialises it for this collection and runs
        /// it. Later Query reads return that same object with its conditions.
        /// </summary>
        public bool Load(ErpAlbaranClienteQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion
        
        #region Indexers Implementation

        public ErpAlbaranCliente AddNew()
        {
            // The as cast yields null if the base returns anything other than an
            // ErpAlbaranCliente.
            ErpAlbaranCliente entity = this.AddNewEntity() as ErpAlbaranCliente;
            
            return entity;
        }
        
        public ErpAlbaranCliente FindByPrimaryKey(int albaranClienteId)
        {
            // Boxes the int key to call the object-keyed base lookup. The result is cast with as,
            // so anything other than an ErpAlbaranCliente becomes null.
            return this.FindByPrimaryKey((System.Object)albaranClienteId) as ErpAlbaranCliente;
        }
        #endregion
        
        #region IEnumerable<ErpAlbaranCliente> Members

        System.Collections.Generic.IEnumerator<ErpAlbaranCliente> System.Collections.Generic.IEnumerable<ErpAlbaranCliente>.GetEnumerator()
        {
            // Walks the base collection's non-generic enumerator and yields each item cast with
            // as, so an item of another type would come out as null.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this as esErpAlbaranClienteCollection);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpAlbaranCliente;
            }
        }

        #endregion
    }
}
