/*
 * Abstract query base for postal codes. Each property builds a new esQueryItem bound to this
 * query, naming the database column and its system type.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCodpostalQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata instance as the entity and the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaCodpostalMetadata.Meta();
			}
		}
		
		#region QueryItems

		/// <summary>
		/// A new item is created on every access, so two reads of the same property give two
		/// distinct objects tied to this query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Items use database column names such as "cod_postal", not property names.
		/// </summary>
		public esQueryItem CodPostal
		{
			get { return new esQueryItem(this, "cod_postal", esSystemType.String); }
		} 
		
		public esQueryItem LocalidadNombre
		{
			get { return new esQueryItem(this, "localidad_nombre", esSystemType.String); }
		} 
		
		public esQueryItem LocalidadCodigo
		{
			get { return new esQueryItem(this, "localidad_codigo", esSystemType.String); }
		} 
		
		public esQueryItem CodPoblacion
		{
			get { return new esQueryItem(this, "cod_poblacion", esSystemType.String); }
		} 
		
		public esQueryItem NombrePoblacion
		{
			get { return new esQueryItem(this, "nombre_poblacion", esSystemType.String); }
		} 
		
		public esQueryItem ProvinciaCodigo
		{
			get { return new esQueryItem(this, "provincia_codigo", esSystemType.String); }
		} 
		
		public esQueryItem ProvinciaNombre
		{
			get { return new esQueryItem(this, "provincia_nombre", esSystemType.String); }
		} 
		
		#endregion
		
	}
}
