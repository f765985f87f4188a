/*
 * Collection of distributor-client entities that builds each member from a DataRow and loads them
 * through one cached, connection-bound query. It exposes the members as a typed sequence and as a
 * List. AddNew and FindByPrimaryKey wrap the untyped base calls and cast the result to
 * ErpDistribuidoresClientes.
 */
using System;
using EntitySpaces.Core;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpDistribuidoresClientesCollection")]
	public class ErpDistribuidoresClientesCollection : esErpDistribuidoresClientesCollection, IEnumerable<ErpDistribuidoresClientes>
	{
		public ErpDistribuidoresClientesCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new List through the typed enumerator; adding to or
		/// removing from that list does not change the collection's membership.
		/// </summary>
		public static implicit operator List<ErpDistribuidoresClientes>(ErpDistribuidoresClientesCollection coll)
		{
			List<ErpDistribuidoresClientes> list = new List<ErpDistribuidoresClientes>();
			
			foreach (ErpDistribuidoresClientes emp in (IEnumerable<ErpDistribuidoresClientes>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresClientesMetadata.Meta();
			}
		}
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresClientesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDistribuidoresClientes(row);
		}
			
		override protected esEntity CreateEntity()
		{
			return new ErpDistribuidoresClientes();
		}
		
		[BrowsableAttribute( false )]
		public ErpDistribuidoresClientesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresClientesQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, binds it to this collection's connection
		/// and load callback, then runs it.
		/// </summary>
		public bool Load(ErpDistribuidoresClientesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpDistribuidoresClientes AddNew()
		{
			ErpDistribuidoresClientes entity = base.AddNewEntity() as ErpDistribuidoresClientes;
			
			return entity;
		}
		
		/// <summary>
		/// Returns null if the base result is not an ErpDistribuidoresClientes.
		/// </summary>
		public ErpDistribuidoresClientes FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpDistribuidoresClientes;
		}
		

		#region IEnumerable<ErpDistribuidoresClientes> Members

		/// <summary>
		/// Wraps the non-generic enumerator; the as cast turns any member that is not an
		/// ErpDistribuidoresClientes into null instead of throwing.
		/// </summary>
		IEnumerator<ErpDistribuidoresClientes> IEnumerable<ErpDistribuidoresClientes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDistribuidoresClientes;
			}
		}

		#endregion
		
		private ErpDistribuidoresClientesQuery query;
	}
}
