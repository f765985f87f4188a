/*
 * Provides the concrete collection of ErpVistaMaximizacion entities. It supplies the metadata and
 * the entity factories the framework calls while loading, and a query created on first use whose
 * results flow into the collection through InitQuery. It also offers a typed enumerator and an
 * implicit conversion to List. LoadAll reads the rows through the stored procedure access type.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaMaximizacionCollection")]
	public class ErpVistaMaximizacionCollection : esErpVistaMaximizacionCollection, System.Collections.Generic.IEnumerable<ErpVistaMaximizacion>
	{
		public ErpVistaMaximizacionCollection()
		{
		}

		/// <summary>
		/// Adds each entity reference to a new list, so later additions to or removals from the
		/// collection do not change the list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpVistaMaximizacion>(ErpVistaMaximizacionCollection coll)
		{
			System.Collections.Generic.List<ErpVistaMaximizacion> list = new System.Collections.Generic.List<ErpVistaMaximizacion>();

			foreach (ErpVistaMaximizacion emp in coll)
				list.Add(emp);

			return list;
		}
		
		#region Query Logic	
		protected override IMetadata Meta
		{
			get{return ErpVistaMaximizacionMetadata.Meta();}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaMaximizacionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		#endregion

		#region Overrides

		/// <summary>
		/// Called for each loaded row to wrap it in a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaMaximizacion(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaMaximizacion();
		}
		
		#endregion

		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.StoredProcedure);
		}

		#region IEnumerable<ErpVistaMaximizacion> Members

		/// <summary>
		/// Adapts the non-generic enumerator. Each item is cast with as, so an item of another type
		/// would be yielded as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpVistaMaximizacion> System.Collections.Generic.IEnumerable<ErpVistaMaximizacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaMaximizacion;
			}

		}

		#endregion

		[BrowsableAttribute( false )]
		public ErpVistaMaximizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaMaximizacionQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// InitQuery runs before Load, so the loaded rows populate this collection through its
		/// callback and connection.
		/// </summary>
		public bool Load(ErpVistaMaximizacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The base creates and adds the entity, and the result is cast to the typed entity.
		/// </summary>
		public ErpVistaMaximizacion AddNew()
		{
			ErpVistaMaximizacion entity = base.AddNewEntity() as ErpVistaMaximizacion;
			
			return entity;
		}

		private ErpVistaMaximizacionQuery query;
	}
}
