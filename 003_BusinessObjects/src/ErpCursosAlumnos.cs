/*
 * Concrete single-row entity for ERP_CURSOS_ALUMNOS. It supplies the metadata singleton and a
 * lazily created ErpCursosAlumnosQuery to the esErpCursosAlumnos base. One query field backs
 * GetDynamicQuery, Query and Load, so conditions added through one are seen by the others until
 * QueryReset clears it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCursosAlumnos : esErpCursosAlumnos
	{
		#region DynamicQuerys

		private ErpCursosAlumnosQuery query;

		#endregion

		#region Hierarchical Virtual Column Properties
		
		/// <summary>
		/// No related child properties are exposed, so an empty list is returned.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		#endregion

		#region Autocalculated Virtual Column Properties
		
		/// <summary>
		/// There are no keys to copy around a save, so this and the next two overrides do nothing.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{

		}
		
		protected override void ApplyPostSaveKeys()
		{

		}
		
		protected override void ApplyPostOneSaveKeys()
		{

		}
		
		#endregion

		public ErpCursosAlumnos()
		{
		}

		public ErpCursosAlumnos(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpCursosAlumnosMetadata.Meta(); }
		}

		protected override esErpCursosAlumnosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCursosAlumnosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Advanced Methods

		[System.ComponentModel.Browsable(false)]
		public ErpCursosAlumnosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCursosAlumnosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next access to Query or GetDynamicQuery creates a fresh query without earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity through
		/// InitQuery before loading. Query then returns that same object, since the field is no
		/// longer null.
		/// </summary>
		public Boolean Load(ErpCursosAlumnosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion 
	}
}
