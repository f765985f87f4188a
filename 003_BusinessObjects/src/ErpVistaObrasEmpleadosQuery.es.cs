/*
 * Query base for ERP_VISTA_OBRAS_EMPLEADOS: each property yields a query item for one column,
 * typed with its esSystemType, for building filters, selections and sorts. Meta points the query
 * at the shared metadata instance.
 */
using System;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaObrasEmpleadosQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaObrasEmpleadosMetadata.Meta();
			}
		}	
		#region ObraId
		
		/// <summary>
		/// A new esQueryItem is created on every access and is bound to the database column name,
		/// not the property name, so ObraId refers to "obra_id"; its esSystemType agrees with the
		/// metadata's column type.
		/// </summary>
		public esQueryItem ObraId
		{
			get
			{
				return new esQueryItem(this, "obra_id", esSystemType.Int32);
			}
		}

		#endregion
		
		#region Codigo
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, "Codigo", esSystemType.String);
			}
		}

		#endregion
		
		#region Obra
		
		public esQueryItem Obra
		{
			get
			{
				return new esQueryItem(this, "Obra", esSystemType.String);
			}
		}

		#endregion
		
		#region Cliente
		
		public esQueryItem Cliente
		{
			get
			{
				return new esQueryItem(this, "Cliente", esSystemType.String);
			}
		}

		#endregion
		
		#region EmpId
		
		public esQueryItem EmpId
		{
			get
			{
				return new esQueryItem(this, "emp_id", esSystemType.Int32);
			}
		}

		#endregion
		
		#region Apartado
		
		public esQueryItem Apartado
		{
			get
			{
				return new esQueryItem(this, "apartado", esSystemType.String);
			}
		}

		#endregion
		
		#region IdApartado
		
		public esQueryItem IdApartado
		{
			get
			{
				return new esQueryItem(this, "id_apartado", esSystemType.Int32);
			}
		}

		#endregion
		
		#region EmpCod
		
		public esQueryItem EmpCod
		{
			get
			{
				return new esQueryItem(this, "emp_cod", esSystemType.Int32);
			}
		}

		#endregion
		
		#region EmpNombre
		
		public esQueryItem EmpNombre
		{
			get
			{
				return new esQueryItem(this, "emp_nombre", esSystemType.String);
			}
		}

		#endregion
		
		#region Categoria
		
		public esQueryItem Categoria
		{
			get
			{
				// Like every item here, the column name string must match ColumnNames.Categoria
				// exactly.
				return new esQueryItem(this, "categoria", esSystemType.String);
			}
		}

		#endregion				
	}
}
