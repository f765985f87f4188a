/*
 * Base query over the machinery table. Each column property returns a fresh query item bound to
 * this query, carrying the database column name and its type. Comparisons on those items become
 * conditions, such as the Id filter built by LoadByPrimaryKeyDynamic. The constructor is
 * protected, so only subclasses create instances.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroMaquinariaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpObrMaestroMaquinariaMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A new item is created on every read, so no state is kept between uses. Id and Codigo are
		/// typed Int32, and Nombre and Unidad are typed String.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, "Codigo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Unidad
		{
			get
			{
				return new esQueryItem(this, "Unidad", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Property and column names differ from here on: Valor0 refers to column Valor_0, and the
		/// Tot and Costo items likewise use their underscored column names.
		/// </summary>
		public esQueryItem Valor0
		{
			get
			{
				return new esQueryItem(this, "Valor_0", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor1
		{
			get
			{
				return new esQueryItem(this, "Valor_1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Valor2
		{
			get
			{
				return new esQueryItem(this, "Valor_2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU0
		{
			get
			{
				return new esQueryItem(this, "Tot_U0", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU1
		{
			get
			{
				return new esQueryItem(this, "Tot_U1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotU2
		{
			get
			{
				return new esQueryItem(this, "Tot_U2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV0
		{
			get
			{
				return new esQueryItem(this, "Tot_V0", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV1
		{
			get
			{
				return new esQueryItem(this, "Tot_V1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TotV2
		{
			get
			{
				return new esQueryItem(this, "Tot_V2", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo0
		{
			get
			{
				return new esQueryItem(this, "Costo_0", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo1
		{
			get
			{
				return new esQueryItem(this, "Costo_1", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo2
		{
			get
			{
				return new esQueryItem(this, "Costo_2", esSystemType.Decimal);
			}
		} 
		
		protected esErpObrMaestroMaquinariaQuery()
		{
		}
	}
}
