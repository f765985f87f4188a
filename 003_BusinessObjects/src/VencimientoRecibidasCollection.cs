/*
 * Typed collection of VencimientoRecibidas that adds several loads written as raw SQL text, each
 * passed to the base Load with esQueryType.Text. Most of these loads left-join the matching
 * supplier invoice and bank tables, so rows with no invoice or bank still appear, with nulls in
 * the joined columns. One method updates rows in bulk to attach pending due dates to a remittance
 * id, and the others read by remittance, by a list of NumVto values or by invoices that are paid
 * in full. The usual typed query caching, the factory overrides, a typed enumerator and an
 * implicit conversion to List let callers use the collection as VencimientoRecibidas objects.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("VencimientoRecibidasCollection")]
    public class VencimientoRecibidasCollection : esVencimientoRecibidasCollection, IEnumerable<VencimientoRecibidas>
    {
        /// <summary>
        /// Shared by GetDynamicQuery, Query, QueryReset and Load, in the same way as in the entity
        /// class.
        /// </summary>
        VencimientoRecibidasQuery query;

        /// <summary>
        /// Loads every due date, ordered by Fecha and NumVto, and adds computed columns:
        /// Domiciliacion and Nombrebancodomi from the company bank, Transferencia and
        /// Nombrebancotrans from the supplier bank, and Bancoempresadefecto and
        /// Nombrebancodefectoproveedor from the supplier's default company bank.
        /// </summary>
        public bool CustomCargarVencimientosRecibidas()
        {
            string query = "";
            // Account strings are built by plain + concatenation, with the IBAN prepended when it
            // is not NULL. For example, "ES12"+"2100"+"0001"+"12"+"1234567890" gives
            // "ES1221000001121234567890". Under SQL Server's default setting, a NULL in any other
            // part makes the whole value NULL. The two subqueries take TOP 1 of the supplier rows
            // whose proveedor_codigo equals the row's proveedor.
            query = "select vencimiento_recibidas.*,NumVto AS Idnum,  concepto as Concepto,case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta ELSE erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta END AS Domiciliacion,CASE WHEN provBanco_iban IS NOT NULL THEN  provBanco_iban+provBanco_banco+provBanco_oficina+provBanco_DC+provBanco_Cuenta ELSE provBanco_banco+provBanco_oficina+provBanco_DC+provBanco_Cuenta END as Transferencia,erp_bancos.nombre as Nombrebancodomi, erp_proveedor_banco.provBanco_Desc as Nombrebancotrans,(select top 1 case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta ELSE erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta END as banco from erp_proveedor left join erp_bancos on erp_proveedor.proveedorBancoEmpresaFk = erp_bancos.id where erp_proveedor.proveedor_codigo=vencimiento_recibidas.proveedor )as Bancoempresadefecto,(select top 1 nombre as banco from erp_proveedor left join erp_bancos on erp_proveedor.proveedorBancoEmpresaFk = erp_bancos.id where erp_proveedor.proveedor_codigo=vencimiento_recibidas.proveedor )as Nombrebancodefectoproveedor from vencimiento_recibidas  left join erp_facturas_proveedor on (vencimiento_recibidas.FacturaRegistro=erp_facturas_proveedor.Registro and vencimiento_recibidas.FacturaSerie=erp_facturas_proveedor.Centro and vencimiento_recibidas.FacturaEjercicio=erp_facturas_proveedor.Ejercicio) left join erp_bancos on vencimiento_recibidas.banco_empresa_fk=erp_bancos.id left join erp_proveedor_banco on vencimiento_recibidas.banco_proveedor_fk=erp_proveedor_banco.provbanco_id order by Fecha,NumVto";
            return base.Load(esQueryType.Text, query);
        }

        /// <summary>
        /// Loads only the due dates whose remesa_proveedor_fk equals id_remesa. The supplier bank
        /// code is returned both as separate columns (Iban, Codigo, Oficina, Dc, Cuenta) and with
        /// the bank description.
        /// </summary>
        public bool CustomCargarVencimientosdeRemesa(int id_remesa)
        {
            string query = "";
            query = "select vencimiento_recibidas.*,NumVto AS Idnum,  concepto as Concepto, erp_proveedor_banco.provBanco_Desc as Nombrebancotrans,provBanco_iban as Iban,provBanco_banco as Codigo,provBanco_oficina as Oficina,provBanco_DC as Dc,provBanco_Cuenta as Cuenta  from vencimiento_recibidas  left join erp_facturas_proveedor on (vencimiento_recibidas.FacturaRegistro=erp_facturas_proveedor.Registro and vencimiento_recibidas.FacturaSerie=erp_facturas_proveedor.Centro and vencimiento_recibidas.FacturaEjercicio=erp_facturas_proveedor.Ejercicio) left join erp_proveedor_banco on vencimiento_recibidas.banco_proveedor_fk=erp_proveedor_banco.provbanco_id where remesa_proveedor_fk=" + id_remesa.ToString() + " order by Fecha,NumVto";
            return base.Load(esQueryType.Text, query);
        }

        public void Actualiza_Cod_Remesa_de_Vencimientos(int id_remesa)
        {
            // Only rows that currently hold -1 in remesa_proveedor_fk are moved to id_remesa, so
            // rows must carry -1 before this call to be included. Nothing is loaded into the
            // collection.
            string sql_st = "Update VENCIMIENTO_RECIBIDAS set remesa_proveedor_fk=" + id_remesa.ToString() + " where remesa_proveedor_fk=-1";

            base.ExecuteNonQuery(esQueryType.Text, sql_st);
        }

        /// <summary>
        /// Loads the due dates whose NumVto is in ids, together with supplier address columns and
        /// country, province and locality data from the database named by
        /// DBHelperBusiness.bd_comun. A null list throws at ids.Count. An empty list also throws:
        /// the else branch reads ids[0] after a loop that never runs.
        /// </summary>
        public bool CustomCargarVencimientos(List<int> ids)
        {
            string query;
            // A single id gives a plain equality test. For larger lists the loop ORs all ids
            // except the last, and the last is added after the loop.
            if (ids.Count == 1)
                query = " where vencimiento_recibidas.NumVto = " + System.Convert.ToString(ids[0]);
            else
            {
                int i = 0;
                query = " where ";
                // For example, with ids {5, 8, 9} the loop adds the clauses for 5 and 8, each
                // followed by "or". It leaves i at 2, and the line after the loop appends the
                // clause for 9.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    query += "( vencimiento_recibidas.NumVto = " + System.Convert.ToString(ids[i]) + " ) or ";
                }
                query += "( vencimiento_recibidas.NumVto = " + System.Convert.ToString(ids[i]) + " ) ";
            }

            // The variable that held the WHERE clause is reused for the full statement. The
            // supplier is reached through the invoice's Proveedor, so due dates without an invoice
            // get null address columns.
            query = "select vencimiento_recibidas.*,erp_proveedor.proveedor_calle,proveedor_codPostal,proveedor_identificacionFiscal,proveedor_oLocalidad,Localidad.*," + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.*,Provicia.*,NumVto AS Idnum,  concepto as Concepto,case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta ELSE erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta END AS Domiciliacion,CASE WHEN provBanco_iban IS NOT NULL THEN  provBanco_iban+provBanco_banco+provBanco_oficina+provBanco_DC+provBanco_Cuenta ELSE provBanco_banco+provBanco_oficina+provBanco_DC+provBanco_Cuenta END as Transferencia,erp_bancos.nombre as Nombrebancodomi, erp_proveedor_banco.provBanco_Desc as Nombrebancotrans,(select top 1 case when erp_bancos.codigo_iban is not NULL THEN erp_bancos.codigo_iban+erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta ELSE erp_bancos.codigo_banco+erp_bancos.codigo_oficina+erp_bancos.codigo_dc+erp_bancos.codigo_cuenta END as banco from erp_proveedor left join erp_bancos on erp_proveedor.proveedorBancoEmpresaFk = erp_bancos.id where erp_proveedor.proveedor_codigo=vencimiento_recibidas.proveedor )as Bancoempresadefecto,(select top 1 nombre as banco from erp_proveedor left join erp_bancos on erp_proveedor.proveedorBancoEmpresaFk = erp_bancos.id where erp_proveedor.proveedor_codigo=vencimiento_recibidas.proveedor )as Nombrebancodefectoproveedor from vencimiento_recibidas  left join erp_facturas_proveedor on (vencimiento_recibidas.FacturaRegistro=erp_facturas_proveedor.Registro and vencimiento_recibidas.FacturaSerie=erp_facturas_proveedor.Centro and vencimiento_recibidas.FacturaEjercicio=erp_facturas_proveedor.Ejercicio) left join erp_proveedor on erp_facturas_proveedor.Proveedor = proveedor_codigo  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA Provicia on Provicia.PROVINCIA_CODIGO=proveedor_provincia  LEFT Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD Localidad on Localidad.LOCALIDAD_CODIGO=proveedor_localidad  left Join " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=proveedor_pais  left join erp_bancos on vencimiento_recibidas.banco_empresa_fk=erp_bancos.id left join erp_proveedor_banco on vencimiento_recibidas.banco_proveedor_fk=erp_proveedor_banco.provbanco_id " + query + " order by Fecha,NumVto";
            return base.Load(esQueryType.Text, query);
        }

        public bool Custom_vencimientos_Facturas_Pagadas_Proveedor()
        {
            // The inner join keeps only due dates that match an invoice, and only invoices where
            // total_cobrar equals Pagado. Only the due date columns (v.*) are returned.
            string query = "select v.* from erp_facturas_proveedor inner join VENCIMIENTO_RECIBIDAS v on FacturaRegistro = Registro and FacturaSerie = centro and FacturaEjercicio = Ejercicio where total_cobrar = Pagado";

            return base.Load(esQueryType.Text, query);
        }

        /// <summary>
        /// Funcion para los vencimientos agrupados por proveedor y banco
        /// </summary>
        public bool Custom_Vencimientos_agrupados_x_proveedor_remesa(int idRemesa)
        {
            // Builds one row per Proveedor and banco_proveedor_fk within the remittance. Importe
            // is summed, and every other column takes its MIN separately. The minimums can
            // therefore come from different rows, so FacturaRegistro, Fecha and NumVto need not
            // describe the same due date.
            string query = "select " +
                "min(Proveedor) as Proveedor," +
                "min(FacturaRegistro) as FacturaRegistro," +
                "min(FacturaEjercicio) as FacturaEjercicio," +
                "min(FacturaSerie) as FacturaSerie," +
                " min(Fecha) as fecha, sum(Importe) as importe," +
                " min(Recibo) as Recibo," +
                " min(Efecto) as Efecto," +
                "min(FechaLibramiento) as FechaLibramiento," +
                " min(NumVto) as NumVto," +
                " min(NumRecibo) as NumRecibo," +
                " min(FormaPago) as FormaPago," +
                "FormaPagoDesc = STUFF(" +
                "(SELECT N' |' + CAST([numvto] AS VARCHAR(MAX)) FROM VENCIMIENTO_RECIBIDAS as V1 WHERE(remesa_proveedor_fk = " + idRemesa.ToString() + " and V1.banco_proveedor_fk = V.banco_proveedor_fk and V1.Proveedor=V.Proveedor) ";
            // FOR XML PATH('') with TYPE and .value() concatenates the subquery rows into a single
            // VARCHAR value.
            query += "FOR XML PATH(''), TYPE).value('(./text())[1]', 'VARCHAR(MAX)'), 1, 2, '')," +
                "min(RazonSocial) as RazonSocial," +
                "min(Observaciones) as Observaciones," +
                "min(banco_empresa_fk) as banco_empresa_fk," +
                "min(banco_proveedor_fk) as banco_proveedor_fk," +
                "min(remesa_proveedor_fk) as remesa_proveedor_fk " +
                "FROM VENCIMIENTO_RECIBIDAS as V where V.remesa_proveedor_fk = " + idRemesa.ToString() + " group by Proveedor,banco_proveedor_fk";
     
            return base.Load(esQueryType.Text, query);
        }

        /// <summary>
        /// Copies the items into a new list, so adding items to or removing them from the list
        /// leaves the collection unchanged.
        /// </summary>
        public static implicit operator List<VencimientoRecibidas>(VencimientoRecibidasCollection coll)
        {
            List<VencimientoRecibidas> list = new List<VencimientoRecibidas>();

            foreach (VencimientoRecibidas emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }

        #region Linq Methods

        public VencimientoRecibidasCollection()
        {

        }


        #endregion

        #region Overrides

        protected override IMetadata Meta
        {
            get {  return VencimientoRecibidasMetadata.Meta(); }
        }

        /// <summary>
        /// Creates the query lazily and returns the same instance as the Query property.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new VencimientoRecibidasQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Each DataRow loaded by the custom SQL becomes a VencimientoRecibidas. This is what lets
        /// the typed enumerator and the as casts find the right type.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new VencimientoRecibidas(row);
        }

        /// <summary>
        /// Entities that the base class creates for this collection are of this entity type.
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new VencimientoRecibidas();
        }

        #endregion


        #region Static Quick Access Methods

        [System.ComponentModel.Browsable(false)]
        public VencimientoRecibidasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new VencimientoRecibidasQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the cached query with the caller's query, initializes it for this collection,
        /// and returns the result of running it.
        /// </summary>
        public bool Load(VencimientoRecibidasQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        #endregion

        #region IEnumerable<VencimientoRecibidas> Members

        /// <summary>
        /// Wraps the base non-generic enumerator. Each item goes through an as cast, so an item of
        /// another type comes out as null instead of throwing.
        /// </summary>
        IEnumerator<VencimientoRecibidas> IEnumerable<VencimientoRecibidas>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator() as System.Collections.IEnumerator;

            while (iterator.MoveNext())
            {
                yield return iterator.Current as VencimientoRecibidas;
            }
        }

        #endregion

        /// <summary>
        /// Returns null instead of throwing if the base returns an entity of another type.
        /// </summary>
        public VencimientoRecibidas AddNew()
        {
            VencimientoRecibidas entity = base.AddNewEntity() as VencimientoRecibidas;

            return entity;
        }
            
        /// <summary>
        /// The as cast gives null instead of an exception when the base result is not a
        /// VencimientoRecibidas.
        /// </summary>
        public VencimientoRecibidas FindByPrimaryKey(int numVto)
        {
            return base.FindByPrimaryKey(numVto) as VencimientoRecibidas;
        }

    }
}
