/*
 * Abstract base for ErpMenuInicioEmp queries. It binds to the shared metadata and exposes one
 * query item per column, for building conditions such as Where(query.Id == id).
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMenuInicioEmpQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpMenuInicioEmpMetadata.Meta(); }
		}
				
		#region esQueryItems
		/// <summary>
		/// Each access creates a new item bound to this query, carrying the database column name
		/// and type.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 	
					
		public esQueryItem CodEmpleado
		{
			get { return new esQueryItem(this, "cod_empleado", esSystemType.Int32); }
		} 	
					
		public esQueryItem NombreEmpleado
		{
			get { return new esQueryItem(this, "nombre_empleado", esSystemType.String); }
		} 	
					
		public esQueryItem Activo
		{
			get { return new esQueryItem(this, "activo", esSystemType.Boolean); }
		} 	
			
		#endregion

		protected esErpMenuInicioEmpQuery()
		{
		}
	}
}
