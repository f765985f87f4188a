/*
 * Abstract dynamic query for ERP_ALERTAS_EMPLEADOS. Each property returns a new esQueryItem that
 * names one column and its system type, for building conditions such as query.Id == id. Metadata
 * comes from the shared ErpAlertasEmpleadosMetadata instance. The protected constructor means
 * instances are created through ErpAlertasEmpleadosQuery.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlertasEmpleadosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpAlertasEmpleadosMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			// Each access builds a new item, so no state carries over between uses. The column
			// name and esSystemType here must agree with the metadata columns.
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		} 
		
		public esQueryItem AlertaBajoMinimo
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.AlertaBajoMinimo, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlertaAvisos
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.AlertaAvisos, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlertaCrm
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.AlertaCrm, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlertaPresupuesto
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.AlertaPresupuesto, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlertaIncidencia
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.AlertaIncidencia, esSystemType.Boolean); }
		} 
		
		public esQueryItem AlertaVerifactu
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.AlertaVerifactu, esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaAlertaVerifactu
		{
			get { return new esQueryItem(this, ErpAlertasEmpleadosMetadata.ColumnNames.FechaAlertaVerifactu, esSystemType.DateTime); }
		} 
		
		protected esErpAlertasEmpleadosQuery()
		{
		}
	}
}
