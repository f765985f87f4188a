/*
 * Column handles for ErpDetalleReglaCalidad queries. Each property returns a new esQueryItem that
 * binds a column name and its type to this query, for use in expressions such as
 * query.DetallereglaId == id in LoadByPrimaryKeyDynamic.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleReglaCalidadQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpDetalleReglaCalidadMetadata.Meta(); }
		}	
		
		#region Properties Collection
		/// <summary>
		/// Each read creates a new item, so two reads give separate objects for the same column.
		/// </summary>
		public esQueryItem DetallereglaId
		{
			get { return new esQueryItem(this, "detalleregla_id", esSystemType.Int32); }
		} 
		
		public esQueryItem DetallereglaOrden
		{
			get { return new esQueryItem(this, "detalleregla_orden", esSystemType.Int32); }
		} 
		
		public esQueryItem DetallereglaNombre
		{
			get { return new esQueryItem(this, "detalleregla_nombre", esSystemType.String); }
		} 
		
		public esQueryItem DetallereglaObligatorio
		{
			get { return new esQueryItem(this, "detalleregla_obligatorio", esSystemType.Boolean); }
		} 
		
		public esQueryItem DetallereglaReglaFk
		{
			get { return new esQueryItem(this, "detalleregla_regla_fk", esSystemType.Int32); }
		} 	
		#endregion
	}
}
