/*
 * Defines an abstract dynamic query for ErpVistaGestioncobros that exposes one esQueryItem per
 * column and takes its metadata from ErpVistaGestioncobrosMetadata.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGestioncobrosQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the column metadata the base query works from.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaGestioncobrosMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Each getter builds a new esQueryItem bound to this query, carrying the column name and
		/// its esSystemType. Nothing is cached, so repeated reads return distinct objects.
		/// </summary>
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Serie
		{
			get { return new esQueryItem(this, "Serie", esSystemType.String); }
		} 
		
		public esQueryItem Num
		{
			get { return new esQueryItem(this, "Num", esSystemType.Int32); }
		} 
		
		public esQueryItem Ejercicio
		{
			get { return new esQueryItem(this, "Ejercicio", esSystemType.Int32); }
		} 
		
		public esQueryItem CodCliente
		{
			get { return new esQueryItem(this, "CodCliente", esSystemType.Int32); }
		} 
		
		public esQueryItem TotalDoc
		{
			get { return new esQueryItem(this, "TotalDoc", esSystemType.Decimal); }
		} 
		
		public esQueryItem Cobrado
		{
			get { return new esQueryItem(this, "Cobrado", esSystemType.Decimal); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, "Facturado", esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, "Tipo", esSystemType.String); }
		} 
		
		public esQueryItem IdOriginal
		{
			get { return new esQueryItem(this, "IdOriginal", esSystemType.Int32); }
		} 
		
		public esQueryItem FacCobrado
		{
			get { return new esQueryItem(this, "FacCobrado", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Items carry database column names, not property names: PteCobro maps to Pte_Cobro,
		/// TipoCobro to Tipo_Cobro and Orden to lowercase orden, matching the entity's typed
		/// properties.
		/// </summary>
		public esQueryItem PteCobro
		{
			get { return new esQueryItem(this, "Pte_Cobro", esSystemType.Decimal); }
		} 
		
		public esQueryItem TipoCobro
		{
			get { return new esQueryItem(this, "Tipo_Cobro", esSystemType.Int32); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, "orden", esSystemType.Int32); }
		} 
		
		public esQueryItem ReciboDevuelto
		{
			get { return new esQueryItem(this, "ReciboDevuelto", esSystemType.Boolean); }
		} 
		
		public esQueryItem EstadoReciboNombre
		{
			get { return new esQueryItem(this, "EstadoReciboNombre", esSystemType.String); }
		} 
		
		public esQueryItem ClaveCobro
		{
			get { return new esQueryItem(this, "ClaveCobro", esSystemType.String); }
		} 
		
		public esQueryItem FormaPago
		{
			get { return new esQueryItem(this, "FormaPago", esSystemType.String); }
		} 
		
		/// <summary>
		/// Protected, so only subclasses can create the query.
		/// </summary>
		protected esErpVistaGestioncobrosQuery()
		{
		}
	}
}
