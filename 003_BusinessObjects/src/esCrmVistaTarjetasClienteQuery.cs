/*
 * Defines the typed column handles for building EntitySpaces dynamic queries over a client-card
 * dataset that combines customer details, point balances and delivery-note purchase lines. Each
 * property getter creates a new esQueryItem tied to this query instance, carrying a column name
 * and an esSystemType. Query code picks these items to build select, where and order clauses. The
 * Meta override links the query to its metadata, which the esDynamicQuery base can then consult.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// The class is abstract, so a concrete subclass is what gets instantiated. The Serializable
    /// attribute lets .NET serialization carry query objects built on it.
    /// </summary>
    [Serializable]
    abstract public class esCrmVistaTarjetasClienteQuery : esDynamicQuery
    {
        /// <summary>
        /// Returns the shared metadata from CrmVistaTarjetasClienteMetadata.Meta(), which ties
        /// these column names to their definitions.
        /// </summary>
        override protected IMetadata Meta
        {
            get { return CrmVistaTarjetasClienteMetadata.Meta(); }
        }
        
        /// <summary>
        /// Every access builds a fresh esQueryItem bound to this query, so two reads of Id give
        /// separate objects naming the same column.
        /// </summary>
        public esQueryItem Id
        {
            get { return new esQueryItem(this, "id", esSystemType.Int32); } 
        }
        
        public esQueryItem Nombre
        {
            get { return new esQueryItem(this, "nombre", esSystemType.String); } 
        }
        
        public esQueryItem Apellidos
        {
            get { return new esQueryItem(this, "apellidos", esSystemType.String); } 
        }
        
        public esQueryItem Dni
        {
            get { return new esQueryItem(this, "dni", esSystemType.String); } 
        }
        
        /// <summary>
        /// The column-name strings are passed exactly as written, and their casing varies, as in
        /// fechaNacimiento here against Familia further down.
        /// </summary>
        public esQueryItem FechaNacimiento
        {
            get { return new esQueryItem(this, "fechaNacimiento", esSystemType.DateTime); } 
        }
        
        public esQueryItem Telefono
        {
            get { return new esQueryItem(this, "telefono", esSystemType.String); } 
        }
        
        public esQueryItem Email
        {
            get { return new esQueryItem(this, "email", esSystemType.String); } 
        }
        
        public esQueryItem Movil
        {
            get { return new esQueryItem(this, "movil", esSystemType.String); } 
        }
        
        public esQueryItem Domicilio
        {
            get { return new esQueryItem(this, "domicilio", esSystemType.String); } 
        }
        
        public esQueryItem Poblacion
        {
            get { return new esQueryItem(this, "poblacion", esSystemType.String); } 
        }
        
        public esQueryItem Provincia
        {
            get { return new esQueryItem(this, "provincia", esSystemType.String); } 
        }
        
        public esQueryItem CodigoPostal
        {
            get { return new esQueryItem(this, "codigoPostal", esSystemType.String); } 
        }
        
        public esQueryItem TarjetaNum
        {
            get { return new esQueryItem(this, "tarjetaNum", esSystemType.String); } 
        }
        
        /// <summary>
        /// Typed as Decimal, like ImporteCompra, Puntos and AlbCliLineaCantidad, so these items
        /// carry decimal values rather than integers.
        /// </summary>
        public esQueryItem SaldoPuntos
        {
            get { return new esQueryItem(this, "saldoPuntos", esSystemType.Decimal); } 
        }
        
        public esQueryItem UltimoCanje
        {
            get { return new esQueryItem(this, "ultimoCanje", esSystemType.DateTime); } 
        }
        
        public esQueryItem UltimaCompra
        {
            get { return new esQueryItem(this, "ultimaCompra", esSystemType.DateTime); } 
        }
        
        /// <summary>
        /// EnvioPubli and Activo are Boolean items, so conditions on them compare against true or
        /// false.
        /// </summary>
        public esQueryItem EnvioPubli
        {
            get { return new esQueryItem(this, "envioPubli", esSystemType.Boolean); } 
        }
        
        public esQueryItem Intereses
        {
            get { return new esQueryItem(this, "intereses", esSystemType.String); } 
        }
        
        public esQueryItem Activo
        {
            get { return new esQueryItem(this, "activo", esSystemType.Boolean); } 
        }
        
        public esQueryItem ImporteCompra
        {
            get { return new esQueryItem(this, "importeCompra", esSystemType.Decimal); } 
        }
        
        public esQueryItem Puntos
        {
            get { return new esQueryItem(this, "puntos", esSystemType.Decimal); } 
        }
        
        /// <summary>
        /// The columns from here on carry a prefix such as albaranCliente_ or AlbCliLinea_, marking
        /// data joined from delivery notes and their lines rather than from the card itself.
        /// </summary>
        public esQueryItem AlbaranClienteFecha
        {
            get { return new esQueryItem(this, "albaranCliente_Fecha", esSystemType.DateTime); } 
        }
        
        public esQueryItem AlbaranClienteClirazonSocial
        {
            get { return new esQueryItem(this, "albaranCliente_clirazonSocial", esSystemType.String); } 
        }
        
        public esQueryItem AlbCliLineaCodArticulo
        {
            get { return new esQueryItem(this, "AlbCliLinea_CodArticulo", esSystemType.String); } 
        }
        
        public esQueryItem AlbCliLineaCantidad
        {
            get { return new esQueryItem(this, "AlbCliLinea_Cantidad", esSystemType.Decimal); } 
        }
        
        public esQueryItem ProductoDescripcion
        {
            get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); } 
        }
        
        /// <summary>
        /// Familia is the only name here that starts with a capital letter and has no prefix.
        /// </summary>
        public esQueryItem Familia
        {
            get { return new esQueryItem(this, "Familia", esSystemType.String); } 
        }
        
        /// <summary>
        /// Ejercicio and Periodo are typed as String, not as numbers, so values compared against
        /// them are strings.
        /// </summary>
        public esQueryItem AlbaranClienteEjercicio
        {
            get { return new esQueryItem(this, "albaranCliente_Ejercicio", esSystemType.String); } 
        }
        
        public esQueryItem AlbaranClientePeriodo
        {
            get { return new esQueryItem(this, "albaranCliente_Periodo", esSystemType.String); } 
        }
    }
}
