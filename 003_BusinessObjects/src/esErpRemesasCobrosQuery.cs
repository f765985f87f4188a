/*
 * Describes the remittance table's columns for building queries. Each property returns an
 * esQueryItem bound to this query, carrying the column's database name and type, and Meta supplies
 * the table metadata. Expressions such as query.IdRemesa == idRemesa in LoadByPrimaryKeyDynamic
 * are built from these items.
 */
namespace BusinessObjects
{
	using System;
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
	abstract public class esErpRemesasCobrosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpRemesasCobrosMetadata.Meta();
			}
		}	
		
		#region esQueryItem Properties
		
		#region IdRemesa
		
		public esQueryItem IdRemesa
		{
			// A new item is created on every read, so nothing is cached. The column name Id_Remesa
			// differs from the property name.
			get { return new esQueryItem(this, "Id_Remesa", esSystemType.Int32); }
		} 
			
		#endregion
		
		#region CodRemesa
		
		public esQueryItem CodRemesa
		{
			get { return new esQueryItem(this, "Cod_Remesa", esSystemType.Int32); }
		} 
			
		#endregion
		
		#region FechaRemesa
		
		public esQueryItem FechaRemesa
		{
			get { return new esQueryItem(this, "Fecha_Remesa", esSystemType.DateTime); }
		} 
			
		#endregion
		
		#region ImporteRemesa
		
		public esQueryItem ImporteRemesa
		{
			get { return new esQueryItem(this, "Importe_Remesa", esSystemType.Decimal); }
		} 
			
		#endregion
		
		#region PagadaRemesa
		
		public esQueryItem PagadaRemesa
		{
			get { return new esQueryItem(this, "Pagada_Remesa", esSystemType.Boolean); }
		} 
			
		#endregion
		
		#region FecheC19
		
		public esQueryItem FecheC19
		{
			get { return new esQueryItem(this, "Feche_C19", esSystemType.DateTime); }
		} 
			
		#endregion
		
		#region NBanco
		
		public esQueryItem NBanco
		{
			// Text columns are typed as String. The other columns use Int32, DateTime, Decimal or
			// Boolean, matching the entity's nullable properties.
			get { return new esQueryItem(this, "NBanco", esSystemType.String); }
		} 
			
		#endregion
		
		#region CCBanco
		
		public esQueryItem CCBanco
		{
			get { return new esQueryItem(this, "CCBanco", esSystemType.String); }
		} 
			
		#endregion
		
		#region IdBanco
		
		public esQueryItem IdBanco
		{
			get { return new esQueryItem(this, "IdBanco", esSystemType.Int32); }
		} 
			
		#endregion
		
		#region FechaCobro
		
		public esQueryItem FechaCobro
		{
			get { return new esQueryItem(this, "FechaCobro", esSystemType.DateTime); }
		} 
			
		#endregion
		
		#region FechaCobroSolicitada
		
		public esQueryItem FechaCobroSolicitada
		{
			get { return new esQueryItem(this, "FechaCobro_Solicitada", esSystemType.DateTime); }
		} 
			
		#endregion
		
		#region FormatoSEPA
		
		public esQueryItem FormatoSEPA
		{
			get { return new esQueryItem(this, "Formato_SEPA", esSystemType.Int32); }
		} 
			
		#endregion
		
		#endregion		

		/// <summary>
		/// The constructor is protected because only derived queries such as ErpRemesasCobrosQuery
		/// are instantiated.
		/// </summary>
		protected esErpRemesasCobrosQuery()
		{

		}
	}
}
