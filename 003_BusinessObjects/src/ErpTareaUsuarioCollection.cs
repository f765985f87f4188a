/*
 * Strongly typed collection of ErpTareaUsuario link rows over esErpTareaUsuarioCollection, also
 * handed out by ErpTarea for its child rows. The base class creates members through
 * CreateEntityForCollection for loaded DataRows and through CreateEntity for AddNew. A single
 * lazily built ErpTareaUsuarioQuery is shared by Query and GetDynamicQuery, replaced by Load and
 * dropped by QueryReset. Members are keyed by the pair TareaFk and UsuarioFk.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;
using System.ComponentModel;


/// <summary>
/// Encapsulates the 'ERP_Tarea_Usuario' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTareaUsuarioCollection")]
	public class ErpTareaUsuarioCollection : esErpTareaUsuarioCollection, System.Collections.Generic.IEnumerable<ErpTareaUsuario>
	{
		public ErpTareaUsuarioCollection()
		{
		}

		/// <summary>
		/// Copies member references into a new list in enumeration order, so an empty collection
		/// gives an empty list. Adding or removing items in one does not change the other.
		/// </summary>
		public static implicit operator List<ErpTareaUsuario>(ErpTareaUsuarioCollection coll)
		{
			List<ErpTareaUsuario> list = new List<ErpTareaUsuario>();
			
			foreach (ErpTareaUsuario emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get{ return ErpTareaUsuarioMetadata.Meta(); }
		}
				
		#endregion

		#region Query Logic
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareaUsuarioQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		private ErpTareaUsuarioQuery query;

		#endregion

		#region Dynamic Query Get Methods
		
		/// <summary>
		/// Loads this collection with the given ErpTareaUsuarioQuery instance.
		/// </summary>
		public bool Load(ErpTareaUsuarioQuery query)
		{
			// The caller's query replaces the shared field, so conditions set earlier through
			// Query are not used.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		#region ICollectionMethods

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTareaUsuario(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTareaUsuario();
		}
				
		#endregion

		#region Strong Type Properties

		[BrowsableAttribute( false )]
		public ErpTareaUsuarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareaUsuarioQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		#endregion

		#region QueryReset / Virutal CreateInstance
	
		public void QueryReset()
		{
			this.query = null;
		}

		#endregion
		
		#region AddNew

		/// <summary>
		/// Adds a new ErpTareaUsuario instance to the collection
		/// </summary>
		public ErpTareaUsuario AddNew()
		{
			// The as cast returns null rather than throwing if the base creates a different entity
			// type.
			ErpTareaUsuario entity = base.AddNewEntity() as ErpTareaUsuario;
			
			return entity;
		}

#endregion

		#region FindByPrimaryKey

		/// <summary>
		/// Gets a ErpTareaUsuario instance from the collection
		/// by the primary key(s) of ErpTareaUsuario
		/// </summary>
		/// <returns>A ErpTareaUsuario instance, if found.  If not found, null is returned.</returns>
		public ErpTareaUsuario FindByPrimaryKey(int tareaFk, int usuarioFk)
		{
			// The key parts go to the base in order, TareaFk then UsuarioFk. Swapping them looks
			// up a different pair, for example (3, 5) instead of (5, 3).
			return base.FindByPrimaryKey(tareaFk, usuarioFk) as ErpTareaUsuario;
		}
		
		#endregion
				
		#region IEnumerable<ErpTareaUsuario> Members

		System.Collections.Generic.IEnumerator<ErpTareaUsuario> System.Collections.Generic.IEnumerable<ErpTareaUsuario>.GetEnumerator()
		{
			// Wraps the non-generic enumerator and casts each item with as, so any member of
			// another type is yielded as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
				yield return iter.Current as ErpTareaUsuario;
		}

		#endregion
	}
}
