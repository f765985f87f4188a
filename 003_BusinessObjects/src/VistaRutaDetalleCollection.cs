/*
 * Concrete collection of VistaRutaDetalle entities. It supplies a lazily created, wired query,
 * builds entities for loaded rows and for AddNew, and offers typed enumeration and a List
 * conversion. Load and Query share one stored query; QueryReset clears it so the next access
 * builds a fresh one.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VistaRutaDetalleCollection")]
	public class VistaRutaDetalleCollection : esVistaRutaDetalleCollection, System.Collections.Generic.IEnumerable<VistaRutaDetalle>, System.Collections.IEnumerable
	{
		/// <returns>The VistaRutaDetalleCollection as a List</returns>
		public static implicit operator System.Collections.Generic.List<VistaRutaDetalle>(VistaRutaDetalleCollection coll)
		{
			// Copies the entity references into a new list in enumeration order; entities added to
			// the collection later don't appear in it.
			System.Collections.Generic.List<VistaRutaDetalle> list = new System.Collections.Generic.List<VistaRutaDetalle>();  
			
			foreach (VistaRutaDetalle emp in (System.Collections.Generic.IEnumerable<VistaRutaDetalle>)coll)
				list.Add(emp);
				
			return list;
		}
		#region IEnumerable<VistaRutaDetalle> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so any item that isn't a
		/// VistaRutaDetalle appears as null.
		/// </summary>
		System.Collections.Generic.IEnumerator<VistaRutaDetalle> System.Collections.Generic.IEnumerable<VistaRutaDetalle>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as VistaRutaDetalle;
		}

		#endregion
		
		private VistaRutaDetalleQuery query;
		
		protected override IMetadata Meta
		{
			get
			{
				return VistaRutaDetalleMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaRutaDetalleQuery();
				InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaRutaDetalle(row);
		}

		protected override esEntity CreateEntity()
		{
			return new VistaRutaDetalle();
		}

		/// <summary>
		/// Loads every row using dynamic SQL rather than a stored procedure.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
		public VistaRutaDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaRutaDetalleQuery();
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
		/// Replaces any stored query with the given one and rewires it to this collection before
		/// loading.
		/// </summary>
		public bool Load(VistaRutaDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
		public VistaRutaDetalle AddNew()
		{
			VistaRutaDetalle entity = base.AddNewEntity() as VistaRutaDetalle;
			
			return entity;
		}
	}
}
