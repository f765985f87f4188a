/*
 * Holds many ErpVistaPresupuestaria entities. Query and GetDynamicQuery create the shared query
 * field on first use, and InitQuery wires it so that a Load on it fills this collection. The
 * factory overrides make every row the framework builds an ErpVistaPresupuestaria. The typed
 * enumerator and the list conversion expose the entities with that type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaPresupuestariaCollection")]	
	public class ErpVistaPresupuestariaCollection : esErpVistaPresupuestariaCollection, IEnumerable<ErpVistaPresupuestaria>
	{
		public ErpVistaPresupuestariaCollection()
		{     
		}

		/// <summary>
		/// Copies each entity reference into a new list in enumeration order. An empty collection
		/// gives an empty list, and a null argument makes the foreach throw.
		/// </summary>
		public static implicit operator List<ErpVistaPresupuestaria>(ErpVistaPresupuestariaCollection coll)
		{
			List<ErpVistaPresupuestaria> list = new List<ErpVistaPresupuestaria>();
			
			foreach (ErpVistaPresupuestaria emp in coll)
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
				return ErpVistaPresupuestariaMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPresupuestariaQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPresupuestaria(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaPresupuestaria();
		}

		[BrowsableAttribute( false )]
		public ErpVistaPresupuestariaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPresupuestariaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpVistaPresupuestariaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Always passes DynamicSQL as the access type to the base LoadAll.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		public ErpVistaPresupuestaria AddNew()
		{
			ErpVistaPresupuestaria entity = base.AddNewEntity() as ErpVistaPresupuestaria;
			
			return entity;
		}

		private ErpVistaPresupuestariaQuery query;
		
		
		#region IEnumerable<ErpVistaPresupuestaria> Members

		/// <summary>
		/// Wraps the base non-generic enumerator lazily. The as-cast turns any element that is not
		/// an ErpVistaPresupuestaria into null rather than throwing.
		/// </summary>
		IEnumerator<ErpVistaPresupuestaria> IEnumerable<ErpVistaPresupuestaria>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaPresupuestaria;
			}
		}

		#endregion
	}
}
