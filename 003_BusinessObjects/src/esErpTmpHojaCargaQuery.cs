/*
 * Base query that exposes each ErpTmpHojaCarga column as an esQueryItem for building conditions,
 * such as query.Where(query.Id == id), with its schema taken from ErpTmpHojaCargaMetadata.Meta().
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpHojaCargaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpHojaCargaMetadata.Meta();
			}
		}		
		
		/// <summary>
		/// Each getter builds a new esQueryItem on every access, bound to this query and carrying
		/// the column name and its type.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdUsuario
		{
			get
			{
				return new esQueryItem(this, "IdUsuario", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdDoc
		{
			get
			{
				return new esQueryItem(this, "IdDoc", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Documento
		{
			get
			{
				return new esQueryItem(this, "Documento", esSystemType.String);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Direccion
		{
			get
			{
				return new esQueryItem(this, "Direccion", esSystemType.String);
			}
		} 
		
		public esQueryItem Poblacion
		{
			get
			{
				return new esQueryItem(this, "Poblacion", esSystemType.String);
			}
		} 
		
		public esQueryItem Provincia
		{
			get
			{
				return new esQueryItem(this, "Provincia", esSystemType.String);
			}
		} 
		
		public esQueryItem CodPostal
		{
			get
			{
				// The column name here is Cod_postal, not the property name, so the generated
				// condition refers to the real column.
				return new esQueryItem(this, "Cod_postal", esSystemType.String);
			}
		} 
		
		public esQueryItem CodArticulo
		{
			get
			{
				return new esQueryItem(this, "Cod_Articulo", esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				// Cantidad and Importe are typed Decimal, matching the decimal entity properties;
				// the other numeric items are Int32.
				return new esQueryItem(this, "Cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Importe
		{
			get
			{
				return new esQueryItem(this, "Importe", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, "Orden", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Idcliente
		{
			get
			{
				// Lower-case column names, idcliente here and ruta below, are passed as they
				// appear in the entity accessors.
				return new esQueryItem(this, "idcliente", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Ruta
		{
			get
			{
				return new esQueryItem(this, "ruta", esSystemType.Int32);
			}
		} 
	}
}
