/*
 * Abstract query base for the mail-tray table, with one esQueryItem per column for building where
 * clauses. The entity's load by key uses query.Id == id this way. Each property returns a new item
 * bound to this query, carrying the column name from ErpBandejaCorreoMetadata.ColumnNames and its
 * system type. As a result, every item in one expression refers back to the same query. Meta
 * returns the shared metadata instance.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBandejaCorreoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpBandejaCorreoMetadata.Meta();
			}
		}	
		
		#region QUERY
	
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem IdCorreo
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.IdCorreo, esSystemType.String); }
		}
		
		public esQueryItem CorreoFrom
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoFrom, esSystemType.String); }
		}
		
		public esQueryItem CorreoTo
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoTo, esSystemType.String); }
		}
		
		public esQueryItem CorreoAsunto
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoAsunto, esSystemType.String); }
		}
		
		public esQueryItem CorreoFecha
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoFecha, esSystemType.DateTime); }
		}
		
		public esQueryItem CorreoCopia
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoCopia, esSystemType.String); }
		}
		
		public esQueryItem CorreoCopiaOculta
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoCopiaOculta, esSystemType.String); }
		}
		
		public esQueryItem CorreoCuerpo
		{
			get { return new esQueryItem(this, ErpBandejaCorreoMetadata.ColumnNames.CorreoCuerpo, esSystemType.String); }
		}
		
		#endregion

		/// <summary>
		/// Protected, so only a subclass such as ErpBandejaCorreoQuery can be created directly.
		/// </summary>
		protected esErpBandejaCorreoQuery()
		{

		}
	}
}
