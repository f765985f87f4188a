/*
 * Abstract dynamic query over ERP_PLANTILLAS_LINEAS. It supplies the table's shared metadata and
 * one query item per column, for building conditions such as query.PlandetId == 5.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillasLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the single instance from ErpPlantillasLineasMetadata, so every query of this type
		/// shares the same column and provider maps.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlantillasLineasMetadata.Meta();
			}
		}
		
		#region Label
		
		public esQueryItem PlandetId
		{
			get
			{
				// Each access makes a new item bound to this query, with the column's name and
				// type.
				return new esQueryItem(this, "plandet_id", esSystemType.Int32);
			}
		}
		
		public esQueryItem PlandetIdplantilla
		{
			get
			{
				return new esQueryItem(this, "plandet_idplantilla", esSystemType.Int32);
			}
		}
		
		public esQueryItem PlandetIdProducto
		{
			get
			{
				return new esQueryItem(this, "plandet_idProducto", esSystemType.String);
			}
		}
		
		public esQueryItem PlandetDescProducto
		{
			get
			{
				return new esQueryItem(this, "plandet_descProducto", esSystemType.String);
			}
		}
		
		public esQueryItem PlandetCantProducto
		{
			get
			{
				return new esQueryItem(this, "plandet_cantProducto", esSystemType.Decimal);
			}
		}
		
		#endregion
	}
}
