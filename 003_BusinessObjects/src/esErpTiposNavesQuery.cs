/*
 * Query columns "id", "codigo" and "descripcion" for ErpTiposNaves. Each access makes a new
 * esQueryItem bound to this query for use in conditions.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	abstract public partial class esErpTiposNavesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTiposNavesMetadata.Meta();
			}
		}
		
		#region Convenience Properties
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, "codigo", esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "descripcion", esSystemType.String); }
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so only derived query types can be constructed.
		/// </summary>
		protected esErpTiposNavesQuery()
		{
		}
	}
}
