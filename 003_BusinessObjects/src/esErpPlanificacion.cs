using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_planificacion' table
	/// </summary>

	[Serializable]
	abstract public partial class esErpPlanificacion : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized]
		private esErpPlanificacion.esStrings esstrings;

		[CLSCompliant(false)]
		virtual protected esErpPlanificacionQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpPlanificacion()
		{
		}

		public esErpPlanificacion(DataRow row)
			: base(row)
		{
		}
		
#region Convenience Methods
		
#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity based on that entity's primary key.</remarks>
		/// <param name="planificacionId">PK value for ErpPlanificacion</param>
		/// <returns>Success</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 planificacionId)
		{
			// The connection's configured access type picks the load path; the overload below lets
			// a caller force one path regardless of the connection.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(planificacionId);
			else
				return LoadByPrimaryKeyStoredProcedure(planificacionId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity based on that entity's primary key.</remarks>
		/// <param name="sqlAccessType">EntitySpaces.Interfaces.esSqlAccessType</param>
		/// <param name="planificacionId">PK value for ErpPlanificacion</param>
		/// <returns>Success</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 planificacionId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(planificacionId);
			else
				return LoadByPrimaryKeyStoredProcedure(planificacionId);
		}

		/// <summary>
		/// Relies on a subclass overriding GetDynamicQuery; the base version returns null, so the
		/// next line would throw a NullReferenceException.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 planificacionId)
		{
			esErpPlanificacionQuery query = this.GetDynamicQuery();
			// The query filters on the key, so at most one row is expected; Load returns false
			// when none matches.
			query.Where(query.PlanificacionId == planificacionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 planificacionId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter exactly, not the
			// PlanificacionId property name.
			parms.Add("planificacion_id", planificacionId);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		
#endregion
		
		
#region IHierarchical Members
		
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string, so a non-string key throws InvalidCastException; an
			// empty dictionary changes nothing.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
#endregion
	}
}
