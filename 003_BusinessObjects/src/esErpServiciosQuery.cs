/*
 * Gives typed column references for building queries over the columns that ErpServiciosMetadata
 * describes. Each property returns an esQueryItem that pairs this query with one column name and
 * its esSystemType. The Meta override hands that metadata to the base esDynamicQuery. The class
 * keeps no state of its own between reads, because every getter builds a fresh item bound to the
 * same query instance. It is abstract, so a concrete subclass is needed before a query can be
 * created and run.
 */
namespace BusinessObjects
{
    using System;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    /// <summary>
    /// Marked Serializable so a built query can be serialized along with its base state; any field
    /// a subclass adds must also be serializable, or binary serialization throws.
    /// </summary>
    [Serializable]
    public abstract class esErpServiciosQuery : esDynamicQuery
    {
        /// <summary>
        /// Each read delegates to ErpServiciosMetadata.Meta(), so whatever that method returns is
        /// what the base esDynamicQuery receives; the property holds no copy of its own.
        /// </summary>
        protected override IMetadata Meta
        {
            get { return ErpServiciosMetadata.Meta(); }
        }
        
        /// <summary>
        /// Every getter constructs a new esQueryItem, so two reads of Id give two separate objects
        /// that both name the "id" column of this same query. The string is passed through
        /// unchanged, so it must match the column name exactly as written.
        /// </summary>
        public esQueryItem Id
        {
             get { return new esQueryItem(this, "id", esSystemType.Int32); }
        } 
        
