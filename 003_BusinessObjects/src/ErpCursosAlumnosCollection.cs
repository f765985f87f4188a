/*
 * Concrete collection of ErpCursosAlumnos entities. It supplies the metadata singleton and a
 * lazily created query shared by GetDynamicQuery, Query and Load. It also supplies the factory
 * methods the base uses to turn each DataRow into an ErpCursosAlumnos. The typed AddNew,
 * FindByPrimaryKey, the List conversion and the generic enumerator all cast base results to
 * ErpCursosAlumnos.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCursosAlumnosCollection")]
	public class ErpCursosAlumnosCollection : esErpCursosAlumnosCollection, IEnumerable<ErpCursosAlumnos>
	{
		#region DynamicQuerys

		private ErpCursosAlumnosQuery query;

		/// <summary>
		/// Copies the current members into a new list, so later changes to the collection are not
		/// reflected in it.
		/// </summary>
		public static implicit operator List<ErpCursosAlumnos>(ErpCursosAlumnosCollection coll)
		{
		    List<ErpCursosAlumnos> list = new List<ErpCursosAlumnos>();
		    
		    foreach (ErpCursosAlumnos emp in (IEnumerable<ErpCursosAlumnos>)coll)
		    {
		        list.Add(emp);
		    }
		        
		    return list;
		}
		#endregion

		protected override IMetadata Meta
		{
			get { return ErpCursosAlumnosMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCursosAlumnosQuery();
				this.InitQuery(this.query);
			}
	
			return this.query;
		}

		/// <summary>
		/// Wraps an existing DataRow; CreateEntity below builds an entity without a row.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCursosAlumnos(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpCursosAlumnos();
		}


		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpCursosAlumnosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCursosAlumnosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public Boolean Load(ErpCursosAlumnosQuery query)
		{
			// Replaces the cached query with the caller's and hooks it to this collection before
			// loading; Query then returns that same object.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		public new ErpCursosAlumnos AddNew()
		{
			// The as cast gives null if the base creates some other type; CreateEntity here makes
			// ErpCursosAlumnos.
			ErpCursosAlumnos entity = base.AddNewEntity() as ErpCursosAlumnos;

			return entity;
		}
		
		public ErpCursosAlumnos FindByPrimaryKey(int idCurso)
		{
			// Looks up by id_curso; the as cast gives null if the object found is not an
			// ErpCursosAlumnos.
			return base.FindByPrimaryKey(idCurso) as ErpCursosAlumnos;
		}

		#region IEnumerable<ErpCursosAlumnos> Members

		IEnumerator<ErpCursosAlumnos> IEnumerable<ErpCursosAlumnos>.GetEnumerator()
		{
			// Walks the base's non-generic enumerator and converts each item with as, so an item
			// of another type appears as null instead of throwing.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpCursosAlumnos;
			}
		}

		#endregion
	}
}
