/*
 * Defines an abstract EntitySpaces dynamic query over the columns described by
 * ErpDelegacionesMetadata. Each property builds an esQueryItem bound to this query, carrying a
 * column name and its esSystemType, so callers can compose select, where and order-by expressions
 * from those columns. The Meta override supplies the metadata object the base esDynamicQuery works
 * from. Concrete query classes derive from this one.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// SerializableAttribute is not inherited, so each concrete subclass needs its own attribute to
	/// be serializable.
	/// </summary>
	[Serializable]
	abstract public class esErpDelegacionesQuery : esDynamicQuery
	{
		
		/// <summary>
		/// Returns ErpDelegacionesMetadata.Meta() on every read; nothing is cached in this class.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpDelegacionesMetadata.Meta(); }
		}		
		
		
		
		// esQueryItem
		
		public esQueryItem Id
		{
			// Every getter returns a new esQueryItem on each access, so two reads of the same
			// property give distinct objects. The string is the column name used in the query, and
			// renaming the property does not change it.
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Delegacion
		{
			get { return new esQueryItem(this, "delegacion", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The column name string and the property name differ in spelling, here and in most
		/// properties below, so search by the string when matching against the table.
		/// </summary>
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, "cliente_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem CodCentro
		{
			get { return new esQueryItem(this, "cod_centro", esSystemType.String); }
		} 
		
		public esQueryItem RolCentro
		{
			get { return new esQueryItem(this, "rol_centro", esSystemType.String); }
		} 
		
		public esQueryItem NomRes
		{
			get { return new esQueryItem(this, "nom_res", esSystemType.String); }
		} 
		
		public esQueryItem Apellido1Res
		{
			get { return new esQueryItem(this, "apellido1_res", esSystemType.String); }
		} 
		
		public esQueryItem Apellido2Res
		{
			get { return new esQueryItem(this, "apellido2_res", esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "descripcion", esSystemType.String); }
		} 
		
		public esQueryItem Direccion
		{
			get { return new esQueryItem(this, "direccion", esSystemType.String); }
		} 
		
		public esQueryItem CodigoPostal
		{
			get { return new esQueryItem(this, "codigo_postal", esSystemType.String); }
		} 
		
		public esQueryItem Poblacion
		{
			get { return new esQueryItem(this, "poblacion", esSystemType.String); }
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, "provincia", esSystemType.String); }
		} 
		
		public esQueryItem Pais
		{
			// Pais is typed Int32 while Provincia and Poblacion are String, so values compared
			// against it should be integers.
			get { return new esQueryItem(this, "pais", esSystemType.Int32); }
		} 
		
		public esQueryItem Telefono
		{
			get { return new esQueryItem(this, "telefono", esSystemType.String); }
		} 
		
		public esQueryItem Fax
		{
			get { return new esQueryItem(this, "fax", esSystemType.String); }
		} 
		
		public esQueryItem Web
		{
			get { return new esQueryItem(this, "web", esSystemType.String); }
		} 
		
		public esQueryItem Email
		{
			get { return new esQueryItem(this, "email", esSystemType.String); }
		} 
		
		public esQueryItem Contactos
		{
			get { return new esQueryItem(this, "contactos", esSystemType.String); }
		} 
		
		public esQueryItem CnoCnae
		{
			// CnoCnae and CodInePob keep mixed-case column names, unlike the lower-case names
			// around them. The strings are passed exactly as written, so case matters wherever
			// names are compared case-sensitively.
			get { return new esQueryItem(this, "CnoCnae", esSystemType.String); }
		} 
		
		public esQueryItem CodInePob
		{
			get { return new esQueryItem(this, "CodInePob", esSystemType.String); }
		} 
		
		public esQueryItem ContacAdicionales
		{
			get { return new esQueryItem(this, "contac_adicionales", esSystemType.String); }
		} 
		
		public esQueryItem GLNFisico
		{
			// GLN_fisico is another mixed-case column name that must stay exactly as written.
			get { return new esQueryItem(this, "GLN_fisico", esSystemType.String); }
		} 
		
		public esQueryItem PuntoLogico
		{
			get { return new esQueryItem(this, "punto_logico", esSystemType.String); }
		} 
		
		public esQueryItem FacturaE
		{
			// Declared Boolean, so conditions on this item take true or false rather than text.
			get { return new esQueryItem(this, "facturaE", esSystemType.Boolean); }
		} 
		
		public esQueryItem Bandera
		{
			get { return new esQueryItem(this, "bandera", esSystemType.String); }
		} 
		
		public esQueryItem Nacionalidad
		{
			get { return new esQueryItem(this, "nacionalidad", esSystemType.String); }
		} 
		
		public esQueryItem PaisIdioma
		{
			get { return new esQueryItem(this, "pais_idioma", esSystemType.String); }
		} 
		
		public esQueryItem NumeroBarco
		{
			get { return new esQueryItem(this, "numero_barco", esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "nombre", esSystemType.String); }
		} 
		
		public esQueryItem TipoNaveCod
		{
			// The code is Int32, while the matching description column below is String.
			get { return new esQueryItem(this, "tipoNave_cod", esSystemType.Int32); }
		} 
		
		public esQueryItem TipoNaveDescrip
		{
			get { return new esQueryItem(this, "tipoNave_descrip", esSystemType.String); }
		} 
		
		public esQueryItem ExentaIva
		{
			// Another Boolean column, like facturaE.
			get { return new esQueryItem(this, "exenta_iva", esSystemType.Boolean); }
		} 
		
		public esQueryItem CodProvincia
		{
			get { return new esQueryItem(this, "cod_provincia", esSystemType.String); }
		} 
		
		public esQueryItem CodLocalidad
		{
			get { return new esQueryItem(this, "cod_localidad", esSystemType.String); }
		} 
		
		public esQueryItem OtraLocalidad
		{
			get { return new esQueryItem(this, "otra_localidad", esSystemType.String); }
		} 
		
		public esQueryItem Matricula
		{
			get { return new esQueryItem(this, "matricula", esSystemType.String); }
		} 
		
		public esQueryItem NumBastidor
		{
			get { return new esQueryItem(this, "num_bastidor", esSystemType.String); }
		} 
		
		public esQueryItem Marca
		{
			get { return new esQueryItem(this, "marca", esSystemType.String); }
		} 
		
		public esQueryItem Modelo
		{
			// Last column item; a new column needs a property here with its exact name and type.
			get { return new esQueryItem(this, "modelo", esSystemType.String); }
		} 

	}
}
