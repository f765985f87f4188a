/*
 * Column definitions for building dynamic queries over erp_firma_cliente_pendiente, backed by the
 * shared metadata. Each property returns a new esQueryItem bound to this query, with the database
 * column name and its type. An expression such as query.FirmaClientePendienteId == 5 in a Where
 * clause therefore refers to the firma_cliente_pendiente_id column.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpFirmaClientePendienteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpFirmaClientePendienteMetadata.Meta();
			}
		}	
		
		#region Columns

		public esQueryItem FirmaClientePendienteId
		{
			// A fresh item is created on every read, so reading these properties keeps no state of
			// its own.
			get { return new esQueryItem(this, "firma_cliente_pendiente_id", esSystemType.Int32); }
		} 
		
		public esQueryItem FirmaClientePendienteEmpleadoFk
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_empleado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem FirmaClientePendienteClienteFk
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_cliente_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem FirmaClientePendienteFecha
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem FirmaClientePendienteTexto
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_texto", esSystemType.String); }
		} 
		
		public esQueryItem FirmaClientePendienteProcesado
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_procesado", esSystemType.Boolean); }
		} 
		
		public esQueryItem FirmaClientePendienteFirma
		{
			// Mapped as ByteArray, matching the byte[] FirmaClientePendienteFirma property of the
			// entity.
			get { return new esQueryItem(this, "firma_cliente_pendiente_firma", esSystemType.ByteArray); }
		} 
		
		public esQueryItem FirmaClientePendienteRecepcionComercial
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_recepcion_comercial", esSystemType.Boolean); }
		} 
		
		#endregion

	}
}
