/*
 * Describes the ErpEmpleadosPotenciales columns for building dynamic queries, sharing its metadata
 * with the entity and the collection. Each property returns a new esQueryItem tied to this query,
 * carrying a column name and its type. Callers combine these items into conditions, such as Id ==
 * id in LoadByPrimaryKeyDynamic.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmpleadosPotencialesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get	{ return ErpEmpleadosPotencialesMetadata.Meta();}
		}
		
		/// <summary>
		/// A new item is built on every access, so nothing is cached. The column string must match
		/// the column name used by the entity's matching accessor.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32);}
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "nombre", esSystemType.String);}
		} 
		
		public esQueryItem Apellidos
		{
			get { return new esQueryItem(this, "apellidos", esSystemType.String);}
		} 
		
		public esQueryItem Dni
		{
			get { return new esQueryItem(this, "dni", esSystemType.String);}
		} 
		
		public esQueryItem FechaNacimiento
		{
			get { return new esQueryItem(this, "fechaNacimiento", esSystemType.DateTime);}
		} 
		
		public esQueryItem Telefono
		{
			get { return new esQueryItem(this, "telefono", esSystemType.String);}
		} 
		
		public esQueryItem Email
		{
			get { return new esQueryItem(this, "email", esSystemType.String);}
		} 
		
		public esQueryItem Movil
		{
			get { return new esQueryItem(this, "movil", esSystemType.String);}
		} 
		
		public esQueryItem Domicilio
		{
			get { return new esQueryItem(this, "domicilio", esSystemType.String);}
		} 
		
		public esQueryItem Poblacion
		{
			get { return new esQueryItem(this, "poblacion", esSystemType.String);}
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, "provincia", esSystemType.String);}
		} 
		
		public esQueryItem CodigoPostal
		{
			get { return new esQueryItem(this, "codigoPostal", esSystemType.String);}
		} 
		
		public esQueryItem FechaModificacion
		{
			get { return new esQueryItem(this, "fechaModificacion", esSystemType.DateTime);}
		} 
		
		public esQueryItem FechaAlta
		{
			get { return new esQueryItem(this, "fechaAlta", esSystemType.DateTime);}
		} 
		
		public esQueryItem EmpGestionCodigo
		{
			get { return new esQueryItem(this, "EmpGestionCodigo", esSystemType.Int32);}
		} 
		
		/// <summary>
		/// As in the entity, this column name differs in form from the property name.
		/// </summary>
		public esQueryItem IdCategoria
		{
			get { return new esQueryItem(this, "id_categoria", esSystemType.Int32);}
		} 
		
		public esQueryItem DescCategoria
		{
			get { return new esQueryItem(this, "desc_categoria", esSystemType.String);}
		} 
		
		public esQueryItem MarcaCandidato
		{
			get { return new esQueryItem(this, "marca_candidato", esSystemType.Boolean);}
		} 
		
	}
}
