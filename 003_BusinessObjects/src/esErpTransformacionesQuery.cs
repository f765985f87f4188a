/*
 * Provides the abstract query base for ErpTransformaciones. It exposes the "id" and "nombre"
 * columns as typed esQueryItem values for building conditions, and Meta returns
 * ErpTransformacionesMetadata.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransformacionesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpTransformacionesMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Each access builds a new item bound to this query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "nombre", esSystemType.String); }
		} 

		protected esErpTransformacionesQuery()
		{

		}
	}
}