        public esQueryItem ServicioFk
        {
             get { return new esQueryItem(this, "servicio_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ClienteFk
        {
             get { return new esQueryItem(this, "cliente_fk", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// Cantidad, Precio, Descuento, PrecioFac and Capacidad are all declared with
        /// esSystemType.Double, so values given for them are floating-point numbers, for example
        /// 2.5.
        /// </summary>
        public esQueryItem Cantidad
        {
             get { return new esQueryItem(this, "cantidad", esSystemType.Double); }
        } 
        
        public esQueryItem Precio
        {
             get { return new esQueryItem(this, "precio", esSystemType.Double); }
        } 
        
        /// <summary>
        /// AvisarRenovacion is the first of the Boolean items; PrecioArtRenova, Baja and CreadoApp
        /// below follow the same pattern, so conditions on them take true or false.
        /// </summary>
        public esQueryItem AvisarRenovacion
        {
             get { return new esQueryItem(this, "avisar_renovacion", esSystemType.Boolean); }
        } 
        
        /// <summary>
        /// Date items such as FechaContrato use esSystemType.DateTime, a type that carries a time
        /// of day as well as the date. A value given as a bare day therefore stands for midnight of
        /// that day.
        /// </summary>
        public esQueryItem FechaContrato
        {
             get { return new esQueryItem(this, "fecha_contrato", esSystemType.DateTime); }
        } 
        
        public esQueryItem FechaVencimiento
        {
             get { return new esQueryItem(this, "fecha_vencimiento", esSystemType.DateTime); }
        } 
        
        public esQueryItem PeriodoFk
        {
             get { return new esQueryItem(this, "periodo_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem EstadoServiciosFk
        {
             get { return new esQueryItem(this, "estado_servicios_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem Descuento
        {
             get { return new esQueryItem(this, "descuento", esSystemType.Double); }
        } 
        
        public esQueryItem Observaciones
        {
             get { return new esQueryItem(this, "observaciones", esSystemType.String); }
        } 
        
        public esQueryItem FormaPagoFk
        {
             get { return new esQueryItem(this, "forma_pago_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem PrecioFac
        {
             get { return new esQueryItem(this, "precio_fac", esSystemType.Double); }
        } 
        
        public esQueryItem Descripcion
        {
             get { return new esQueryItem(this, "descripcion", esSystemType.String); }
        } 
        
        public esQueryItem Contacto
        {
             get { return new esQueryItem(this, "contacto", esSystemType.String); }
        } 
        
        /// <summary>
        /// SerieFk, unlike the other items ending in Fk here, is declared as esSystemType.String,
        /// so values matched against it are text, such as "A", rather than integers.
        /// </summary>
        public esQueryItem SerieFk
        {
             get { return new esQueryItem(this, "serie_fk", esSystemType.String); }
        } 
        
        public esQueryItem DependienteFk
        {
             get { return new esQueryItem(this, "dependiente_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem EmailFk
        {
             get { return new esQueryItem(this, "email_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem DistribuidorFk
        {
             get { return new esQueryItem(this, "distribuidor_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem FormaPagoFacFk
        {
             get { return new esQueryItem(this, "forma_pago_fac_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem FechaAlta
        {
             get { return new esQueryItem(this, "fecha_alta", esSystemType.DateTime); }
        } 
        
        /// <summary>
        /// This name keeps its capital H ("Hoja_instalacion_fk"), as do "Agente" and "Eficacia"
        /// further down. The strings are passed as written, so changing their case changes the name
        /// the query receives.
        /// </summary>
        public esQueryItem HojaInstalacionFk
        {
             get { return new esQueryItem(this, "Hoja_instalacion_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem ObraFk
        {
             get { return new esQueryItem(this, "obra_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem FaseFk
        {
             get { return new esQueryItem(this, "fase_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem PrecioArtRenova
        {
             get { return new esQueryItem(this, "precio_art_renova", esSystemType.Boolean); }
        } 
        
        public esQueryItem NumSerie
        {
             get { return new esQueryItem(this, "num_serie", esSystemType.String); }
        } 
        
        public esQueryItem FabricanteFk
        {
             get { return new esQueryItem(this, "fabricante_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem Baja
        {
             get { return new esQueryItem(this, "baja", esSystemType.Boolean); }
        } 
        
        public esQueryItem Capacidad
        {
             get { return new esQueryItem(this, "capacidad", esSystemType.Double); }
        } 
        
        public esQueryItem FechaFabricacion
        {
             get { return new esQueryItem(this, "fecha_fabricacion", esSystemType.DateTime); }
        } 
        
        /// <summary>
        /// Agente is typed Int32 even though its name carries no Fk suffix; Eficacia,
        /// IdRecordatorio, IdCargo and IdBanco are Int32 items as well.
        /// </summary>
        public esQueryItem Agente
        {
             get { return new esQueryItem(this, "Agente", esSystemType.Int32); }
        } 
        
        public esQueryItem Eficacia
        {
             get { return new esQueryItem(this, "Eficacia", esSystemType.Int32); }
        } 
        
        public esQueryItem DelegaFk
        {
             get { return new esQueryItem(this, "delega_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem FechaAviso
        {
             get { return new esQueryItem(this, "fecha_aviso", esSystemType.DateTime); }
        } 
        
        public esQueryItem PropietarioFk
        {
             get { return new esQueryItem(this, "propietario_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem IdRecordatorio
        {
             get { return new esQueryItem(this, "id_recordatorio", esSystemType.Int32); }
        } 
        
        /// <summary>
        /// FechaUltimoRetimbrado and FechaUltimaRevision are separate DateTime items, so a
        /// condition on one leaves the other unconstrained.
        /// </summary>
        public esQueryItem FechaUltimoRetimbrado
        {
             get { return new esQueryItem(this, "fecha_ultimo_retimbrado", esSystemType.DateTime); }
        } 
        
        public esQueryItem FechaUltimaRevision
        {
             get { return new esQueryItem(this, "fecha_ultima_revision", esSystemType.DateTime); }
        } 
        
        public esQueryItem IdCargo
        {
             get { return new esQueryItem(this, "id_cargo", esSystemType.Int32); }
        } 
        
        public esQueryItem IdBanco
        {
             get { return new esQueryItem(this, "id_banco", esSystemType.Int32); }
        } 
        
        public esQueryItem AlbaranContratoFk
        {
             get { return new esQueryItem(this, "albaran_contrato_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem AlbaranLineaContratoFk
        {
             get { return new esQueryItem(this, "albaran_linea_contrato_fk", esSystemType.Int32); }
        } 
        
        public esQueryItem CreadoApp
        {
             get { return new esQueryItem(this, "creado_app", esSystemType.Boolean); }
        } 
        
        public esQueryItem RefExtintor
        {
             get { return new esQueryItem(this, "ref_extintor", esSystemType.String); }
        } 
        
        /// <summary>
        /// This is the last column item. Adding a column means adding another property in this same
        /// shape, with its own column name string and esSystemType.
        /// </summary>
        public esQueryItem PresupuestoContratoFk
        {
             get { return new esQueryItem(this, "presupuesto_contrato_fk", esSystemType.Int32); }
        } 
    }
}
