/*
 * Defines an abstract, serializable EntitySpaces dynamic query for the EstadisticasVentas data,
 * which subclasses use to build filters, sorts and selects. Meta points the query at
 * EstadisticasVentasMetadata. Each property returns a column reference that carries the column
 * name as a string and an esSystemType. The properties hold no state of their own, so they can be
 * read in any order and any number of times.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esEstadisticasVentasQuery : esDynamicQuery
	{

		/// <summary>
		/// Every read calls EstadisticasVentasMetadata.Meta() again rather than keeping the result
		/// in a field, so this class stores no metadata between calls.
		/// </summary>
		override protected IMetadata Meta
		{
			get 
			{ 
				return EstadisticasVentasMetadata.Meta();
			}
		}	
	
		#region QueryItems

		/// <summary>
		/// Every getter in this region builds a new esQueryItem bound to this query each time it is
		/// read, so two reads of one property give two separate objects. Id is the only Guid-typed
		/// column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Guid); } 
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, "Cliente", esSystemType.String); } 
		} 
		
		public esQueryItem Producto
		{
			get { return new esQueryItem(this, "Producto", esSystemType.String); } 
		} 
		
		public esQueryItem Serie
		{
			get { return new esQueryItem(this, "Serie", esSystemType.String); } 
		} 
		
		/// <summary>
		/// Numero and Ejercicio are the only Int32 columns, while Mes is typed as String, so month
		/// comparisons go through string values.
		/// </summary>
		public esQueryItem Numero
		{
			get { return new esQueryItem(this, "Numero", esSystemType.Int32); } 
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, "Ejercicio", esSystemType.Int32); } 
		} 
		
		public esQueryItem Mes
		{
			get { return new esQueryItem(this, "Mes", esSystemType.String); } 
		} 
		
		/// <summary>
		/// Quantity, amount and cost columns are all typed Double.
		/// </summary>
		public esQueryItem Uds
		{
			get { return new esQueryItem(this, "Uds", esSystemType.Double); } 
		} 
		
		public esQueryItem Euros
		{
			get { return new esQueryItem(this, "Euros", esSystemType.Double); } 
		} 
		
		/// <summary>
		/// The property name and the column string can differ, as here where UdsAa maps to
		/// "Uds_Aa". Only the string names the column, so renaming a property leaves the query
		/// unchanged, but editing the string changes which column it targets.
		/// </summary>
		public esQueryItem UdsAa
		{
			get { return new esQueryItem(this, "Uds_Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem EurosAa
		{
			get { return new esQueryItem(this, "Euros_Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, "Provincia", esSystemType.String); } 
		} 
		
		public esQueryItem Localidad
		{
			get { return new esQueryItem(this, "Localidad", esSystemType.String); } 
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); } 
		} 
		
		public esQueryItem Agente
		{
			get { return new esQueryItem(this, "Agente", esSystemType.String); } 
		} 
		
		public esQueryItem Costo
		{
			get { return new esQueryItem(this, "Costo", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoAa
		{
			get { return new esQueryItem(this, "Costo_Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem Proveedor
		{
			get { return new esQueryItem(this, "Proveedor", esSystemType.String); } 
		} 
		
		/// <summary>
		/// The 2Aa properties follow the same pattern, with an underscore before the suffix in the
		/// column string.
		/// </summary>
		public esQueryItem Uds2Aa
		{
			get { return new esQueryItem(this, "Uds_2Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem Euros2Aa
		{
			get { return new esQueryItem(this, "Euros_2Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem Costo2Aa
		{
			get { return new esQueryItem(this, "Costo_2Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoPMC
		{
			get { return new esQueryItem(this, "CostoPMC", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoPMCAa
		{
			get { return new esQueryItem(this, "CostoPMC_Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoPMC2Aa
		{
			get { return new esQueryItem(this, "CostoPMC_2Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoPUC
		{
			get { return new esQueryItem(this, "CostoPUC", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoPUCAa
		{
			get { return new esQueryItem(this, "CostoPUC_Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem CostoPUC2Aa
		{
			get { return new esQueryItem(this, "CostoPUC_2Aa", esSystemType.Double); } 
		} 
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "Producto_Codigo", esSystemType.String); } 
		} 
		
		public esQueryItem Familia
		{
			get { return new esQueryItem(this, "Familia", esSystemType.String); } 
		} 
		
		public esQueryItem SubFam1
		{
			get { return new esQueryItem(this, "SubFam1", esSystemType.String); } 
		} 
		
		public esQueryItem SubFam2
		{
			get { return new esQueryItem(this, "SubFam2", esSystemType.String); } 
		} 
		
		public esQueryItem SubFam3
		{
			get { return new esQueryItem(this, "SubFam3", esSystemType.String); } 
		} 
		
		public esQueryItem SubFam4
		{
			get { return new esQueryItem(this, "SubFam4", esSystemType.String); } 
		} 
		
		public esQueryItem SubFam5
		{
			get { return new esQueryItem(this, "SubFam5", esSystemType.String); } 
		} 
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, "Tipo", esSystemType.String); } 
		} 
		
		/// <summary>
		/// These column strings begin with a lowercase letter, unlike the property names, and that
		/// casing is kept as written.
		/// </summary>
		public esQueryItem UnidadDeMedida
		{
			get { return new esQueryItem(this, "unidadDeMedida", esSystemType.String); } 
		} 
		
		public esQueryItem CantidadDeUnidadDeMedida
		{
			get { return new esQueryItem(this, "cantidadDeUnidadDeMedida", esSystemType.Double); } 
		} 
		
		public esQueryItem Codseccion
		{
			get { return new esQueryItem(this, "codseccion", esSystemType.String); } 
		} 
		
		/// <summary>
		/// EsFabricado is typed String rather than Boolean, so conditions on it compare against
		/// string values.
		/// </summary>
		public esQueryItem EsFabricado
		{
			get { return new esQueryItem(this, "esFabricado", esSystemType.String); } 
		} 
		
		#endregion
		
	}
}
