/*
 * Collection of ERP_VISTA_CLIENTE_CORREOS rows that builds its own query on first use and turns
 * each loaded DataRow into an ErpVistaClienteCorreos through the factory overrides. Query,
 * GetDynamicQuery and Load all read and write one shared query field, so a query passed to Load
 * becomes the one Query returns afterwards. The class also gives typed enumeration and a copy to a
 * List for callers that need the concrete type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;


namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaClienteCorreosCollection")]
	public class ErpVistaClienteCorreosCollection : esErpVistaClienteCorreosCollection, IEnumerable<ErpVistaClienteCorreos>
	{
		public ErpVistaClienteCorreosCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order, so adding to or
		/// removing from the list leaves the collection as it was; a null collection makes the
		/// foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpVistaClienteCorreos>(ErpVistaClienteCorreosCollection coll)
		{
			List<ErpVistaClienteCorreos> list = new List<ErpVistaClienteCorreos>();
			
			foreach (ErpVistaClienteCorreos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata	Meta	{ get { return ErpVistaClienteCorreosMetadata.Meta(); } } 	

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaClienteCorreosQuery();
				this.InitQuery(query);
			}

			return (esDynamicQuery)this.query;
		}

		/// <summary>
		/// Used when rows come back from the database, while CreateEntity below serves new, unsaved
		/// rows.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaClienteCorreos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaClienteCorreos();
		}
		
		/// <summary>
		/// Loads through a stored procedure rather than generated SQL; the metadata's esDefault map
		/// names a LoadAll procedure for this view.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.StoredProcedure);
		}


		[System.ComponentModel.Browsable(false)]
		public ErpVistaClienteCorreosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaClienteCorreosQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Forgets the current query so the next Query access starts with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// The given query becomes the stored one and is hooked before Load, so its rows fill this
		/// collection.
		/// </summary>
		public bool Load(ErpVistaClienteCorreosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The base result is cast with as, so a base entity of another type would come back as
		/// null.
		/// </summary>
		public ErpVistaClienteCorreos AddNew()
		{
			ErpVistaClienteCorreos entity = base.AddNewEntity() as ErpVistaClienteCorreos;
			
			return entity;
		}
		
		
				
		#region IEnumerable<ErpVistaClienteCorreos> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as; any item that is not an
		/// ErpVistaClienteCorreos is yielded as null rather than throwing.
		/// </summary>
		IEnumerator<ErpVistaClienteCorreos> IEnumerable<ErpVistaClienteCorreos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as ErpVistaClienteCorreos;
		}

		#endregion
		
		private ErpVistaClienteCorreosQuery query;
	}
}
