/*
 * Defines the abstract query base, which exposes one esQueryItem per column, each tied to its
 * column name and type. An expression such as query.Id == id in LoadByPrimaryKeyDynamic therefore
 * compares against the "id" column. Meta uses the same ErpPlanningFiltroMetadata as the entity and
 * the collection. Only Id and EmpleadoFk are declared Int32, and every other item, including the
 * date-like Fechaini and Fechafin, is declared String.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanningFiltroQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlanningFiltroMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each get builds a new item bound to this query, so no item state is kept between uses.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpleadoFk
		{
			get
			{
				return new esQueryItem(this, "empleado_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Obra
		{
			get
			{
				return new esQueryItem(this, "obra", esSystemType.String);
			}
		} 
		
		public esQueryItem Memp
		{
			get
			{
				return new esQueryItem(this, "memp", esSystemType.String);
			}
		} 
		
		public esQueryItem Emp
		{
			get
			{
				return new esQueryItem(this, "emp", esSystemType.String);
			}
		} 
		
		public esQueryItem Tipoobra
		{
			get
			{
				return new esQueryItem(this, "tipoobra", esSystemType.String);
			}
		} 
		
		public esQueryItem Tipofecha
		{
			get
			{
				return new esQueryItem(this, "tipofecha", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Declared String, matching the entity's string property, not a date type.
		/// </summary>
		public esQueryItem Fechaini
		{
			get
			{
				return new esQueryItem(this, "fechaini", esSystemType.String);
			}
		} 
		
		public esQueryItem Fechafin
		{
			get
			{
				return new esQueryItem(this, "fechafin", esSystemType.String);
			}
		} 
		
		public esQueryItem Estadotarea
		{
			get
			{
				return new esQueryItem(this, "estadotarea", esSystemType.String);
			}
		} 
		
		public esQueryItem Estadopendiente
		{
			get
			{
				return new esQueryItem(this, "estadopendiente", esSystemType.String);
			}
		} 
		
		public esQueryItem Estadoproceso
		{
			get
			{
				return new esQueryItem(this, "estadoproceso", esSystemType.String);
			}
		} 
		
		public esQueryItem Estadofinalizada
		{
			get
			{
				return new esQueryItem(this, "estadofinalizada", esSystemType.String);
			}
		} 
		
		public esQueryItem Estadocaducada
		{
			get
			{
				return new esQueryItem(this, "estadocaducada", esSystemType.String);
			}
		} 
		
		public esQueryItem Estadoobra
		{
			get
			{
				return new esQueryItem(this, "estadoobra", esSystemType.String);
			}
		} 
		
		public esQueryItem Tipocontrato
		{
			get
			{
				return new esQueryItem(this, "tipocontrato", esSystemType.String);
			}
		} 
		
		public esQueryItem Tipoejercicio
		{
			get
			{
				return new esQueryItem(this, "tipoejercicio", esSystemType.String);
			}
		} 
		
		public esQueryItem Ejerini
		{
			get
			{
				return new esQueryItem(this, "ejerini", esSystemType.String);
			}
		} 
		
		public esQueryItem Ejerfin
		{
			get
			{
				return new esQueryItem(this, "ejerfin", esSystemType.String);
			}
		} 
		
		public esQueryItem Tipocliente
		{
			get
			{
				return new esQueryItem(this, "tipocliente", esSystemType.String);
			}
		} 
		
		public esQueryItem Cliente
		{
			get
			{
				return new esQueryItem(this, "cliente", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The column name keeps its capital I, matching the entity property's column.
		/// </summary>
		public esQueryItem Intervinientes
		{
			get
			{
				return new esQueryItem(this, "Intervinientes", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Protected, so only subclasses such as ErpPlanningFiltroQuery can be created.
		/// </summary>
		protected esErpPlanningFiltroQuery()
		{
		}
	}
}
