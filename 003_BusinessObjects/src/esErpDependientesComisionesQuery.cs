/*
 * Column descriptors for building commission-row queries. Each property returns a new esQueryItem
 * naming a database column and its system type, and operators such as == turn it into a condition.
 * LoadByPrimaryKeyDynamic, for example, filters with IdLiq == idLiq. The column names and types
 * match those the entity's typed properties read and write.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesComisionesQuery : esDynamicQuery
	{
		/// <summary>
		/// Metadata comes from the same ErpDependientesComisionesMetadata source as the entity and
		/// the collection.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpDependientesComisionesMetadata.Meta();
			}
		}
		
		#region QueryItem Members
		
		/// <summary>
		/// A new item is built on every read, so two reads give separate objects bound to this
		/// query.
		/// </summary>
		public esQueryItem IdLiq
		{
			get
			{
				return new esQueryItem(this, "idLiq", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdDep
		{
			get
			{
				return new esQueryItem(this, "idDep", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdAlbaran
		{
			get
			{
				return new esQueryItem(this, "idAlbaran", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NumAlbaran
		{
			get
			{
				return new esQueryItem(this, "Num_Albaran", esSystemType.String);
			}
		} 
		
		public esQueryItem ComisionSobre
		{
			get
			{
				return new esQueryItem(this, "Comision_Sobre", esSystemType.String);
			}
		} 
		
		public esQueryItem TipoComision
		{
			get
			{
				return new esQueryItem(this, "Tipo_Comision", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Typed as DateTime, so comparisons use date values against the same column the entity
		/// reads as FechaAlbaran.
		/// </summary>
		public esQueryItem FechaAlbaran
		{
			get
			{
				return new esQueryItem(this, "Fecha_Albaran", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem TotalAlbaran
		{
			get
			{
				return new esQueryItem(this, "Total_Albaran", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem BaseImponible
		{
			get
			{
				return new esQueryItem(this, "Base_Imponible", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotalCosto
		{
			get
			{
				return new esQueryItem(this, "Total_Costo", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Beneficio
		{
			get
			{
				return new esQueryItem(this, "Beneficio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Comision
		{
			get
			{
				return new esQueryItem(this, "Comision", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Liquidado
		{
			get
			{
				return new esQueryItem(this, "Liquidado", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem IdLiquidacion
		{
			get
			{
				return new esQueryItem(this, "IdLiquidacion", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ComentariosComision
		{
			get
			{
				return new esQueryItem(this, "comentarios_comision", esSystemType.String);
			}
		} 
		
		#endregion
	
	}
}
