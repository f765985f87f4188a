/*
 * Query base for the vista_VentasSemanaAno view, with one query item per column for building
 * EntitySpaces dynamic queries. Meta returns the shared metadata instance created when
 * VistaVentasSemanaAnoMetadata is initialized. Each column property builds its item from the
 * database column name and the esSystemType declared for that column in the metadata.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esVistaVentasSemanaAnoQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		/// <summary>
		/// Returns the single shared instance, so the query never creates metadata of its own.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get{ return VistaVentasSemanaAnoMetadata.Meta();}
		}	
		
		#region Centro

		/// <summary>
		/// Each access returns a new item bound to this query, so two reads of the same property
		/// give separate objects.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Centro
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Centro, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region Familia

		public EntitySpaces.Interfaces.esQueryItem Familia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Familia, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region Proveedor

		public EntitySpaces.Interfaces.esQueryItem Proveedor
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Proveedor, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region ProveedorNombre

		public EntitySpaces.Interfaces.esQueryItem ProveedorNombre
		{
			// Refers to the column proveedor_nombre, not the property name ProveedorNombre.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.ProveedorNombre, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region Codigo

		public EntitySpaces.Interfaces.esQueryItem Codigo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Codigo, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region Referencia

		public EntitySpaces.Interfaces.esQueryItem Referencia
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Referencia, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region ProductoCodigoBarras

		public EntitySpaces.Interfaces.esQueryItem ProductoCodigoBarras
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.ProductoCodigoBarras, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region Producto

		public EntitySpaces.Interfaces.esQueryItem Producto
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Producto, EntitySpaces.Interfaces.esSystemType.String);}
		} 

		#endregion
		
		#region Cantidad

		public EntitySpaces.Interfaces.esQueryItem Cantidad
		{
			// The system type must match the column's entry in the metadata constructor, where
			// Cantidad, Pedir and UnidadesPorCaja are all Decimal.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Cantidad, EntitySpaces.Interfaces.esSystemType.Decimal);}
		} 

		#endregion
		
		#region Pedir

		public EntitySpaces.Interfaces.esQueryItem Pedir
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Pedir, EntitySpaces.Interfaces.esSystemType.Decimal);}
		} 

		#endregion
		
		#region UnidadesPorCaja

		public EntitySpaces.Interfaces.esQueryItem UnidadesPorCaja
		{
			// Uses the database name Unidades por caja, which contains spaces, rather than the
			// property name.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.UnidadesPorCaja, EntitySpaces.Interfaces.esSystemType.Decimal);}
		} 

		#endregion
		
		#region Week

		public EntitySpaces.Interfaces.esQueryItem Week
		{
			// Week and Year are Int32 in the metadata, so they are typed Int32 here too.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Week, EntitySpaces.Interfaces.esSystemType.Int32);}
		} 

		#endregion
		
		#region Year

		public EntitySpaces.Interfaces.esQueryItem Year
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, VistaVentasSemanaAnoMetadata.ColumnNames.Year, EntitySpaces.Interfaces.esSystemType.Int32);}
		} 

		#endregion
		
	}
}
