/*
 * Base dynamic query for the production-detail view. Each property returns an esQueryItem naming
 * one database column and its system type, for building query expressions. Meta links the query to
 * the same metadata singleton that the entity and the collection use.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaDetalleProduccionPanaderiaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return VistaDetalleProduccionPanaderiaMetadata.Meta();
			}
		}	
		
		
		
		/// <summary>
		/// Creates a new item on every access, bound to this query instance. Column names and types
		/// must match the entity's columns; for example, Cantidad is Decimal, while the id columns
		/// are Int32.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodCliente
		{
			get
			{
				return new esQueryItem(this, "cod_cliente", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreCliente
		{
			get
			{
				return new esQueryItem(this, "nombre_cliente", esSystemType.String);
			}
		} 
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, "orden", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Telefono
		{
			get
			{
				return new esQueryItem(this, "telefono", esSystemType.String);
			}
		} 
		
		public esQueryItem CodArticulo
		{
			get
			{
				return new esQueryItem(this, "cod_articulo", esSystemType.String);
			}
		} 
		
		public esQueryItem DescArti
		{
			get
			{
				return new esQueryItem(this, "desc_arti", esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem IdCli
		{
			get
			{
				return new esQueryItem(this, "id_cli", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdArt
		{
			get
			{
				return new esQueryItem(this, "id_art", esSystemType.Int32);
			}
		} 
		
		
	}
}
