/*
 * Typed collection of ErpVistaSaldoproveedores entities. Each loaded DataRow becomes an entity
 * through CreateEntityForCollection, and AddNew goes through CreateEntity, so every entity the
 * collection creates is of this type. Like the entity, it keeps one lazy query object that
 * GetDynamicQuery, Query and Load share until QueryReset clears it. LoadAll fixes the access type
 * to dynamic SQL, and the generic enumerator and the implicit List conversion expose the rows as
 * typed entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaSaldoproveedoresCollection")]
	public class ErpVistaSaldoproveedoresCollection : esErpVistaSaldoproveedoresCollection, IEnumerable<ErpVistaSaldoproveedores>
	{
		public ErpVistaSaldoproveedoresCollection()
		{
			
		}	
		
		/// <summary>
		/// Copies the entity references, in enumeration order, into a new list, so later adds or
		/// removals on the collection do not change the list's membership. A null collection throws
		/// NullReferenceException in the foreach.
		/// </summary>
		public static implicit operator List<ErpVistaSaldoproveedores>(ErpVistaSaldoproveedoresCollection coll)
		{
			List<ErpVistaSaldoproveedores> list = new List<ErpVistaSaldoproveedores>();
			
			foreach (ErpVistaSaldoproveedores emp in (IEnumerable<ErpVistaSaldoproveedores>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		override protected IMetadata Meta
		{
			get { return ErpVistaSaldoproveedoresMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaSaldoproveedoresQuery();
				InitQuery(this.query);
			}
			return this.query;
		}		

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaSaldoproveedores(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpVistaSaldoproveedores();
		}
		
		
		#region QUERY LOGIC
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaSaldoproveedoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaSaldoproveedoresQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaSaldoproveedoresQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		/// <summary>
		/// Calls the base overload with esSqlAccessType.DynamicSQL, so loading uses the dynamic SQL
		/// access type rather than the stored-procedure one.
		/// </summary>
		public override bool LoadAll() 
		{
			bool result = base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
			return result;
		}
		
		private ErpVistaSaldoproveedoresQuery query;
		
		public ErpVistaSaldoproveedores AddNew()
		{
			ErpVistaSaldoproveedores entity = base.AddNewEntity() as ErpVistaSaldoproveedores;
			
			return entity;
		}

			
		#region IEnumerable< ErpVistaSaldoproveedores> Members

		/// <summary>
		/// Wraps the non-generic enumerator. The as-cast yields null for any element that is not an
		/// ErpVistaSaldoproveedores instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaSaldoproveedores> IEnumerable<ErpVistaSaldoproveedores>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
    			yield return iterator.Current as ErpVistaSaldoproveedores;
			}
		}

		#endregion
	}
}
