/*
 * Abstract base for ErpMenuLite queries, bound to the ErpMenuLite metadata, with one query item
 * per column: id as Int32 and opcion as String.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMenuLiteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpMenuLiteMetadata.Meta(); }
		}
				
		#region esQueryItems
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 	
					
		public esQueryItem Opcion
		{
			get { return new esQueryItem(this, "opcion", esSystemType.String); }
		} 	
			
		#endregion

		protected esErpMenuLiteQuery()
		{
		}
	}
}
