/*
 * Wraps a set of ErpVistaUsuarios rows as a collection that is loaded by an ErpVistaUsuariosQuery
 * and enumerated as typed entities. The Query property, GetDynamicQuery and Load all use the one
 * query field, and each of them passes a new or adopted query through InitQuery before use. Each
 * loaded DataRow becomes one ErpVistaUsuarios through CreateEntityForCollection. LoadAll fixes the
 * access type to dynamic SQL.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaUsuariosCollection")]
	public class ErpVistaUsuariosCollection : esErpVistaUsuariosCollection, System.Collections.Generic.IEnumerable<ErpVistaUsuarios>
	{
		/// <summary>
		/// Copies the entity references into a new List in enumeration order, so an empty
		/// collection yields an empty list. Later adds to the collection do not change that list's
		/// membership.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpVistaUsuarios>(ErpVistaUsuariosCollection coll)
		{
			System.Collections.Generic.List<ErpVistaUsuarios> list = new System.Collections.Generic.List<ErpVistaUsuarios>();
			foreach (ErpVistaUsuarios rec in coll)
			{
				list.Add(rec);
			}
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaUsuariosMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaUsuariosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaUsuarios(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaUsuarios();
		}
		
		/// <summary>
		/// Loads every row with dynamic SQL, whatever access type a caller might otherwise prefer.
		/// </summary>
		public override bool LoadAll()
		{
		    return base.LoadAll(esSqlAccessType.DynamicSQL);
		}			
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaUsuariosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaUsuariosQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query makes the next Query access build and initialize a fresh one without
		/// any earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the stored query with the caller's and initializes it, then loads through the
		/// Query property, which now returns that same object.
		/// </summary>
		public bool Load(ErpVistaUsuariosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVistaUsuariosQuery query;
		#endregion
				
		/// <summary>
		/// Adds a new entity to the ErpVistaUsuariosCollection collection.
		/// </summary>
		/// <returns>The newly created ErpVistaUsuarios instance.</returns>
		public ErpVistaUsuarios AddNew()
		{
			ErpVistaUsuarios entity = base.AddNewEntity() as ErpVistaUsuarios;
			
			return entity;
		}
		
		/// <summary>
		/// Walks the non-generic enumerator and casts with as, so an element of another type is
		/// yielded as null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaUsuarios> System.Collections.Generic.IEnumerable<ErpVistaUsuarios>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaUsuarios;
			}
		}
	}
}
