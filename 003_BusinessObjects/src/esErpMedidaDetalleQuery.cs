/*
 * Abstract query base for ErpMedidaDetalle that gets its metadata from ErpMedidaDetalleMetadata
 * and exposes one column handle per field. Each getter builds a new esQueryItem naming the
 * database column and its type. For example, MedidadetalleId maps to column medidadetalle_id as
 * Int32.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// esErpMedidaDetalleQuery is the base 'query' class.
	/// </summary>
	[Serializable]
	abstract public class esErpMedidaDetalleQuery : esDynamicQuery
	{
	
		#region IMetadata Overrides
		protected override IMetadata Meta
		{
			get {return ErpMedidaDetalleMetadata.Meta();}
		}
		#endregion


		#region MedidadetalleId
		
		public esQueryItem MedidadetalleId
		{
			get
			{
				return new esQueryItem(this, "medidadetalle_id", esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region MedidadetalleDescripcion
		
		public esQueryItem MedidadetalleDescripcion
		{
			get
			{
				return new esQueryItem(this, "medidadetalle_descripcion", esSystemType.String);
			}
		}
		
		#endregion
		
		#region MedidadetalleMedidafk
		
		public esQueryItem MedidadetalleMedidafk
		{
			get
			{
				// The foreign key column, stored as Int32 like the primary key.
				return new esQueryItem(this, "medidadetalle_medidafk", esSystemType.Int32);
			}
		}
		
		#endregion
	}
}
