/*
 * Typed collection of project entities. The base class loads rows and calls
 * CreateEntityForCollection for each DataRow, and CreateEntity for new blank rows. Query is
 * created lazily and reused until QueryReset. The enumerator, implicit List conversion, AddNew and
 * FindByPrimaryKey return ErpProyectos instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProyectosCollection")]
	public class ErpProyectosCollection : esErpProyectosCollection, IEnumerable<ErpProyectos>, IEnumerable
	{
		public ErpProyectosCollection(){}

		/// <summary>
		/// Copies the projects held at this moment into a new list.
		/// </summary>
		public static implicit operator List<ErpProyectos>(ErpProyectosCollection coll)
		{
			var list = new List<ErpProyectos>();

			foreach(ErpProyectos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpProyectosMetadata.Meta();
			}
		}

		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProyectos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProyectos();
		}
		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProyectosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProyectosQuery();
					this.InitQuery(query);
				}			
		
				return this.query;			
			}
		}
		
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpProyectosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		private ErpProyectosQuery query = null;
		#region IEnumerable<ErpProyectos> Members

		/// <summary>
		/// Casts each item with as, so an item of another type is yielded as null.
		/// </summary>
		IEnumerator<ErpProyectos> IEnumerable<ErpProyectos>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable) this;
			var enumerator = enumer.GetEnumerator();
			while(enumerator.MoveNext())
			yield return enumerator.Current as ErpProyectos;
		}

		#endregion
		
		public ErpProyectos AddNew()
		{
			ErpProyectos entity = base.AddNewEntity() as ErpProyectos;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up by the single key proyectoId. Gives null if the base result is null or of
		/// another type.
		/// </summary>
		public ErpProyectos FindByPrimaryKey(System.Int32 proyectoId)
		{
			return base.FindByPrimaryKey(proyectoId) as ErpProyectos;
		}
		
	}
}
