/*
 * Abstract query base for the provincia view. Each property builds a new query item from a column
 * name in ErpVistaProvinciaMetadata and a system type, two strings and one Int32.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaProvinciaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaProvinciaMetadata.Meta();
			}
		}		
		
		/// <summary>
		/// A new item is created on every access, bound to this query.
		/// </summary>
		public esQueryItem ProvinciaCodigo
		{
			get
			{
				return new esQueryItem(this, ErpVistaProvinciaMetadata.ColumnNames.ProvinciaCodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem ProvinciaNombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaProvinciaMetadata.ColumnNames.ProvinciaNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem ProvinciaPaisFk
		{
			get
			{
				// The only numeric column is queried as Int32.
				return new esQueryItem(this, ErpVistaProvinciaMetadata.ColumnNames.ProvinciaPaisFk, esSystemType.Int32);
			}
		} 
	}
}
