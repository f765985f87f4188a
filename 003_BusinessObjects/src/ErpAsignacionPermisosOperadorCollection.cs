/*
 * Typed EntitySpaces collection of operator permission assignments, with no custom SQL loaders.
 * Queries are created lazily and cached in one field shared by Query, GetDynamicQuery and Load.
 * Rows become ErpAsignacionPermisosOperador entities through the factory overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAsignacionPermisosOperadorCollection")]
	public class ErpAsignacionPermisosOperadorCollection : esErpAsignacionPermisosOperadorCollection, IEnumerable<ErpAsignacionPermisosOperador>
	{
		private ErpAsignacionPermisosOperadorQuery query;
		public ErpAsignacionPermisosOperadorCollection()
		{

		}
	
		
		/// <summary>
		/// Copies the entity references into a new list, in enumeration order.
		/// </summary>
		public static implicit operator List<ErpAsignacionPermisosOperador>(ErpAsignacionPermisosOperadorCollection coll)
		{
			List<ErpAsignacionPermisosOperador> list = new List<ErpAsignacionPermisosOperador>();
			
			foreach (ErpAsignacionPermisosOperador emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Protected Members
		
		protected override IMetadata Meta
		{
			get { return ErpAsignacionPermisosOperadorMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and initialises the cached query on the first call; Query follows the same path,
		/// so both share the object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAsignacionPermisosOperadorQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAsignacionPermisosOperador(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpAsignacionPermisosOperador();
		}
		
		
	    #endregion
		
		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpAsignacionPermisosOperadorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAsignacionPermisosOperadorQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Forgets the cached query so that the next access builds a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores and initialises the caller's query, then loads through Query.
		/// </summary>
		public bool Load(ErpAsignacionPermisosOperadorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpAsignacionPermisosOperador AddNew()
		{
			ErpAsignacionPermisosOperador entity = base.AddNewEntity() as ErpAsignacionPermisosOperador;
			
			return entity;
		}

		/// <summary>
		/// The key has two parts, operator code then permission code, passed in that order. The as
		/// cast gives null when the base lookup returns null.
		/// </summary>
		public ErpAsignacionPermisosOperador FindByPrimaryKey(int codigoOperador, string codigoPermiso)
		{
			return base.FindByPrimaryKey(codigoOperador, codigoPermiso) as ErpAsignacionPermisosOperador;
		}


		#region IEnumerable<ErpAsignacionPermisosOperador> Members

		/// <summary>
		/// Adapts the non-generic enumerator to the typed one; an item of another type comes back
		/// as null.
		/// </summary>
		IEnumerator<ErpAsignacionPermisosOperador> IEnumerable<ErpAsignacionPermisosOperador>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpAsignacionPermisosOperador;
		}
		#endregion

		
	}
}
