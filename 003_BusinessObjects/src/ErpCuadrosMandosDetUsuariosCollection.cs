/*
 * Concrete collection of ErpCuadrosMandosDetUsuarios entities, built on the
 * esErpCuadrosMandosDetUsuariosCollection base. When a load returns rows,
 * CreateEntityForCollection turns each DataRow into an entity, while AddNew goes through
 * CreateEntity. Like the entity, it keeps one lazily created query that GetDynamicQuery, Query and
 * Load share. It also offers typed enumeration, a conversion to List, and typed wrappers for
 * AddNew and FindByPrimaryKey.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpCuadrosMandosDetUsuariosCollection")]
	public class ErpCuadrosMandosDetUsuariosCollection : esErpCuadrosMandosDetUsuariosCollection, IEnumerable<ErpCuadrosMandosDetUsuarios>
	{
		public ErpCuadrosMandosDetUsuariosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpCuadrosMandosDetUsuarios>(ErpCuadrosMandosDetUsuariosCollection coll)
		{
			List<ErpCuadrosMandosDetUsuarios> list = new List<ErpCuadrosMandosDetUsuarios>();
			
			foreach (ErpCuadrosMandosDetUsuarios emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpCuadrosMandosDetUsuariosMetadata.Meta(); }
		}
		
		/// <summary>
		/// Returns the same cached query as the Query property, so conditions added through either
		/// one are seen by both.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpCuadrosMandosDetUsuariosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Called once per loaded DataRow, so three rows give three entities, each wrapping its own
		/// row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCuadrosMandosDetUsuarios(row);
		}
		
		/// <summary>
		/// Builds an entity with no row; AddNew relies on it through the base class's AddNewEntity.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpCuadrosMandosDetUsuarios();
		}
		
		#endregion

		#region Query Logic
		
		[Browsable(false)]
		public ErpCuadrosMandosDetUsuariosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosDetUsuariosQuery();
					base.InitQuery(query);
				}
			
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpCuadrosMandosDetUsuariosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();	
		}
		
		private ErpCuadrosMandosDetUsuariosQuery query;
		
		#endregion
	
		#region IEnumerable<ErpCuadrosMandosDetUsuariosCollection> Members

		/// <summary>
		/// Adapts the base non-generic enumerator to the typed interface; the as cast yields null
		/// for any item of another type instead of throwing.
		/// </summary>
		IEnumerator<ErpCuadrosMandosDetUsuarios> IEnumerable <ErpCuadrosMandosDetUsuarios>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpCuadrosMandosDetUsuarios;
			}

			yield break;
		}
		#endregion

		#region AddNew Method
		
		/// <summary>
		/// The base class creates and adds the entity, and the as cast only narrows it to the
		/// concrete type.
		/// </summary>
		public ErpCuadrosMandosDetUsuarios AddNew()
		{
			ErpCuadrosMandosDetUsuarios entity = base.AddNewEntity() as ErpCuadrosMandosDetUsuarios;
			
			return entity;
		}
	
		#endregion

		#region FindByPrimaryKey Method
		
		/// <summary>
		/// Looks the entity up by the integer id key; the as cast gives null when the base result
		/// is null or of another type.
		/// </summary>
		public ErpCuadrosMandosDetUsuarios FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpCuadrosMandosDetUsuarios;
		}		
	
		#endregion
	}
}
