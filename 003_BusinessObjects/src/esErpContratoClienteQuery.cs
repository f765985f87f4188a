/*
 * Exposes typed column references for building EntitySpaces dynamic queries over the
 * contract-client table that ErpContratoClienteMetadata describes. Each public property returns a
 * fresh esQueryItem tied to this query. That item carries a fixed column-name string and an
 * esSystemType. Callers combine these items in Where, Select or OrderBy clauses, and the base
 * esDynamicQuery turns them into SQL using the metadata returned by Meta. No state is stored here
 * beyond what the base class holds, so reading the properties in any order is equivalent.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Abstract and marked Serializable, so only a concrete subclass can be created, and a query
    /// built from it can be serialized together with the items it references.
    /// </summary>
    [Serializable]
    abstract public class esErpContratoClienteQuery : esDynamicQuery
    {
        /// <summary>
        /// Supplies the base query with the column and table description it resolves against. The
        /// column-name strings in the properties below must match entries in this metadata, or the
        /// generated SQL will reference columns it cannot map.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return ErpContratoClienteMetadata.Meta(); }
        }
        
        /// <summary>
        /// Every getter builds a new esQueryItem on each read rather than caching one, passing this
        /// query as owner so the item is bound to this query's table and alias. For example,
        /// q.Where(q.ContratoClienteId == 5) compares an Int32 column against the integer 5.
        /// </summary>
        public esQueryItem ContratoClienteId
        {
            get { return new esQueryItem(this, "contratoCliente_Id", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// The column string uses the exact spelling and casing of the stored column, prefixed with
        /// contratoCliente_, which is not always the property name with a prefix. Copy the metadata
        /// name when adding or renaming a column.
        /// </summary>
        public esQueryItem ContratoClienteNum
        {
            get { return new esQueryItem(this, "contratoCliente_Num", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// Typed as DateTime, so comparisons take DateTime values and carry the time part. A filter
        /// for equality with a midnight value will not match rows stamped later that day.
        /// </summary>
        public esQueryItem ContratoClienteFecha
        {
            get { return new esQueryItem(this, "contratoCliente_Fecha", esSystemType.DateTime); }
        } 
        
        /// <summary>
        /// This column is separate from ContratoClienteSerieFactura below, so filtering on one does
        /// not constrain the other.
        /// </summary>
        public esQueryItem ContratoClienteSerie
        {
            get { return new esQueryItem(this, "contratoCliente_Serie", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteActivo
        {
            get { return new esQueryItem(this, "contratoCliente_Activo", esSystemType.Boolean); }
        } 
        
        /// <summary>
        /// The amount columns here and in ContratoClienteIVA, ContratoClienteRE,
        /// ContratoClienteImporte and ContratoClientePendiente are typed Double. Filters on exact
        /// equality depend on how the stored value was rounded.
        /// </summary>
        public esQueryItem ContratoClienteBaseImp
        {
            get { return new esQueryItem(this, "contratoCliente_BaseImp", esSystemType.Double); }
        } 
        
        public esQueryItem ContratoClienteIVA
        {
            get { return new esQueryItem(this, "contratoCliente_IVA", esSystemType.Double); }
        } 
        
        public esQueryItem ContratoClienteRE
        {
            get { return new esQueryItem(this, "contratoCliente_RE", esSystemType.Double); }
        } 
        
        /// <summary>
        /// Typed Int32, so the filter takes a number; the meaning of each value is not defined in
        /// this class.
        /// </summary>
        public esQueryItem ContratoClienteStatusFacturado
        {
            get { return new esQueryItem(this, "contratoCliente_statusFacturado", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteSerieFactura
        {
            get { return new esQueryItem(this, "contratoCliente_serieFactura", esSystemType.String); }
        } 
        
        /// <summary>
        /// Held apart from ContratoClienteFacturaFk further down, which is also Int32. Each getter
        /// refers to its own column.
        /// </summary>
        public esQueryItem ContratoClienteNumeroFactura
        {
            get { return new esQueryItem(this, "contratoCliente_numeroFactura", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteFechaFactura
        {
            get { return new esQueryItem(this, "contratoCliente_FechaFactura", esSystemType.DateTime); }
        } 
        
        public esQueryItem ContratoClienteUserFactura
        {
            get { return new esQueryItem(this, "contratoCliente_UserFactura", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteFechaUserFactura
        {
            get { return new esQueryItem(this, "contratoCliente_FechaUserFactura", esSystemType.DateTime); }
        } 
        
        public esQueryItem ContratoClienteImporte
        {
            get { return new esQueryItem(this, "contratoCliente_Importe", esSystemType.Double); }
        } 
        
        /// <summary>
        /// Typed as String rather than a number, so comparisons are textual. For example, "9"
        /// orders after "10", so range filters on this column or on ContratoClientePeriodo need
        /// values of equal width to behave numerically.
        /// </summary>
        public esQueryItem ContratoClienteEjercicio
        {
            get { return new esQueryItem(this, "contratoCliente_Ejercicio", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClientePeriodo
        {
            get { return new esQueryItem(this, "contratoCliente_Periodo", esSystemType.String); }
        } 
        
        /// <summary>
        /// Exposed as a ByteArray item, so any filter on it takes a byte array rather than a number
        /// or string.
        /// </summary>
        public esQueryItem ContratoClienteRowVersion
        {
            get { return new esQueryItem(this, "contratoCliente_RowVersion", esSystemType.ByteArray); }
        } 
        
        /// <summary>
        /// The columns from here through ContratoClienteClibancoCuenta use a cli prefix after
        /// contratoCliente_. Each is stored in this table, so queries on them need no join.
        /// </summary>
        public esQueryItem ContratoClienteCodCliente
        {
            get { return new esQueryItem(this, "contratoCliente_CodCliente", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteCligrupoFk
        {
            get { return new esQueryItem(this, "contratoCliente_cligrupo_fk", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClinombre
        {
            get { return new esQueryItem(this, "contratoCliente_clinombre", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClirazonSocial
        {
            get { return new esQueryItem(this, "contratoCliente_clirazonSocial", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClitipoIdentificacionFk
        {
            get { return new esQueryItem(this, "contratoCliente_clitipoIdentificacion_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteCliidentificacionFiscal
        {
            get { return new esQueryItem(this, "contratoCliente_cliidentificacionFiscal", esSystemType.String); }
        } 
        
        /// <summary>
        /// The Env-suffixed columns and the Fact-suffixed columns that follow are distinct columns
        /// with matching shapes: the tipoCalle and pais entries are Int32 and the rest are String.
        /// A filter on one set leaves the other unrestricted.
        /// </summary>
        public esQueryItem ContratoClienteClitipoCalleEnv
        {
            get { return new esQueryItem(this, "contratoCliente_clitipoCalleEnv", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteClicalleEnv
        {
            get { return new esQueryItem(this, "contratoCliente_clicalleEnv", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClilocalidadEnv
        {
            get { return new esQueryItem(this, "contratoCliente_clilocalidadEnv", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteCliprovEnvio
        {
            get { return new esQueryItem(this, "contratoCliente_cliprovEnvio", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClipaisEnvio
        {
            get { return new esQueryItem(this, "contratoCliente_clipaisEnvio", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteClicalleFact
        {
            get { return new esQueryItem(this, "contratoCliente_clicalleFact", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClilocalidadFact
        {
            get { return new esQueryItem(this, "contratoCliente_clilocalidadFact", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteCliprovinciaFact
        {
            get { return new esQueryItem(this, "contratoCliente_cliprovinciaFact", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClipaisFact
        {
            get { return new esQueryItem(this, "contratoCliente_clipaisFact", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteClicodPostalEnvio
        {
            get { return new esQueryItem(this, "contratoCliente_clicodPostalEnvio", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClicodPostalFact
        {
            get { return new esQueryItem(this, "contratoCliente_clicodPostalFact", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClitelefono
        {
            get { return new esQueryItem(this, "contratoCliente_clitelefono", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClitipoCalleFact
        {
            get { return new esQueryItem(this, "contratoCliente_clitipoCalleFact", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// Note the spelling clioLocalidad, distinct from clilocalidad above. The two refer to
        /// different columns and must not be swapped.
        /// </summary>
        public esQueryItem ContratoClienteClioLocalidadEnv
        {
            get { return new esQueryItem(this, "contratoCliente_clioLocalidadEnv", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClioLocalidadFact
        {
            get { return new esQueryItem(this, "contratoCliente_clioLocalidadFact", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteCligrupoIva
        {
            get { return new esQueryItem(this, "contratoCliente_cligrupoIva", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClicondicionPagoFk
        {
            get { return new esQueryItem(this, "contratoCliente_clicondicionPago_fk", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClibancoCodigo
        {
            get { return new esQueryItem(this, "contratoCliente_clibancoCodigo", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClibancoOficina
        {
            get { return new esQueryItem(this, "contratoCliente_clibancoOficina", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClibancoDC
        {
            get { return new esQueryItem(this, "contratoCliente_clibancoDC", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClibancoCuenta
        {
            get { return new esQueryItem(this, "contratoCliente_clibancoCuenta", esSystemType.String); }
        } 
        
        /// <summary>
        /// Together with ContratoClienteFmodifica this gives two DateTime columns, while
        /// ContratoClienteUserAlta and ContratoClienteUserMod are String. A filter pairing a date
        /// with a user therefore mixes types across the four items.
        /// </summary>
        public esQueryItem ContratoClienteFalta
        {
            get { return new esQueryItem(this, "contratoCliente_falta", esSystemType.DateTime); }
        } 
        
        public esQueryItem ContratoClienteFmodifica
        {
            get { return new esQueryItem(this, "contratoCliente_fmodifica", esSystemType.DateTime); }
        } 
        
        public esQueryItem ContratoClienteUserAlta
        {
            get { return new esQueryItem(this, "contratoCliente_userAlta", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteUserMod
        {
            get { return new esQueryItem(this, "contratoCliente_userMod", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteObservacion
        {
            get { return new esQueryItem(this, "contratoCliente_observacion", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteNotaInterna
        {
            get { return new esQueryItem(this, "contratoCliente_notaInterna", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteFacturaEjercicio
        {
            get { return new esQueryItem(this, "contratoCliente_facturaEjercicio", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteFacturaPeriodo
        {
            get { return new esQueryItem(this, "contratoCliente_facturaPeriodo", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteTipo
        {
            get { return new esQueryItem(this, "contratoCliente_tipo", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteCajeroAlta
        {
            get { return new esQueryItem(this, "contratoCliente_cajeroAlta", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteClitelefonoFact
        {
            get { return new esQueryItem(this, "contratoCliente_clitelefonoFact", esSystemType.String); }
        } 
        
        /// <summary>
        /// The Boolean columns from here on, such as this one and ContratoClienteArqueado, take
        /// true or false in filters. Rows where the column is null match neither value.
        /// </summary>
        public esQueryItem ContratoClienteFacturaPagada
        {
            get { return new esQueryItem(this, "contratoCliente_facturaPagada", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteAlbaranPagado
        {
            get { return new esQueryItem(this, "contratoCliente_albaranPagado", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteFactCondPagoFk
        {
            get { return new esQueryItem(this, "contratoCliente_factCondPago_fk", esSystemType.String); }
        } 
        
        public esQueryItem ContratoClienteFacturaFk
        {
            get { return new esQueryItem(this, "contratoCliente_factura_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteCliaplicaRE
        {
            get { return new esQueryItem(this, "contratoCliente_cliaplicaRE", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteCaja
        {
            get { return new esQueryItem(this, "contratoCliente_Caja", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteTipoVenta
        {
            get { return new esQueryItem(this, "contratoCliente_TipoVenta", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClientePendiente
        {
            get { return new esQueryItem(this, "contratoCliente_Pendiente", esSystemType.Double); }
        } 
        
        public esQueryItem ContratoClienteListado
        {
            get { return new esQueryItem(this, "contratoCliente_Listado", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteEnviado
        {
            get { return new esQueryItem(this, "contratoCliente_Enviado", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteAgenteFk
        {
            get { return new esQueryItem(this, "contratoCliente_Agente_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteDetallecajaFk
        {
            get { return new esQueryItem(this, "contratoCliente_detallecaja_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteArqueado
        {
            get { return new esQueryItem(this, "contratoCliente_arqueado", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteTraspasado
        {
            get { return new esQueryItem(this, "contratoCliente_traspasado", esSystemType.Boolean); }
        } 
        
        /// <summary>
        /// ContratoClienteFinicio and ContratoClienteFfin are separate DateTime columns. An overlap
        /// test with a range from a to b needs two conditions, Finicio &lt;= b and Ffin &gt;= a;
        /// either alone admits rows outside the range.
        /// </summary>
        public esQueryItem ContratoClienteFinicio
        {
            get { return new esQueryItem(this, "contratoCliente_finicio", esSystemType.DateTime); }
        } 
        
        public esQueryItem ContratoClienteFfin
        {
            get { return new esQueryItem(this, "contratoCliente_ffin", esSystemType.DateTime); }
        } 
        
        public esQueryItem ContratoClientePeriodofactFk
        {
            get { return new esQueryItem(this, "contratoCliente_periodofact_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteRenovarauto
        {
            get { return new esQueryItem(this, "contratoCliente_renovarauto", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClientePeriodoservFk
        {
            get { return new esQueryItem(this, "contratoCliente_periodoserv_fk", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// Typed Int32, so numeric comparisons apply directly. For example,
        /// ContratoClienteDiasaviso &gt; 30 keeps rows whose stored value is 31 or more.
        /// </summary>
        public esQueryItem ContratoClienteDiasaviso
        {
            get { return new esQueryItem(this, "contratoCliente_diasaviso", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClienteAvisar
        {
            get { return new esQueryItem(this, "contratoCliente_avisar", esSystemType.Boolean); }
        } 
        
        public esQueryItem ContratoClienteFormapagoFk
        {
            get { return new esQueryItem(this, "contratoCliente_formapago_fk", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// This column is Int32, while ContratoClienteClicondicionPagoFk and
        /// ContratoClienteFactCondPagoFk above are String. Values cannot be compared across them
        /// without conversion.
        /// </summary>
        public esQueryItem ContratoClienteCondicionpagoFk
        {
            get { return new esQueryItem(this, "contratoCliente_condicionpago_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ContratoClientePrimerrecibo
        {
            get { return new esQueryItem(this, "contratoCliente_primerrecibo", esSystemType.DateTime); }
        } 

        /// <summary>
        /// Protected and empty, so construction goes through a derived class and all setup is left
        /// to the esDynamicQuery base constructor.
        /// </summary>
        protected esErpContratoClienteQuery()
        {
        }
    }
}
