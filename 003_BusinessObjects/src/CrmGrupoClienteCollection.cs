/*
 * Typed collection of CrmGrupoCliente entities on the EntitySpaces base. It follows the usual
 * pattern: a lazily created shared query, a Load(query) swap, QueryReset, and typed enumeration
 * and List conversion. ManyToManyCrmClienteCollection adds a load that follows the group-client
 * link for the id passed in.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmGrupoClienteCollection")]
	public class CrmGrupoClienteCollection : esCrmGrupoClienteCollection, System.Collections.Generic.IEnumerable<CrmGrupoCliente>
	{
		

		/// <summary>
		/// Passes Id as the only parameter of a many-to-many load. Its spec string names the
		/// CRM_GRUPO_CLIENTE and CRM_CLIENTE_GRUPO tables and the id_grupo and id_cliente columns
		/// used for the join. A null Id is still added as the parameter value, and the bool is what
		/// the base Load reports.
		/// </summary>
		public bool ManyToManyCrmClienteCollection(Nullable<int> Id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", Id);

			return base.Load(esQueryType.ManyToMany, "CRM_GRUPO_CLIENTE,CRM_CLIENTE_GRUPO|id_grupo,id_grupo|id_cliente", parms);
		}
		
		public CrmGrupoClienteCollection()
		{
		}

		/// <summary>
		/// Builds a new list by enumerating each entity; a null collection makes the foreach throw
		/// NullReferenceException.
		/// </summary>
		public static implicit operator List<CrmGrupoCliente>(CrmGrupoClienteCollection coll)
		{
			List<CrmGrupoCliente> list = new List<CrmGrupoCliente>();
			
			foreach (CrmGrupoCliente emp in coll)	
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return CrmGrupoClienteMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmGrupoClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmGrupoCliente(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CrmGrupoCliente();
		}
				
		[Browsable(false)]
		public CrmGrupoClienteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmGrupoClienteQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Storing the caller's query first means Query.Load on the return line runs that query,
		/// not a lazily created one.
		/// </summary>
		public bool Load(CrmGrupoClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return Query.Load();
		}
		
		public CrmGrupoCliente AddNew()
		{
			CrmGrupoCliente entity = base.AddNewEntity() as CrmGrupoCliente;
			
			return entity;		
		}
		
		/// <summary>
		/// Single-column key; the as cast gives null when the base returns nothing of this type.
		/// </summary>
		public CrmGrupoCliente FindByPrimaryKey(int idGrupo)
		{
			return base.FindByPrimaryKey(idGrupo) as CrmGrupoCliente;
		}
		

		#region IEnumerable<CrmGrupoCliente> Members

		System.Collections.Generic.IEnumerator<CrmGrupoCliente> System.Collections.Generic.IEnumerable<CrmGrupoCliente>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable reaches the base enumerator rather than this
			// method, and each element is cast with as, giving null for other types.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as CrmGrupoCliente;
		}

		#endregion
		
		private CrmGrupoClienteQuery query;
	}
}
