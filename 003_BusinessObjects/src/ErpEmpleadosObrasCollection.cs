/*
'===============================================================================
'  ErpEmpleadosObrasCollection.cs
'===============================================================================
*/

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpEmpleadosObras; the base creates each member through
	/// CreateEntityForCollection and CreateEntity, and it shares the same metadata as the single
	/// entity.
	/// </summary>
	[Serializable]
	[XmlType("ErpEmpleadosObrasCollection")]
	public class ErpEmpleadosObrasCollection : esErpEmpleadosObrasCollection, IEnumerable<ErpEmpleadosObras>
	{
		
		public ErpEmpleadosObrasCollection()
		{
		
		}
		
		/// <summary>
		/// Copies the entity references into a new List, so adding to or removing from the list
		/// leaves the collection untouched; a null collection throws NullReferenceException at the
		/// foreach.
		/// </summary>
		public static implicit operator List<ErpEmpleadosObras>(ErpEmpleadosObrasCollection coll)
		{
			List<ErpEmpleadosObras> list = new List<ErpEmpleadosObras>();
			
			foreach (ErpEmpleadosObras emp in coll)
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
			return ErpEmpleadosObrasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Builds and wires the query once; the Query property returns the same instance.
		/// </summary>
		protected override  esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadosObrasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
  		#endregion
		
		#region Protected Methods
  		
		/// <summary>
		/// The base calls this to wrap each loaded DataRow as a typed entity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEmpleadosObras(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpEmpleadosObras();
		}
		
		#endregion
		
		
		#region Query Logic
		
		[BrowsableAttribute(false)]		
		public ErpEmpleadosObrasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadosObrasQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpEmpleadosObrasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}			

		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// The as cast gives null if the base returns anything other than ErpEmpleadosObras;
		/// CreateEntity returns that type.
		/// </summary>
		public ErpEmpleadosObras AddNew()
		{
			ErpEmpleadosObras entity = base.AddNewEntity() as ErpEmpleadosObras;
			return entity;
		}
		
		/// <summary>
		/// Searches by id_obra_emp; the as cast yields null when the base finds nothing.
		/// </summary>
		public ErpEmpleadosObras FindByPrimaryKey(int idObraEmp)
		{
			return base.FindByPrimaryKey(idObraEmp) as ErpEmpleadosObras;
		}
		
		#endregion

		#region IEnumerable<ErpEmpleadosObras> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so a foreign item comes
		/// back as null instead of throwing.
		/// </summary>
		IEnumerator<ErpEmpleadosObras> IEnumerable<ErpEmpleadosObras>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable ) this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
				
			while(iter.MoveNext())
			{
				yield return iter.Current as ErpEmpleadosObras;
			}
		}

		#endregion

		private ErpEmpleadosObrasQuery query;
	}
}
