/*
 * Defines the queryable columns of ErpEmpleadosVacaciones and takes metadata from the
 * ErpEmpleadosVacacionesMetadata instance. Each property pairs a database column name with its
 * system type, so query.Id == id in the entity's dynamic load compares the "Id" column.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmpleadosVacacionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpEmpleadosVacacionesMetadata.Meta();
			}
		}

		/// <summary>
		/// Each access builds a new esQueryItem bound to this query.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdEmpleado
		{
			get
			{
				return new esQueryItem(this, "Id_empleado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreEmpleado
		{
			get
			{
				return new esQueryItem(this, "Nombre_empleado", esSystemType.String);
			}
		} 
		
		public esQueryItem FechaInicio
		{
			get
			{
				return new esQueryItem(this, "Fecha_Inicio", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FechaFin
		{
			get
			{
				return new esQueryItem(this, "Fecha_Fin", esSystemType.DateTime);
			}
		} 

		protected esErpEmpleadosVacacionesQuery()
		{
		}
	}
}
