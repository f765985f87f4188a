using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupuestariaQuery : esDynamicQuery
	{	
		#region Overrides
		/// <summary>
		/// Column names for every query item come from the shared metadata.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpPresupuestariaMetadata.Meta(); }
		}
		#endregion

		#region Properties		
		

		#region IdPresupuestaria
		
		/// <summary>
		/// Gets the item representing the IdPresupuestaria column.<br/>
		/// </summary>
		public esQueryItem IdPresupuestaria
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.IdPresupuestaria, esSystemType.Int32); }
		}
		#endregion
		
		#region IdDepartamento
		
		/// <summary>
		/// Gets the item representing the IdDepartamento column.<br/>
		/// 
		/// </summary>
		public esQueryItem IdDepartamento
		{
			// Nullable column, so rows without a department need an explicit null test to be
			// matched.
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.IdDepartamento, esSystemType.Int32); }
		}
		#endregion
		
		#region CosteDep
		
		/// <summary>
		/// Gets the item representing the CosteDep column.<br/>
		/// 
		/// </summary>
		public esQueryItem CosteDep
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.CosteDep, esSystemType.Decimal); }
		}
		#endregion
		
		#region IngresoDep
		
		/// <summary>
		/// Gets the item representing the IngresoDep column.<br/>
		/// 
		/// </summary>
		public esQueryItem IngresoDep
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.IngresoDep, esSystemType.Decimal); }
		}
		#endregion
		
		#region CosteSubdep
		
		/// <summary>
		/// Gets the item representing the CosteSubdep column.<br/>
		/// 
		/// </summary>
		public esQueryItem CosteSubdep
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.CosteSubdep, esSystemType.Decimal); }
		}
		#endregion
		
		#region IngresoSubdep
		
		/// <summary>
		/// Gets the item representing the IngresoSubdep column.<br/>
		/// 
		/// </summary>
		public esQueryItem IngresoSubdep
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.IngresoSubdep, esSystemType.Decimal); }
		}
		#endregion
		
		#region CosteTotal
		
		/// <summary>
		/// Gets the item representing the CosteTotal column.<br/>
		/// 
		/// </summary>
		public esQueryItem CosteTotal
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.CosteTotal, esSystemType.Decimal); }
		}
		#endregion
		
		#region IngresoTotal
		
		/// <summary>
		/// Gets the item representing the IngresoTotal column.<br/>
		/// 
		/// </summary>
		public esQueryItem IngresoTotal
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.IngresoTotal, esSystemType.Decimal); }
		}
		#endregion
		
		#region Ejercicio
		
		/// <summary>
		/// Gets the item representing the Ejercicio column.<br/>
		/// </summary>
		public esQueryItem Ejercicio
		{
			// Ejercicio is a nullable int. Equality filters will not match rows where it is null.
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.Ejercicio, esSystemType.Int32); }
		}
		#endregion
		
		#region PorcCosto
		
		/// <summary>
		/// Gets the item representing the PorcCosto column.<br/>
		/// 
		/// </summary>
		public esQueryItem PorcCosto
		{
			// Percentage item, scale 6. Comparisons use decimal values rather than rounded ones.
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.PorcCosto, esSystemType.Decimal); }
		}
		#endregion
		
		#region PorcIngreso
		
		/// <summary>
		/// Gets the item representing the PorcIngreso column.<br/>
		/// 
		/// </summary>
		public esQueryItem PorcIngreso
		{
			get { return new esQueryItem(this, ErpPresupuestariaMetadata.ColumnNames.PorcIngreso, esSystemType.Decimal); }
		}
		#endregion
		
		#endregion
		
	}
}
