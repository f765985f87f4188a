/*
 * Query base that exposes one esQueryItem per column of erp_control_acceso_dispositivos. Each item
 * is built fresh on access from its column name and system type, for use in conditions such as
 * query.Id == id.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlAccesoDispositivosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpControlAccesoDispositivosMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpControlAccesoDispositivosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IpDispositivo
		{
			get { return new esQueryItem(this, ErpControlAccesoDispositivosMetadata.ColumnNames.IpDispositivo, esSystemType.String); }
		} 
		
		public esQueryItem PuertoDispositivo
		{
			get { return new esQueryItem(this, ErpControlAccesoDispositivosMetadata.ColumnNames.PuertoDispositivo, esSystemType.Int32); }
		} 
		
		public esQueryItem NombreDispositivo
		{
			get { return new esQueryItem(this, ErpControlAccesoDispositivosMetadata.ColumnNames.NombreDispositivo, esSystemType.String); }
		} 

		/// <summary>
		/// Protected, so only derived query types are created.
		/// </summary>
		protected esErpControlAccesoDispositivosQuery()
		{
		}
		
	}
}
