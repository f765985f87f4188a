/*
 * Abstract query base for ERP_VISTA_EJERCICIO that exposes its two columns as query items. Each
 * item is built afresh on every read and tied to this query and the shared metadata.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEjercicioQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaEjercicioMetadata.Meta();
			}
		}	
		
		public esQueryItem EstadoPeriodoEjercicio
		{
			get
			{
				return new esQueryItem(this, ErpVistaEjercicioMetadata.ColumnNames.EstadoPeriodoEjercicio, esSystemType.String);
			}
		} 
		
		public esQueryItem EstadoPeriodoEmpresaFk
		{
			get
			{
				return new esQueryItem(this, ErpVistaEjercicioMetadata.ColumnNames.EstadoPeriodoEmpresaFk, esSystemType.Int32);
			}
		} 
		
	}
}
